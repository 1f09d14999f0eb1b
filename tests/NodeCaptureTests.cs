/*
 * Builds a map from the dog gauntlet scenario with civ1 as Eg and civ2 as No, then calls one setup
 * method per test and checks what it records. The tests cover evil and good global objectives, the
 * paired enemy hero ability triggers, and defenders placed with defend plans at each node.
 */
using System.Collections.Generic;
using Xunit;

public class NodeCaptureTests
{
    /// <summary>
    /// Unlike Run in MapTests, this skips Main and only loads the scenario, so trigger indices
    /// start with the tested method's own.
    /// </summary>
    static RMScript NewMap()
    {
        RMScript map = new RMScript();
        map.Variables["civ1"] = "Eg";
        map.Variables["civ2"] = "No";
        map.InitializeFromScenario("b04_s41_dog_gauntlet.scn");
        return map;
    }

    [Fact]
    public void EvilObjectivesInFlipModeWithCoop()
    {
        RMScript map = NewMap();
        map.UtilsNC_GlobalObjectives(true, true, "ATHENS");

        Trigger bigVictory = map.Triggers.Find(t => t.Name == "Global_AnyEvil_BigVictory_Check");
        // The big victory check starts inactive and must be fired by its set-up trigger.
        Assert.Contains("active=False", bigVictory.Flags);
        Assert.Equal(new List<string> { "QuestVarCheck(BigVictoryHelper, >=, 30)" }, bigVictory.Conditions);
        Assert.Contains("FireEvent(" + bigVictory.ID + ")", map.Triggers.Find(t => t.Name == "Global_AnyEvil_BigVictory_SetUp").Effects);
        Assert.Equal(10, map.Triggers.Find(t => t.Name == "Global_AnyEvil_NoUpgrades_Check").Conditions.Count);
        Assert.Equal("QuestObjectiveComplete(3, ATHENS_EVIL_COOP)", map.Triggers.Find(t => t.Name == "Global_AllModes_Evil_Complete").Effects[0]);
        Assert.DoesNotContain(map.Triggers, t => t.Name.StartsWith("Global_AnyGood"));
    }

    [Fact]
    public void GoodObjectivesWatchThePlayersNodeCaptureUnits()
    {
        RMScript map = NewMap();
        map.UtilsNC_GlobalObjectives(false, false, "ATHENS");

        // One PlayerIsBuilding per node-capture unit of player 1, with the Eg prefix from civ1, in
        // Inf, Arc, Cav order.
        Assert.Equal(new List<string> { "PlayerIsBuilding(1, Eg_Inf_NodeCapture, >=, 1)", "PlayerIsBuilding(1, Eg_Arc_NodeCapture, >=, 1)",
                                        "PlayerIsBuilding(1, Eg_Cav_NodeCapture, >=, 1)" },
                     map.Triggers.Find(t => t.Name == "Global_AnyGood_HeroOnly_Check").Conditions);
        Assert.Contains(map.Triggers, t => t.Name == "Global_DefendMilestone01_Increment");
        Assert.DoesNotContain(map.Triggers, t => t.Name.StartsWith("Global_AnyEvil"));
    }

    [Fact]
    public void EnemyHeroAbilityTriggersFireEachOther()
    {
        RMScript map = NewMap();
        map.UtilsCH_SetUpEnemyHeroAbilityTriggers();

        // The two triggers form a cycle: trigger 0 sets tech 1647 to 2 and fires trigger 1, which
        // sets it to 0 and fires trigger 0 again.
        Assert.Equal("SetTechStatus(2, 1647, 2)", map.Triggers[0].Effects[0]);
        Assert.Equal("FireEvent(1)", map.Triggers[0].Effects[1]);
        Assert.Equal("SetTechStatus(2, 1647, 0)", map.Triggers[1].Effects[0]);
        Assert.Equal("FireEvent(0)", map.Triggers[1].Effects[2]);
    }

    [Fact]
    public void StartingDefendersHoldEachNode()
    {
        RMScript map = NewMap();
        // Nodes are given in meters, and the expected fractions hold for a map size of 200: 50 /
        // 200 = 0.25 and 20 / 200 = 0.1.
        map.UtilsCH_PlaceStartingDefendersAtNodes(new List<Vector<int>> { new Vector<int>(50, 100), new Vector<int>(150, 20) }, 5);

        List<string> enemyUnits = map.Core_GetListOfNodeCaptureUnits(2);
        List<string> placements = map.Log.FindAll(line => line.StartsWith("PlaceAtLoc"));
        Assert.Equal(2, placements.Count);
        // Each placement must use one of player 2's node-capture units, so with the No prefix from
        // civ2.
        Assert.Contains(enemyUnits, unit => placements[0].Contains("(" + unit + " x5), 2, 0.25, 0.5)"));
        Assert.Contains(enemyUnits, unit => placements[1].Contains("(" + unit + " x5), 2, 0.75, 0.1)"));
        Assert.Equal(2, map.Log.FindAll(line => line.StartsWith("AddUnitsToArmy(2, ")).Count);
        Assert.StartsWith("AICreateDefendPlan(2, ", map.Triggers[0].Effects[0]);
        // Defend plans take the node's meter location string, with one trigger per node in list
        // order.
        Assert.Contains(", StartingDefend0, 50,0,100, 20, 5, 20)", map.Triggers[0].Effects[0]);
        Assert.Contains(", StartingDefend1, 150,0,20, 20, 5, 20)", map.Triggers[1].Effects[0]);
    }
}
