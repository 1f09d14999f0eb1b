// Stand-in for the game's engine, which compiles the map script and starts it with Main(). It is not the
// engine: it holds the few members that the script calls, computes map fractions, ids and random numbers,
// and records each placement and army call in Log and each trigger in Triggers, so that a run can be read.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

public enum ModifyProtoUnitFields { Hitpoints, HandAttackHack, MeleeDps, RangedDps }

public enum TerrainPickerRegionType { }

public class TerrainData { }

public class AnimalCollective { }

public class Vector<T>
{
    public T X;
    public T Z;

    public Vector(T x, T z)
    {
        X = x;
        Z = z;
    }
}

public class Class
{
    public string mName;

    public Class(string name)
    {
        mName = name;
    }
}

public class ClassDistanceConstraint
{
    public ClassDistanceConstraint(string name, Class avoidClass, float distance) { }
}

public class ObjectDef
{
    public int mID;
    public string mName;
    List<string> mItems = new List<string>();

    public ObjectDef(string name)
    {
        mName = name;
        mID = RandomMap.s_Current.NewID();
        RandomMap.s_Current.m_ObjectDefs[mID] = this;
    }

    public void AddItem(string protoName, int count, float spread)
    {
        mItems.Add(protoName + " x" + count);
    }

    public void AddToClass(Class objectClass)
    {
        mItems.Add("class " + objectClass.mName);
    }

    public void PlaceAtLoc(int playerID, float xFraction, float zFraction)
    {
        RandomMap.s_Current.Record("PlaceAtLoc", this, playerID, xFraction, zFraction);
    }

    public override string ToString()
    {
        return mName + " #" + mID + " (" + string.Join(", ", mItems) + ")";
    }
}

public class Trigger
{
    public int ID;
    public string Name;
    public string Flags;
    public List<string> Conditions = new List<string>();
    public List<string> Effects = new List<string>();
}

public abstract class RandomMap
{
    [ThreadStatic] internal static RandomMap s_Current;

    public Dictionary<string, string> Variables = new Dictionary<string, string>();
    public List<string> Log = new List<string>();
    public List<Trigger> Triggers = new List<Trigger>();
    internal Dictionary<int, ObjectDef> m_ObjectDefs = new Dictionary<int, ObjectDef>();
    Dictionary<string, Vector<float>> m_Areas = new Dictionary<string, Vector<float>>();
    float m_MapSize;
    int m_LastID;
    Trigger m_Trigger;
    Random m_Random = new Random();

    protected RandomMap()
    {
        s_Current = this;
    }

    public abstract void Main();

    internal int NewID()
    {
        return ++m_LastID;
    }

    static string Format(string name, object[] args)
    {
        return name + "(" + string.Join(", ", Array.ConvertAll(args, a => Convert.ToString(a, CultureInfo.InvariantCulture))) + ")";
    }

    internal void Record(string name, params object[] args)
    {
        Log.Add(Format(name, args));
    }

    void Condition(string name, params object[] args)
    {
        m_Trigger.Conditions.Add(Format(name, args));
    }

    void Effect(string name, params object[] args)
    {
        m_Trigger.Effects.Add(Format(name, args));
    }

    public string VariableGet(string name, string defaultValue)
    {
        return Variables.TryGetValue(name, out string value) ? value : defaultValue;
    }

    public void InitializeFromScenario(string scenarioFile)
    {
        foreach (string line in File.ReadAllLines(scenarioFile))
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 2 && words[0] == "size")
                m_MapSize = float.Parse(words[1], CultureInfo.InvariantCulture);
            else if (words.Length == 4 && words[0] == "area")
                m_Areas[words[1]] = new Vector<float>(float.Parse(words[2], CultureInfo.InvariantCulture), float.Parse(words[3], CultureInfo.InvariantCulture));
        }
        Record("InitializeFromScenario", scenarioFile, m_MapSize);
    }

    public Vector<float> GetAreaLocationByName(string areaName)
    {
        return m_Areas[areaName];
    }

    public float XMetersToFraction(float meters)
    {
        return meters / m_MapSize;
    }

    public float ZMetersToFraction(float meters)
    {
        return meters / m_MapSize;
    }

    public string GetTriggerLocationString(float xMeters, float zMeters)
    {
        return string.Format(CultureInfo.InvariantCulture, "{0},0,{1}", xMeters, zMeters);
    }

    public int RandInt(int min, int max)
    {
        return m_Random.Next(min, max + 1);
    }

    public void SetStatusText(string text, float progress)
    {
        Record("SetStatusText", text, progress);
    }

    public void GetTerrain(string terrainName)
    {
        Record("GetTerrain", terrainName);
    }

    public void SetSkipBeautify(bool skip)
    {
        Record("SetSkipBeautify", skip);
    }

    public void AddObjectReplacement(string fromProto, string toProto)
    {
        Record("AddObjectReplacement", fromProto, toProto);
    }

    public void PlaceExternalObjects(Class objectClass)
    {
        Record("PlaceExternalObjects", objectClass.mName);
    }

    public void GenerateNuggetAtLoc(Class objectClass, float xFraction, float zFraction)
    {
        Record("GenerateNuggetAtLoc", objectClass.mName, xFraction, zFraction);
    }

    public void AddUnitsToArmy(int playerID, int armyID, int objectDefID)
    {
        Record("AddUnitsToArmy", playerID, armyID, m_ObjectDefs[objectDefID]);
    }

    public int CreateArmy(int playerID, string armyName)
    {
        int armyID = NewID();
        Record("CreateArmy", playerID, armyName + " #" + armyID);
        return armyID;
    }

    public int CreateTrigger(string name, bool active = true, bool runImmediately = false, bool loop = false, int priority = 4,
                             bool hidden = false, bool orConditions = false)
    {
        m_Trigger = new Trigger { ID = Triggers.Count, Name = name };
        m_Trigger.Flags = Format("", new object[] { "active=" + active, "runImmediately=" + runImmediately, "loop=" + loop,
                                                    "priority=" + priority, "hidden=" + hidden, "orConditions=" + orConditions });
        Triggers.Add(m_Trigger);
        return m_Trigger.ID;
    }

    public void SwitchToTrigger(int triggerID)
    {
        m_Trigger = Triggers[triggerID];
    }

    public void TriggerCondition_QuestVarCheck(string questVar, string op, int value)
    {
        Condition("QuestVarCheck", questVar, op, value);
    }

    public void TriggerCondition_QuestVarCompare(string questVar, string op, string otherQuestVar)
    {
        Condition("QuestVarCompare", questVar, op, otherQuestVar);
    }

    public void TriggerCondition_TechStatusEquals(int playerID, int techID, int status)
    {
        Condition("TechStatusEquals", playerID, techID, status);
    }

    public void TriggerCondition_PlayerIsBuilding(int playerID, string protoName, string op, int count)
    {
        Condition("PlayerIsBuilding", playerID, protoName, op, count);
    }

    public void TriggerCondition_PlayerUnitCount(int playerID, string protoName, string op, int count)
    {
        Condition("PlayerUnitCount", playerID, protoName, op, count);
    }

    public void TriggerCondition_PlayerResourceCount(int playerID, string resource, string op, int count)
    {
        Condition("PlayerResourceCount", playerID, resource, op, count);
    }

    public void TriggerCondition_Timer(float seconds)
    {
        Condition("Timer", seconds);
    }

    public void TriggerEffect_QuestVarSet(string questVar, int value)
    {
        Effect("QuestVarSet", questVar, value);
    }

    public void TriggerEffect_QuestVarCopy(string questVar, string fromQuestVar)
    {
        Effect("QuestVarCopy", questVar, fromQuestVar);
    }

    public void TriggerEffect_QuestVarModify2(string questVar, string op, string otherQuestVar)
    {
        Effect("QuestVarModify2", questVar, op, otherQuestVar);
    }

    public void TriggerEffect_FireEvent(int triggerID)
    {
        Effect("FireEvent", triggerID);
    }

    public void TriggerEffect_QuestObjectiveComplete(int objectiveID, string text)
    {
        Effect("QuestObjectiveComplete", objectiveID, text);
    }

    public void TriggerEffect_SetTechStatus(int playerID, int techID, int status)
    {
        Effect("SetTechStatus", playerID, techID, status);
    }

    public void TriggerEffect_SetTechStatus(int playerID, string techName, int status)
    {
        Effect("SetTechStatus", playerID, techName, status);
    }

    public void TriggerEffect_GrantResources(int playerID, string resource, int amount)
    {
        Effect("GrantResources", playerID, resource, amount);
    }

    public void TriggerEffect_ModifyProtounit(int playerID, string protoName, ModifyProtoUnitFields field, float delta)
    {
        Effect("ModifyProtounit", playerID, protoName, field, delta);
    }

    public void TriggerEffect_PlaceObjectDefInArmy(int playerID, int objectDefID, int armyID, float xFraction, float zFraction)
    {
        Effect("PlaceObjectDefInArmy", playerID, m_ObjectDefs[objectDefID], armyID, xFraction, zFraction);
    }

    public void TriggerEffect_AICreateAttackPlan(int playerID, int armyID, string planName, string targetLoc)
    {
        Effect("AICreateAttackPlan", playerID, armyID, planName, targetLoc);
    }

    public void TriggerEffect_AICreateDefendPlan(int playerID, int armyID, string planName, string loc, float radius, int priority, float engageRange)
    {
        Effect("AICreateDefendPlan", playerID, armyID, planName, loc, radius, priority, engageRange);
    }
}
