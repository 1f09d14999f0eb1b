/*
 * Creates one trigger per call that sets each named tech to m_TechStatusActive for a player; a
 * shared counter keeps trigger names unique.
 */
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
    public void UtilsCT_SetTechActive(List<string> techNames, int playerID, string name)
    {
        CreateTrigger(name + "_" + m_CurrentCTTriggerIndex, true, true);
        foreach (string techName in techNames)
        {
            TriggerEffect_SetTechStatus(playerID, techName, m_TechStatusActive);
        }

        m_CurrentCTTriggerIndex++;
    }
}
