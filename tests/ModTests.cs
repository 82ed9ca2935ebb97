/*
 * Drives the mod through frames of 0.1 s and wake-ups and checks the player's health. The static
 * constructor writes the settings file before the single Load, and all tests then share that one
 * mod and the one Vitals object. Each test starts with Reset and puts back any Config value it
 * changes, so later tests still see the file's settings.
 */
using System.IO;
using ImmersiveHealthRegen;
using Sons.Gameplay;
using SUI;
using TheForest.Utils;
using UnityEngine;
using Xunit;

public class ModTests
{
    static readonly ImmersiveHealthRegen.ImmersiveHealthRegen Mod = new();
    static readonly Vitals Player = LocalPlayer.Vitals;

    static ModTests()
    {
        File.WriteAllText("ImmersiveHealthRegen.cfg", "HealingAmount = 5\nRegenInterval = 0\n");
        Mod.Load();
        Time.deltaTime = 0.1f;
    }

    static void Reset(float health)
    {
        Player.Health = health;
        Player.IsHungry = Player.IsThirsty = Player.IsSick = Player.IsCold = Player.Healing = false;
    }

    static float Play(int frames)
    {
        for (var i = 0; i < frames; i++) Mod.OnInWorldUpdate();
        return Player.Health;
    }

    static float WakeUp()
    {
        new SleepingManager().OnWakeUp();
        return Player.Health;
    }

    [Fact]
    public void SettingsFileValuesAreUsedAndShownOnThePage()
    {
        Reset(40);
        // With the file's HealingAmount of 5, ten frames (one second) take health from 40 to 45.
        Assert.Equal(45, Play(10));
        Assert.Equal(8, SettingsRegistry.Pages[Mod].Count);
    }

    [Fact]
    public void RegeneratesEachIntervalWhileNeedsAllow()
    {
        var amount = Config.HealingAmount.Value;
        Config.HealingAmount.Value = 1;
        Reset(40);
        Player.IsSick = Player.IsCold = true;
        Assert.Equal(41, Play(10));
        // Five frames are half an interval, so no heal yet.
        Assert.Equal(41, Play(5));
        Player.IsHungry = true;
        Assert.Equal(41, Play(20));
        Player.IsHungry = false;
        // The test expects hunger to pause the count: the five frames from before still stand, so
        // the fifth frame here completes the interval.
        Assert.Equal(41, Play(4));
        Assert.Equal(42, Play(1));
        Config.HungryHeal.Value = Player.IsHungry = true;
        Assert.Equal(43, Play(10));
        Config.HungryHeal.Value = Player.IsHungry = false;
        Player.Healing = true;
        Assert.Equal(43, Play(10));
        Player.Healing = Config.EnableHealthRegen.Value = false;
        Assert.Equal(43, Play(10));
        Config.EnableHealthRegen.Value = true;
        Config.HealingAmount.Value = amount;
    }

    [Fact]
    public void WakingUpHealsFullyWhileNeedsAllow()
    {
        Reset(40);
        Player.IsSick = Player.Healing = true;
        Config.EnableHealthRegen.Value = false;
        Assert.Equal(100, WakeUp());
        Config.EnableHealthRegen.Value = true;
        Reset(40);
        Player.IsThirsty = true;
        Assert.Equal(40, WakeUp());
        Reset(40);
        Config.EnableSleepHeal.Value = false;
        Assert.Equal(40, WakeUp());
        Config.EnableSleepHeal.Value = true;
    }
}
