public partial class RMScript : RandomMap
{
    /// <summary>
    /// Formats the named area's stored X and Z as a trigger location string.
    /// </summary>
    public string UtilsAH_ConvertAreaToTriggerString(string areaName)
    {
        Vector<float> areaLoc = GetAreaLocationByName(areaName);
        return GetTriggerLocationString(areaLoc.X, areaLoc.Z);
    }
}
