using System.Collections.Generic;

public partial class RMScript : RandomMap
{
    /// <summary>
    /// With no civ variable for the player, "Gr" is used, e.g. Gr_Inf_NodeCapture.
    /// </summary>
    public string UtilsCH_GetPlayerCivUnitBySuffix(int playerID, string suffix)
    {
        // the scenario's own objects are Greek
        return VariableGet("civ" + playerID, "Gr") + "_" + suffix;
    }

    public Dictionary<string, string> UtilsCH_GetNodeCaptureUnits(int playerID)
    {
        // infantry, archer and cavalry recruited at captured nodes, keyed by the player's civ unit
        Dictionary<string, string> nodeCaptureUnits = new Dictionary<string, string>();
        foreach (string suffix in new string[] { "Inf_NodeCapture", "Arc_NodeCapture", "Cav_NodeCapture" })
        {
            // With civ1 = "Eg", player 1's keys are Eg_Inf_NodeCapture, Eg_Arc_NodeCapture and
            // Eg_Cav_NodeCapture.
            nodeCaptureUnits[UtilsCH_GetPlayerCivUnitBySuffix(playerID, suffix)] = suffix;
        }
        return nodeCaptureUnits;
    }
}
