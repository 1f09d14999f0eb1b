/*
 * Defines team IDs 1 to 6 and lists the keys of UtilsCH_GetNodeCaptureUnits, the player's
 * civ-prefixed node-capture unit names.
 */
using System.Collections.Generic;

public enum e_TeamID
{
    TEAM_ID_1 = 1,
    TEAM_ID_2 = 2,
    TEAM_ID_3 = 3,
    TEAM_ID_4 = 4,
    TEAM_ID_5 = 5,
    TEAM_ID_6 = 6
}

public partial class RMScript : RandomMap
{
    public List<string> Core_GetListOfNodeCaptureUnits(int playerID)
    {
        return new List<string>(UtilsCH_GetNodeCaptureUnits(playerID).Keys);
    }
}
