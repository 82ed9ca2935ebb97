/*
 * Declares the mod's settings in one config file category and exposes each as a static entry that
 * the regen loop and the wake-up patch read on every use. Init must run before either reads an
 * entry, since the properties stay null until then.
 */
using RedLoader;
using SUI;

namespace ImmersiveHealthRegen
{
    public static class Config
    {
        public static ConfigCategory Category { get; private set; }
        public static ConfigEntry<bool> EnableHealthRegen { get; private set; }
        public static ConfigEntry<bool> EnableSleepHeal { get; private set; }

        public static ConfigEntry<float> RegenInterval { get; private set; }
        public static ConfigEntry<float> HealingAmount { get; private set; }

        public static ConfigEntry<bool> HungryHeal { get; private set; }
        public static ConfigEntry<bool> ThirstyHeal { get; private set; }
        public static ConfigEntry<bool> SickHeal { get; private set; }
        public static ConfigEntry<bool> ColdHeal { get; private set; }

        /// <summary>
        /// Creates the category first because every entry is attached to it; the category name,
        /// display name and file name all come from the namespace name.
        /// </summary>
        public static void Init()
        {
            Category = ConfigSystem.CreateFileCategory(nameof(ImmersiveHealthRegen), nameof(ImmersiveHealthRegen), nameof(ImmersiveHealthRegen) + ".cfg");

            EnableHealthRegen = Category.CreateEntry(nameof(EnableHealthRegen), true, "Enable health regeneration", "Enable passive health regeneration if needs are fulfilled");

            EnableSleepHeal = Category.CreateEntry(nameof(EnableSleepHeal), true, "Enable sleep heal", "Enable full healing after sleeping if needs are fullfilled");

            // Range limits are set right after creation, so the interval is held to 1–600 seconds
            // and the amount to 1–100.
            RegenInterval = Category.CreateEntry(nameof(RegenInterval), 1.0f, "Regeneration Interval in seconds", "Regeneration Interval in seconds (between 1s and 600s)");
            RegenInterval.SetRange(1.0f, 600.0f);

            HealingAmount = Category.CreateEntry(nameof(HealingAmount), 1.0f, "Healing amount", "Healing amount (between 1 and 100)");
            HealingAmount.SetRange(1.0f, 100.0f);

            // Defaults let hunger and thirst block healing while sickness and cold do not.
            HungryHeal = Category.CreateEntry(nameof(HungryHeal), false, "Heal while hungry", "Heal while hungry");
            ThirstyHeal = Category.CreateEntry(nameof(ThirstyHeal), false, "Heal while thirsty", "Heal while thirsty");
            SickHeal = Category.CreateEntry(nameof(SickHeal), true, "Heal while sick", "Heal while sick");
            ColdHeal = Category.CreateEntry(nameof(ColdHeal), true, "Heal while cold", "Heal while cold");

        }

        public static void OnSettingsUiClosed()
        {
        }
    }
}
