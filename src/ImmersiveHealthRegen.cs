/*
 * Registers the mod, loads settings, and each in-world frame adds passive healing while the local
 * player's needs allow it.
 */
using TheForest.Utils;
using RedLoader;
using SonsSdk;
using UnityEngine;
using SUI;

namespace ImmersiveHealthRegen
{
    public class ImmersiveHealthRegen : SonsMod, IOnInWorldUpdateReceiver
    {
        public ImmersiveHealthRegen()
        {
            HarmonyPatchAll = true;
        }


        protected override void OnInitializeMod()
        {
            Config.Init();
        }

        protected override void OnSdkInitialized()
        {
            ImmersiveHealthRegenUi.Create();

            SettingsRegistry.CreateSettings(this, null, typeof(Config));
        }

        protected override void OnGameStart()
        {
        }

        /// <summary>
        /// Static, so it survives across frames; it only advances while healing conditions hold and
        /// keeps its progress when they stop.
        /// </summary>
        static float _timer = 0;

        public void OnInWorldUpdate()
        {
            if (!Config.EnableHealthRegen.Value) return;

            var vitals = LocalPlayer.Vitals;

            if (!vitals.IsHealing() && (!vitals.IsHungry || Config.HungryHeal.Value) && (!vitals.IsThirsty || Config.ThirstyHeal.Value) && (!vitals.IsSick || Config.SickHeal.Value) && (!vitals.IsCold || Config.ColdHeal.Value))
            {
                _timer += Time.deltaTime;

                // With a 5-second interval and amount 1, about five seconds of qualifying time
                // yield one point; resetting to zero drops any overshoot.
                if (_timer >= Config.RegenInterval.Value)
                {
                    LocalPlayer.Vitals.ApplyHealing(Config.HealingAmount.Value);
                    _timer = 0;
                }
            }
        }

    }
}
