/*
 * Runs the map script with launch variables and checks the log and triggers it records. For the
 * dog gauntlet scenario with civ1 Eg at level 31, it expects the house and villager replacements,
 * wall techs for players 2, 4, 5 and 6, tier 2 and twelve camp spawn triggers. An empty
 * scenarioFile must fail with no setup, and UtilsGT_PreInit alone must clamp the tier across
 * levels.
 */
using System.Collections.Generic;
using Xunit;

public class MapTests
{
    static RMScript Run(params string[] variables)
    {
        RMScript map = new RMScript();
        // Arguments are read as name, value pairs, so their count must be even.
        for (int i = 0; i < variables.Length; i += 2)
        {
            map.Variables[variables[i]] = variables[i + 1];
        }
        map.Main();
        return map;
    }

    [Fact]
    public void MainSetsUpTheDogGauntlet()
    {
        RMScript map = Run("scenarioFile", "b04_s41_dog_gauntlet.scn", "civ1", "Eg", "playerLevel", "31");

        Assert.Contains("AddObjectReplacement(Gr_Bldg_House, Eg_Bldg_House)", map.Log);
        Assert.Contains("AddObjectReplacement(Gr_Civ_Villager, Eg_Civ_Villager)", map.Log);
        foreach (int player in new int[] { 2, 4, 5, 6 })
        {
            Assert.Contains(map.Triggers, t => t.Name.StartsWith("P" + player + "_SET_WALLTECH_")
                                               && t.Effects.Contains("SetTechStatus(" + player + ", TechArmorWall1, 2)"));
        }
        // Level 31 must give tier 2, set by the very first trigger.
        Assert.Equal("QuestVarSet(GT_PlayerTier, 2)", map.Triggers[0].Effects[0]);

        List<Trigger> spawns = map.Triggers.FindAll(t => t.Name.EndsWith("_Spawn"));
        Assert.Equal(12, spawns.Count);
        for (int i = 0; i < spawns.Count; i++)
        {
            // Maps spawn index to outpost: spawns 0 to 2 belong to outpost 1, 3 to 5 to outpost 2,
            // and each later spawn i to outpost i - 3, e.g. spawn 7 to outpost 4.
            int outpost = i < 3 ? 1 : i < 6 ? 2 : i - 3;
            Assert.Contains("loop=True", spawns[i].Flags);
            Assert.Equal("QuestVarCheck(P4_OUTPOST" + outpost + "_IS_DEAD, ==, 0)", spawns[i].Conditions[0]);
            Assert.StartsWith("PlaceObjectDefInArmy(4, ", spawns[i].Effects[0]);
            Assert.Contains("No_Cav_Wardog", spawns[i].Effects[0]);
            Assert.EndsWith("_Attack, 40,0,160)", spawns[i].Effects[1]);
            // Some trigger must hold a FireEvent for each spawn trigger's ID.
            Assert.Contains(map.Triggers, t => t.Effects.Contains("FireEvent(" + spawns[i].ID + ")"));
        }
    }

    [Fact]
    public void EmptyScenarioFileFailsAndSetsUpNoMap()
    {
        RMScript map = Run("scenarioFile", "");

        // A failed load must log its failure text last and skip scenario loading and all
        // replacements.
        Assert.Equal("SetStatusText(Failed to load. Invalid scenarioFile., 1)", map.Log[map.Log.Count - 1]);
        Assert.DoesNotContain(map.Log, line => line.StartsWith("InitializeFromScenario") || line.StartsWith("AddObjectReplacement"));
        Assert.DoesNotContain(map.Triggers, t => t.Name.StartsWith("Camp"));
    }

    [Fact]
    public void PlayerTierIsHeldWithinTheLevelBounds()
    {
        // Pairs of playerLevel and expected tier; a null leaves the variable unset, so the default
        // level applies.
        string[,] levelTiers = { { null, "0" }, { "5", "0" }, { "24", "0" }, { "25", "1" }, { "39", "3" }, { "40", "4" }, { "60", "4" } };
        for (int i = 0; i < levelTiers.GetLength(0); i++)
        {
            RMScript map = new RMScript();
            if (levelTiers[i, 0] != null)
                map.Variables["playerLevel"] = levelTiers[i, 0];
            map.UtilsGT_PreInit();
            Assert.Equal("QuestVarSet(GT_PlayerTier, " + levelTiers[i, 1] + ")", map.Triggers[0].Effects[0]);
        }
    }
}
