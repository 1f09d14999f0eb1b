public partial class RMScript : RandomMap
{
    /// <summary>
    /// Sets up one camp: an optional building, an army, a spawn trigger, and a start trigger that
    /// fires the spawn trigger after startDelay.
    /// </summary>
    public void UtilsCA_MakeCampAtLocForceArmy(int playerID, string campProto, string unitProto, float startDelay, int unitCount,
                                               string targetArea, Class spawnerClass, float x, float z, string campQV, int spawnTime)
    {
        // The shared camp index gives each camp its own building, army, unit and trigger names.
        string campName = "Camp" + m_CurrentCampIndex;
        m_CurrentCampIndex++;

        // With a null campProto no building is placed, but the army and both triggers are still
        // made.
        if (campProto != null)
        {
            ObjectDef campDef = new ObjectDef(campName + "_Building");
            campDef.AddItem(campProto, 1, 0.0f);
            campDef.AddToClass(spawnerClass);
            campDef.PlaceAtLoc(playerID, x, z);
        }

        int campArmyID = CreateArmy(playerID, campName + "_Army");
        ObjectDef unitDef = new ObjectDef(campName + "_Units");
        unitDef.AddItem(unitProto, unitCount, 3.0f);

        // the camp produces while its quest var is 0
        int spawnID = CreateTrigger(campName + "_Spawn", false, false, true);
        TriggerCondition_QuestVarCheck(campQV, "==", 0);
        TriggerCondition_Timer(spawnTime);
        TriggerEffect_PlaceObjectDefInArmy(playerID, unitDef.mID, campArmyID, x, z);
        TriggerEffect_AICreateAttackPlan(playerID, campArmyID, campName + "_Attack", targetArea);

        // The start trigger fires the spawn trigger by the ID kept from its creation.
        CreateTrigger(campName + "_Start");
        TriggerCondition_Timer(startDelay);
        TriggerEffect_FireEvent(spawnID);
    }
}
