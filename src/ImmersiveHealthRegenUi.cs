/*
 * Provides an empty UI creation hook called once the SDK initializes.
 */
using UnityEngine;

namespace ImmersiveHealthRegen
{
    public class ImmersiveHealthRegenUi
    {
        public static void Create()
        {
        }
    }
}
