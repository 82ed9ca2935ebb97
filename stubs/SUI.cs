// Stand-in for the game's settings screen (SUI): keeps each mod's page of entries for the game's part to show.
using System;
using System.Collections.Generic;
using System.Linq;
using RedLoader;
using SonsSdk;

namespace SUI
{
    public static class SettingsRegistry
    {
        public static readonly Dictionary<SonsMod, List<ConfigEntryBase>> Pages = new();

        public static void CreateSettings(SonsMod mod, object settingsObject, Type settingsType) =>
            Pages[mod] = settingsType.GetProperties().Select(p => p.GetValue(null)).OfType<ConfigEntryBase>().ToList();
    }
}
