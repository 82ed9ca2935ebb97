// The game's part: loads the mod, shows its settings page, plays frames of 0.1 s and wakes the player.
using System;
using System.Globalization;
using System.Linq;
using Sons.Gameplay;
using SUI;
using TheForest.Utils;
using UnityEngine;

// Parsing and printing use the invariant culture, so an argument like 2.5 parses the same on any
// machine.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
var mod = new ImmersiveHealthRegen.ImmersiveHealthRegen();
mod.Load();
foreach (var entry in SettingsRegistry.Pages[mod])
    Console.WriteLine($"{entry.DisplayName}: {entry.BoxedValue}");

// Arguments: health first, seconds to play second, then any of hungry, thirsty, sick, cold or
// healing, in any order.
var vitals = LocalPlayer.Vitals;
vitals.Health = float.Parse(args[0]);
vitals.IsHungry = args.Contains("hungry");
vitals.IsThirsty = args.Contains("thirsty");
vitals.IsSick = args.Contains("sick");
vitals.IsCold = args.Contains("cold");
vitals.Healing = args.Contains("healing");

Time.deltaTime = 0.1f;
// Frames are seconds times ten, rounded: 2.5 gives 25 frames of 0.1 s.
for (var frame = 0; frame < Math.Round(float.Parse(args[1]) * 10); frame++)
    mod.OnInWorldUpdate();
Console.WriteLine($"Health after {args[1]} s: {vitals.Health}");

new SleepingManager().OnWakeUp();
Console.WriteLine($"Health after sleeping: {vitals.Health}");
