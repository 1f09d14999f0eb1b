/*
 * Scales gaia's Nugget_Guardian to the player's level. UtilsGT_PreInit stores a tier in the
 * _gtPlayerTier quest var. UtilsGT_Init adds one trigger per tier that applies that tier's
 * hitpoints, melee and ranged values when the quest var equals it.
 */
using System;

public partial class RMScript : RandomMap
{
    public void UtilsGT_PreInit()
    {
        int playerLevel = int.Parse(VariableGet("playerLevel", _gtStartingPlayerLevel.ToString()));
        playerLevel = Math.Clamp(playerLevel, _gtStartingPlayerLevel, _gtMaxPlayerLevel);
        // This counts whole tiers above the starting level, capped at the last _gtNuggetHp index;
        // clamping first keeps it from going negative.
        int playerTier = Math.Min((playerLevel - _gtStartingPlayerLevel) / _gtLevelsPerTier, _gtNuggetHp.Length - 1);

        CreateTrigger("GT_SetPlayerTier", true, true);
        TriggerEffect_QuestVarSet(_gtPlayerTier, playerTier);
    }

    public void UtilsGT_Init()
    {
        // nugget guardians belong to gaia, player 0
        for (int tier = 0; tier < _gtNuggetHp.Length; tier++)
        {
            CreateTrigger("GT_NuggetTier_" + _gtCurrentTrackingIndex);
            TriggerCondition_QuestVarCheck(_gtPlayerTier, "==", tier);
            TriggerEffect_ModifyProtounit(0, "Nugget_Guardian", ModifyProtoUnitFields.Hitpoints, _gtNuggetHp[tier]);
            TriggerEffect_ModifyProtounit(0, "Nugget_Guardian", ModifyProtoUnitFields.MeleeDps, _gtNuggetMeleeDps[tier]);
            TriggerEffect_ModifyProtounit(0, "Nugget_Guardian", ModifyProtoUnitFields.RangedDps, _gtNuggetRangedDps[tier]);

            _gtCurrentTrackingIndex++;
        }
    }
}
