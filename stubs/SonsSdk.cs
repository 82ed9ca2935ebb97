// Stand-in for the mod loader's mod base (SonsSdk); Load() does the loader's part.
using HarmonyLib;

namespace SonsSdk
{
    public interface IOnInWorldUpdateReceiver
    {
        void OnInWorldUpdate();
    }

    public abstract class SonsMod
    {
        protected bool HarmonyPatchAll { get; set; }

        protected virtual void OnInitializeMod() { }
        protected virtual void OnSdkInitialized() { }
        protected virtual void OnGameStart() { }

        public void Load()
        {
            if (HarmonyPatchAll) new Harmony(GetType().FullName).PatchAll(GetType().Assembly);
            OnInitializeMod();
            OnSdkInitialized();
            OnGameStart();
        }
    }
}
