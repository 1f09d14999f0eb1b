/*
 * Builds a scenario-based map. Main reads the scenario name, registers house and villager
 * replacements for team 1's civ, loads the scenario, places quest targets and two nuggets, turns
 * on a wall tech for four teams and finishes with PostInitSetup. PostInitSetup weakens war dogs
 * and lays out eight outpost camps for team 4, where outposts 3 to 8 are locked behind quest
 * variables that patrol deaths release. FactoryEnabler and FactoryDisabler share
 * m_CurrentTriggerIndex to keep their trigger names unique. The remaining helpers build
 * node-capture objectives, an enemy hero ability toggle and node defenders, and Main itself does
 * not call them.
 */
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
    /// <summary>
    /// Builds the win-time objective triggers. In flip mode it sets up the evil objectives and
    /// returns early. Otherwise it sets up hero-only, one-treasury, never-behind and
    /// defend-milestone triggers. Every objective completes only once Team1Won is 1.
    /// </summary>
    public void UtilsNC_GlobalObjectives(bool isFlipMode, bool isMapCoop, string cityName)
    {
        // add objectives for any evil team and track scores for "Big Victory" requirements
        if (isFlipMode == true)
        {
            // Created inactive, so it runs only when the set-up trigger below fires its event.
            int bvId = CreateTrigger("Global_AnyEvil_BigVictory_Check", false, false);
            CreateTrigger("Global_AnyEvil_BigVictory_SetUp", true, false);
            TriggerCondition_QuestVarCheck("Team1Won", "==", 1);
            // Stores the victory margin. For example, scores of 50 and 15 give 35, which passes
            // the check below, while 40 and 15 give 25, which does not.
            TriggerEffect_QuestVarCopy("BigVictoryHelper", "Team1Score");
            TriggerEffect_QuestVarModify2("BigVictoryHelper", "-", "Team2Score");
            TriggerEffect_FireEvent(bvId);
            // CreateTrigger made the set-up trigger current, so this switches back and the next
            // condition and effect attach to the check trigger.
            SwitchToTrigger(bvId);
            TriggerCondition_QuestVarCheck("BigVictoryHelper", ">=", 30);
            TriggerEffect_QuestObjectiveComplete(nodeCaptureAnyEvilBigVictoryID, "BIG_VICTORY_COMPLETE");
        }

        // no upgrades objective is different for good and evil
        if (isFlipMode == true)
        {
            // Gets one tech-status condition per evil tech, and its effect raises the fail flag
            // that the completion trigger below requires to stay 0.
            CreateTrigger("Global_AnyEvil_NoUpgrades_Check", true, false, false, 2, false, true);

            foreach (int techID in nodeCaptureEvilTechs)
            {
                // Tech 2526 is in both the good and evil tech lists and is left out of the check.
                if (techID != 2526)
                    TriggerCondition_TechStatusEquals((int)e_TeamID.TEAM_ID_1, techID, m_TechStatusActive);
            }

            TriggerEffect_QuestVarSet("Global_AnyEvil_NoUpgrades_Fail", 1);

            CreateTrigger("Global_AnyEvil_NoUpgrades_Complete");
            TriggerCondition_QuestVarCheck("Team1Won", "==", 1);
            TriggerCondition_QuestVarCheck("Global_AnyEvil_NoUpgrades_Fail", "==", 0);
            TriggerEffect_QuestObjectiveComplete(nodeCaptureAnyEvilNoUpgradesID, "NO_UPGRADES_COMPLETE");

            // The coop objective is added only on coop maps, and it needs nothing beyond the win.
            if (isMapCoop == true)
            {
                CreateTrigger("Global_AllModes_Evil_Complete");
                TriggerCondition_QuestVarCheck("Team1Won", "==", 1);
                TriggerEffect_QuestObjectiveComplete(nodeCaptureAllCoopEvilID, cityName + "_EVIL_COOP");
            }

            CreateTrigger("Global_AllNoTowersFall_Evil_Complete");
            TriggerCondition_QuestVarCheck("Team1Won", "==", 1);
            // The tower objective completes only if NoTowersLostFail is still 0 when the win is
            // recorded.
            TriggerCondition_QuestVarCheck("NoTowersLostFail", "==", 0);
            TriggerEffect_QuestObjectiveComplete(nodeCaptureAllNoTowersFallEvilID, cityName + "_EVIL_NOTOWERSFALL");
            // Returning here means flip mode never creates the one-treasury, never-behind or
            // defend-milestone triggers below.
            return;
        }
        else
        {
            CreateTrigger("Global_AnyGood_HeroOnly_Check", true, false, false, 2, false, true);
            // Adds one condition for each unit name that is a key in team 1's node-capture unit
            // dictionary.
            foreach (string civ in UtilsCH_GetNodeCaptureUnits((int)e_TeamID.TEAM_ID_1).Keys)
            {
                TriggerCondition_PlayerIsBuilding((int)e_TeamID.TEAM_ID_1, civ, ">=", 1);
            }
            TriggerEffect_QuestVarSet("Global_AnyGood_HeroOnly_Fail", 1);

            CreateTrigger("Global_AnyGood_HeroOnly_Complete");
            TriggerCondition_QuestVarCheck("Team1Won", "==", 1);
            TriggerCondition_QuestVarCheck("Global_AnyGood_HeroOnly_Fail", "==", 0);
            TriggerEffect_QuestObjectiveComplete(nodeCaptureAnyGoodHeroOnlyID, "HERO_ONLY_COMPLETE");
        }

        // one treasury
        CreateTrigger("Global_AnyGood_OneTreasury_Check", true, false);
        // Counts treasuries owned by team 4. The fail flag is set as soon as a second one exists,
        // since the check is "> 1".
        TriggerCondition_PlayerUnitCount((int)e_TeamID.TEAM_ID_4, nodeCaptureResourceNodeBuilding, ">", 1);
        TriggerEffect_QuestVarSet("Global_AnyGood_OneTreasury_Fail", 1);

        CreateTrigger("Global_AnyGood_OneTreasury_Complete");
        TriggerCondition_QuestVarCheck("Team1Won", "==", 1);
        TriggerCondition_QuestVarCheck("Global_AnyGood_OneTreasury_Fail", "==", 0);
        TriggerEffect_QuestObjectiveComplete(nodeCaptureAnyGoodOneTreasuryID, "ONE_TREASURY_COMPLETE");

        // last bit on never behind
        CreateTrigger("Global_AnyGood_NeverBehind_Check");
        // The fail flag is set the moment team 2 is ahead, even briefly. For example, scores of 12
        // to 10 for team 2 fail the objective even if team 1 wins later.
        TriggerCondition_QuestVarCompare("Team2Score", ">", "Team1Score");
        TriggerEffect_QuestVarSet("Global_AnyGood_NeverBehind_Fail", 1);

        CreateTrigger("Global_AnyGood_NeverBehind_Complete");
        TriggerCondition_QuestVarCheck("Team1Won", "==", 1);
        TriggerCondition_QuestVarCheck("Global_AnyGood_NeverBehind_Fail", "==", 0);
        TriggerEffect_QuestObjectiveComplete(nodeCaptureAnyGoodNeverBehindID, "NEVER_BEHIND_COMPLETE");

        // Completes the defense milestone on any non-flip win, with no other condition.
        CreateTrigger("Global_DefendMilestone01_Increment");
        TriggerCondition_QuestVarCheck("Team1Won", "==", 1);
        TriggerEffect_QuestObjectiveComplete(nodeCaptureDefendMilestone01ID, "DEFENSE_COMPLETE");
    }

    /// <summary>
    /// Makes two triggers that fire each other in a loop. The first turns tech 1647 on for team 2,
    /// and the second turns it off after a timer of 8 and takes one stone away. Team 2's stone
    /// count therefore acts as a charge: each stone grants one timed activation.
    /// </summary>
    public void UtilsCH_SetUpEnemyHeroAbilityTriggers()
    {
        int onID = CreateTrigger("EnemyHeroAbility1On", true, false, false, 3, false, false);
        int offID = CreateTrigger("EnemyHeroAbility1Off", false, false, false, 3, false, false);
        SwitchToTrigger(onID);
        // The check is for exactly 1 stone. Holding 2 or more does not start the activation.
        TriggerCondition_PlayerResourceCount((int)e_TeamID.TEAM_ID_2, "stone", "==", 1);
        TriggerEffect_SetTechStatus((int)e_TeamID.TEAM_ID_2, 1647, m_TechStatusActive);
        TriggerEffect_FireEvent(offID);
        SwitchToTrigger(offID);
        TriggerCondition_Timer(8);
        TriggerEffect_SetTechStatus((int)e_TeamID.TEAM_ID_2, 1647, 0);
        // Taking the stone back to 0 keeps the re-armed on-trigger waiting until team 2 gets
        // another stone.
        TriggerEffect_GrantResources((int)e_TeamID.TEAM_ID_2, "stone", -1);
        TriggerEffect_FireEvent(onID);
    }

    /// <summary>
    /// Places one defending group for team 2 at each location in startingLocs, given in meters. It
    /// adds each group to its own army and queues an AI defend plan centred on that spot. The index
    /// i keeps object, army, trigger and plan names distinct per location. An empty list places
    /// nothing.
    /// </summary>
    public void UtilsCH_PlaceStartingDefendersAtNodes(List<Vector<int>> startingLocs, int numUnits)
    {
        List<string> commonResourceNodeCaptureUnits = Core_GetListOfNodeCaptureUnits((int)e_TeamID.TEAM_ID_2);

        for (int i = 0; i < startingLocs.Count; i++)
        {
            ObjectDef startingArmyDef = new ObjectDef("StartingDefenders" + i);

            // Each location gets numUnits of a single unit type, picked at random from the start
            // of team 2's node-capture unit list.
            startingArmyDef.AddItem(commonResourceNodeCaptureUnits[RandInt(0, 2)], numUnits, 3.0f);

            int startingDefendArmyID = CreateArmy((int)e_TeamID.TEAM_ID_2, "StartingArmy" + i);
            // Locations are stored in meters and converted to map fractions here.
            startingArmyDef.PlaceAtLoc((int)e_TeamID.TEAM_ID_2, XMetersToFraction(startingLocs[i].X), ZMetersToFraction(startingLocs[i].Z));
            AddUnitsToArmy((int)e_TeamID.TEAM_ID_2, startingDefendArmyID, startingArmyDef.mID);

            // Each plan is created in its own trigger, which attaches the defend plan to the army
            // built just above.
            CreateTrigger("StartingArmyPlan" + i, true, true);
            TriggerEffect_AICreateDefendPlan((int)e_TeamID.TEAM_ID_2, startingDefendArmyID, "StartingDefend" + i,
                                             GetTriggerLocationString(startingLocs[i].X, startingLocs[i].Z), 20.0f, 5, 20.0f);
        }
    }

    /// <summary>
    /// Order matters: pre-init helpers and object replacements must come before the scenario is
    /// loaded, and camp placement in PostInitSetup comes last so it can use the quest-target class.
    /// </summary>
    public override void Main()
    {
        // Set up data for functions, etc.
        UtilsGT_PreInit();

        //Display the dots
        SetStatusText("", 0.01f);

        //Get the name of the scenario
        string scenarioFile = VariableGet("scenarioFile", "");
        // Without a scenario name there is nothing to load, so setup stops after showing an error.
        if (string.IsNullOrEmpty(scenarioFile))
        {
            SetStatusText("Failed to load. Invalid scenarioFile.", 1);
            return;
        }

        // Do any RMS pre-init setup: define terrain types, etc.
        PreInitSetup();

        GetTerrain("Greek Inland");

        // Initialize the map with the scenario so defaults aren't loaded
        //   and loads up the ground and objects
        InitializeFromScenario(scenarioFile);

        // Save city gen time by skipping the beautification step
        SetSkipBeautify(true);

        // Objects placed with these classes can be kept apart by class distance constraints, with
        // 30 meters for quest targets and 5 meters for nuggets.
        Class classQuestTarget = new Class("questTargets");
        Class classNuggets = new Class("nuggets");

        ClassDistanceConstraint minDistConstraint = new ClassDistanceConstraint("quest target constraint", classQuestTarget, 30.0f);
        ClassDistanceConstraint nuggetConstraint = new ClassDistanceConstraint("avoidNuggets", classNuggets, 5.0f);

        // Tags scenario-placed quest targets with classQuestTarget, the same class PostInitSetup
        // later receives.
        PlaceExternalObjects(classQuestTarget);

        // Two nuggets at fixed meter positions, tagged with the nugget class.
        GenerateNuggetAtLoc(classNuggets, XMetersToFraction(150.0f), ZMetersToFraction(92.0f));
        GenerateNuggetAtLoc(classNuggets, XMetersToFraction(84.0f), ZMetersToFraction(128.0f));

        // Teams 2, 4, 5 and 6 each get TechArmorWall1 through their own list and a distinct
        // trigger name.
        List<string> wallTechEvil = new List<string>() { "TechArmorWall1" };
        UtilsCT_SetTechActive(wallTechEvil, (int)e_TeamID.TEAM_ID_2, "P2_SET_WALLTECH");

        List<string> wallTechGood1 = new List<string>() { "TechArmorWall1" };
        UtilsCT_SetTechActive(wallTechGood1, (int)e_TeamID.TEAM_ID_4, "P4_SET_WALLTECH");

        List<string> wallTechGood2 = new List<string>() { "TechArmorWall1" };
        UtilsCT_SetTechActive(wallTechGood2, (int)e_TeamID.TEAM_ID_5, "P5_SET_WALLTECH");

        List<string> wallTechGood3 = new List<string>() { "TechArmorWall1" };
        UtilsCT_SetTechActive(wallTechGood3, (int)e_TeamID.TEAM_ID_6, "P6_SET_WALLTECH");

        // Set up any map spawning
        UtilsGT_Init();

        // Final setup: war dog camps
        PostInitSetup(classQuestTarget);
    }

    /// <summary>
    /// Main calls this before InitializeFromScenario, so the replacements are registered before the
    /// scenario's objects are loaded.
    /// </summary>
    private void PreInitSetup()
    {
        // replace the campaign house and villager with the player's civ units
        AddObjectReplacement("Gr_Bldg_House", UtilsCH_GetPlayerCivUnitBySuffix((int)e_TeamID.TEAM_ID_1, "Bldg_House"));
        AddObjectReplacement("Gr_Civ_Villager", UtilsCH_GetPlayerCivUnitBySuffix((int)e_TeamID.TEAM_ID_1, "Civ_Villager"));
    }

    /// <summary>
    /// Sets up the war-dog gauntlet for team 4. Outposts 1 and 2 get three stacked camps each and
    /// are open from the start. Outposts 3 to 8 come in pairs with larger camp values, and each
    /// pair opens when a matching team 2 patrol dies.
    /// </summary>
    void PostInitSetup(Class cSpawnerClass)
    {
        // New Wardog Debuff
        CreateTrigger("War_Dog_Debuff", true, true, false, 4, false, false);
        // The debuff takes 30 hitpoints and 2 hack attack off the war dog for teams 2, 4 and 5
        // only.
        TriggerEffect_ModifyProtounit((int)e_TeamID.TEAM_ID_2, "No_Cav_Wardog", ModifyProtoUnitFields.Hitpoints, -30.0f);
        TriggerEffect_ModifyProtounit((int)e_TeamID.TEAM_ID_4, "No_Cav_Wardog", ModifyProtoUnitFields.Hitpoints, -30.0f);
        TriggerEffect_ModifyProtounit((int)e_TeamID.TEAM_ID_5, "No_Cav_Wardog", ModifyProtoUnitFields.Hitpoints, -30.0f);
        TriggerEffect_ModifyProtounit((int)e_TeamID.TEAM_ID_2, "No_Cav_Wardog", ModifyProtoUnitFields.HandAttackHack, -2);
        TriggerEffect_ModifyProtounit((int)e_TeamID.TEAM_ID_4, "No_Cav_Wardog", ModifyProtoUnitFields.HandAttackHack, -2);
        TriggerEffect_ModifyProtounit((int)e_TeamID.TEAM_ID_5, "No_Cav_Wardog", ModifyProtoUnitFields.HandAttackHack, -2);

        string strArea = UtilsAH_ConvertAreaToTriggerString("Player1");
        string strArea2 = UtilsAH_ConvertAreaToTriggerString("Player2");

        // Outposts 3 to 8 stay disabled until their patrol is dead
        FactoryDisabler("P4_OUTPOST3_IS_DEAD");
        // Each disabler moves its quest variable from 0 to 2. Value 2 marks the outpost as locked,
        // apart from the 0 and 1 states.
        FactoryDisabler("P4_OUTPOST4_IS_DEAD");
        FactoryDisabler("P4_OUTPOST5_IS_DEAD");
        FactoryDisabler("P4_OUTPOST6_IS_DEAD");
        FactoryDisabler("P4_OUTPOST7_IS_DEAD");
        FactoryDisabler("P4_OUTPOST8_IS_DEAD");

        // Patrol 1 unlocks outposts 3 and 4, patrol 2 unlocks outposts 5 and 6, and patrol 3
        // unlocks outposts 7 and 8.
        FactoryEnabler("P4_OUTPOST3_IS_DEAD", "P2_PATROL1_IS_DEAD");
        FactoryEnabler("P4_OUTPOST4_IS_DEAD", "P2_PATROL1_IS_DEAD");
        FactoryEnabler("P4_OUTPOST5_IS_DEAD", "P2_PATROL2_IS_DEAD");
        FactoryEnabler("P4_OUTPOST6_IS_DEAD", "P2_PATROL2_IS_DEAD");
        FactoryEnabler("P4_OUTPOST7_IS_DEAD", "P2_PATROL3_IS_DEAD");
        FactoryEnabler("P4_OUTPOST8_IS_DEAD", "P2_PATROL3_IS_DEAD");

        // Outpost 1
        UtilsCA_MakeCampAtLocForceArmy((int)e_TeamID.TEAM_ID_4, null, "No_Cav_Wardog", 0.0f, 4, strArea, cSpawnerClass,
                                       XLoc(105), ZLoc(135), "P4_OUTPOST1_IS_DEAD", 12);

        // Three identical calls put three camps at the same spot, and all three share one death
        // quest variable.
        UtilsCA_MakeCampAtLocForceArmy((int)e_TeamID.TEAM_ID_4, null, "No_Cav_Wardog", 0.0f, 4, strArea, cSpawnerClass,
                                       XLoc(105), ZLoc(135), "P4_OUTPOST1_IS_DEAD", 12);

        UtilsCA_MakeCampAtLocForceArmy((int)e_TeamID.TEAM_ID_4, null, "No_Cav_Wardog", 0.0f, 4, strArea, cSpawnerClass,
                                       XLoc(105), ZLoc(135), "P4_OUTPOST1_IS_DEAD", 12);

        // Outpost 2
        UtilsCA_MakeCampAtLocForceArmy((int)e_TeamID.TEAM_ID_4, null, "No_Cav_Wardog", 0.0f, 4, strArea, cSpawnerClass,
                                       XLoc(100), ZLoc(129), "P4_OUTPOST2_IS_DEAD", 14);

        UtilsCA_MakeCampAtLocForceArmy((int)e_TeamID.TEAM_ID_4, null, "No_Cav_Wardog", 0.0f, 4, strArea, cSpawnerClass,
                                       XLoc(100), ZLoc(129), "P4_OUTPOST2_IS_DEAD", 14);

        UtilsCA_MakeCampAtLocForceArmy((int)e_TeamID.TEAM_ID_4, null, "No_Cav_Wardog", 0.0f, 4, strArea, cSpawnerClass,
                                       XLoc(100), ZLoc(129), "P4_OUTPOST2_IS_DEAD", 14);

        // Outposts 3 and 4
        UtilsCA_MakeCampAtLocForceArmy((int)e_TeamID.TEAM_ID_4, null, "No_Cav_Wardog", 30.0f, 6, strArea, cSpawnerClass,
                                       XLoc(109), ZLoc(129), "P4_OUTPOST3_IS_DEAD", 24);

        // Values rise with each pair: 30/6/24 here, 40/8/30 for outposts 5 and 6, and 50/10/32 for
        // outposts 7 and 8.
        UtilsCA_MakeCampAtLocForceArmy((int)e_TeamID.TEAM_ID_4, null, "No_Cav_Wardog", 30.0f, 6, strArea, cSpawnerClass,
                                       XLoc(104), ZLoc(123), "P4_OUTPOST4_IS_DEAD", 24);

        // Outposts 5 and 6
        UtilsCA_MakeCampAtLocForceArmy((int)e_TeamID.TEAM_ID_4, null, "No_Cav_Wardog", 40.0f, 8, strArea, cSpawnerClass,
                                       XLoc(115), ZLoc(124), "P4_OUTPOST5_IS_DEAD", 30);

        UtilsCA_MakeCampAtLocForceArmy((int)e_TeamID.TEAM_ID_4, null, "No_Cav_Wardog", 40.0f, 8, strArea, cSpawnerClass,
                                       XLoc(109), ZLoc(119), "P4_OUTPOST6_IS_DEAD", 30);

        // Outposts 7 and 8
        UtilsCA_MakeCampAtLocForceArmy((int)e_TeamID.TEAM_ID_4, null, "No_Cav_Wardog", 50.0f, 10, strArea, cSpawnerClass,
                                       XLoc(119), ZLoc(118), "P4_OUTPOST7_IS_DEAD", 32);

        UtilsCA_MakeCampAtLocForceArmy((int)e_TeamID.TEAM_ID_4, null, "No_Cav_Wardog", 50.0f, 10, strArea, cSpawnerClass,
                                       XLoc(114), ZLoc(114), "P4_OUTPOST8_IS_DEAD", 32);
    }

    /// <summary>
    /// Unlocks a camp. When the event variable reaches 1 and strQV is still in the locked state 2,
    /// strQV goes back to 0. It only acts after FactoryDisabler has set 2.
    /// </summary>
    public void FactoryEnabler(string strQV, string strEventQV)
    {
        CreateTrigger("CUSTOM_QV_ENABLE_" + strQV + "_" + m_CurrentTriggerIndex);
        TriggerCondition_QuestVarCheck(strEventQV, "==", 1);
        TriggerCondition_QuestVarCheck(strQV, "==", 2);
        TriggerEffect_QuestVarSet(strQV, 0);

        // The counter is added to trigger names, so calls for the same quest variable still create
        // separately named triggers.
        m_CurrentTriggerIndex++;
    }

    /// <summary>
    /// Locks a camp by moving its quest variable from 0 to the locked value 2, which FactoryEnabler
    /// looks for.
    /// </summary>
    public void FactoryDisabler(string strQV)
    {
        CreateTrigger("CUSTOM_QV_DISABLE_" + strQV + "_" + m_CurrentTriggerIndex, true, true);
        TriggerCondition_QuestVarCheck(strQV, "==", 0);
        TriggerEffect_QuestVarSet(strQV, 2);

        m_CurrentTriggerIndex++;
    }

    /// <summary>
    /// Takes whole meters and returns the map fraction used by the placement calls, for example in
    /// XLoc(105).
    /// </summary>
    private float XLoc(int locationX)
    {
        return XMetersToFraction(locationX);
    }

    private float ZLoc(int locationZ)
    {
        return ZMetersToFraction(locationZ);
    }

    public Dictionary<string, TerrainData> terrainList = new Dictionary<string, TerrainData>();
    public Dictionary<TerrainPickerRegionType, AnimalCollective> animalList = new Dictionary<TerrainPickerRegionType, AnimalCollective>();

    Class playerGroupingClass = new Class("player Grouping");
    string m_PopupTextResourceBonus = "{61954}";
    /// <summary>
    /// Starting indexes like 1001 act as counters for building unique names.
    /// </summary>
    int m_CurrentCTTriggerIndex = 1001;
    int m_CurrentCHTriggerIndex = 1001;
    /// <summary>
    /// Status value passed to TriggerEffect_SetTechStatus to make a tech active. The hero ability
    /// toggle uses 0 to turn one off.
    /// </summary>
    int m_TechStatusActive = 2;
    int m_TechStatusObtainable = 1;

    /// <summary>
    /// Eight entries. Each of the three tech tables below also has eight rows of three values, and
    /// -1 marks empty slots in the dummy table.
    /// </summary>
    int[] m_TechData_Start = new int[8] { 74, 113, 780, 833, 1916, 1420, 1576, 2364 };

    int[,] m_TechData_Age = new int[8, 3] { { 0,    1,    2 },
                                            { 110,  111,  112 },
                                            { 773,  774,  775 },
                                            { 830,  831,  832 },
                                            { 1917, 1918, 1919 },
                                            { 1483, 1418, 1419 },
                                            { 1573, 1574, 1575 },
                                            { 2365, 2366, 2367 } };

    int[,] m_TechData_ChampionAge = new int[8, 3] { { 0, 1498, 1179 },
                                                    { 110, 111, 112 },
                                                    { 1777, 1499, 1181 },
                                                    { 1757, 1500, 1180 },
                                                    { 1917, 1992, 1993 },
                                                    { 1483, 1501, 1505 },
                                                    { 1744, 1646, 1648 },
                                                    { 2365, 2467, 2468 } };

    int[,] m_TechData_DummyAge = new int[8, 3] { { -1, -1, -1 },
                                                 { 442, 443, 444 },
                                                 { -1, -1, -1 },
                                                 { -1, -1, -1 },
                                                 { -1, -1, -1 },
                                                 { 1484, -1, -1 },
                                                 { -1, -1, -1 },
                                                 { -1, -1, -1 } };

    int _gtCurrentTrackingIndex = 1001;
    readonly int _gtLevelsPerTier = 5;
    readonly int _gtMaxPlayerLevel = 40;
    /// <summary>
    /// The three nugget tables each hold five values.
    /// </summary>
    readonly float[] _gtNuggetHp = new float[] { 150.0f, 180.0f, 225.0f, 450.0f, 700.0f };
    readonly float[] _gtNuggetMeleeDps = new float[] { 0.180f, 0.180f, 0.270f, 0.550f, 0.700f };
    readonly float[] _gtNuggetRangedDps = new float[] { 0.150f, 0.150f, 0.270f, 0.550f, 0.700f };
    readonly string _gtPlayerTier = "GT_PlayerTier";
    readonly int _gtStartingPlayerLevel = 20;
    int m_CurrentCampIndex = 1001;
    int m_CurrentGroupIndex = 1001;
    int m_CurrentObjectIndex = 1;
    int m_CurrentAreaIndex = 1;
    int m_MaxPopAllowed = 180;
    int m_CurrentForceCompleteIndex = 1;
    public Class mClassVillages = new Class("Class Villages");
    int resourceNodeGoldTrickle = 5;
    int nodeCaptureTime = 5;
    int nodeNeutralTime = 3;
    int nodeCaptureSize = 16;
    public List<int> victoryNodeBuildingIDs = new List<int>();
    public List<int> resourceNodeBuildingIDs = new List<int>();
    int nodeCaptureIDToIgnore = -1;
    /// <summary>
    /// Tech 2526 is in this list and in the evil list.
    /// </summary>
    List<int> nodeCaptureGoodTechs = new List<int> {1665, 1644, 1645, 1666,
                                                   1653, 1654, 1655, 1656,
                                                   1657, 1658, 2526};

    List<int> nodeCaptureEvilTechs = new List<int> {1667, 1651, 1652,
                                                   1668, 1659, 1660,
                                                   1661, 1662, 1663, 1664, 2526};

    int nodeCaptureCurrentQuestID = -1;
    /// <summary>
    /// Objective ids 1 to 8 are the ones UtilsNC_GlobalObjectives passes when it completes
    /// objectives.
    /// </summary>
    int nodeCaptureAnyEvilBigVictoryID = 1;
    int nodeCaptureAnyEvilNoUpgradesID = 2;
    int nodeCaptureAllCoopEvilID = 3;
    int nodeCaptureAllNoTowersFallEvilID = 4;
    int nodeCaptureAnyGoodHeroOnlyID = 5;
    int nodeCaptureAnyGoodOneTreasuryID = 6;
    int nodeCaptureAnyGoodNeverBehindID = 7;
    int nodeCaptureDefendMilestone01ID = 8;
    string nodeCaptureResourceNodeBuilding = "Bldg_NodeTreasury";
    string currentNodeLoc = "";
    List<string> GauntletPatrolLocList01 = new List<string>();
    List<string> GauntletPatrolLocList02 = new List<string>();
    List<string> GauntletPatrolLocList03 = new List<string>();

    /// <summary>
    /// Shared by FactoryEnabler and FactoryDisabler, and raised after each trigger they create.
    /// </summary>
    int m_CurrentTriggerIndex = 1001;
}
