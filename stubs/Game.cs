// Stand-in for the game and its engine: frame time, the local player's vitals and the sleeping manager.
using System;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime;
    }
}

namespace TheForest.Utils
{
    public class Vitals
    {
        public const float MaxHealth = 100;
        public float Health;
        public bool IsHungry, IsThirsty, IsSick, IsCold, Healing;

        public bool IsHealing() => Healing;
        public void ApplyHealing(float amount) => Health = Math.Min(Health + amount, MaxHealth);
        public void SetFullHealth() => Health = MaxHealth;
    }

    public static class LocalPlayer
    {
        public static readonly Vitals Vitals = new();
    }
}

namespace Sons.Gameplay
{
    public class SleepingManager
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnWakeUp() { }
    }
}
