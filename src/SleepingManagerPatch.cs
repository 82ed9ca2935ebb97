/*
 * Hooks the game's wake-up routine so that sleeping fully restores health when sleep healing is
 * enabled and the player's needs pass the same config checks as passive regen.
 */
using HarmonyLib;
using RedLoader;
using SonsSdk;
using UnityEngine;
using Sons.Gameplay;


namespace ImmersiveHealthRegen
{
    [HarmonyPatch(typeof(SleepingManager))]
    public class SleepingManagerPatch
    {
        [HarmonyPatch(nameof(SleepingManager.OnWakeUp))]
        [HarmonyPrefix]
        public static void PrefixOnWakeUp(SleepingManager __instance)
        {
            if (Config.EnableSleepHeal.Value)
            {

                // Each clause passes when the need is unmet or its setting allows healing anyway.
                if ((!TheForest.Utils.LocalPlayer.Vitals.IsHungry || Config.HungryHeal.Value) && (!TheForest.Utils.LocalPlayer.Vitals.IsThirsty || Config.ThirstyHeal.Value) && (!TheForest.Utils.LocalPlayer.Vitals.IsSick || Config.SickHeal.Value) && (!TheForest.Utils.LocalPlayer.Vitals.IsCold || Config.ColdHeal.Value))
                {
                    TheForest.Utils.LocalPlayer.Vitals.SetFullHealth();
                }
            }
        }
    }
}
