/*
 * On startup, applies every Harmony patch in this assembly, then registers the folder holding its
 * DLL with OtherLoader under the name be12.
 */
using System.IO;
using System.Reflection;

using BepInEx;
using BepInEx.Logging;

using HarmonyLib;

using OtherLoader;

namespace DalbeTia.Beriev_BE12
{
    [BepInPlugin("DalbeTia.Beriev_BE12", "Beriev_BE12", "1.0.0")]
    public partial class Beriev_BE12Plugin: BaseUnityPlugin
    {
        private static readonly string BasePath;
        internal static new ManualLogSource Logger;

        public Beriev_BE12Plugin()
        {
        }

        private void Awake()
        {
            // Set before loading so that static code can log through it.
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "DalbeTia.Beriev_BE12");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "DalbeTia.Beriev_BE12", "", "", "be12", "");
        }

        static Beriev_BE12Plugin()
        {
            // The static constructor runs before Awake, so BasePath is set when LoadAssets uses
            // it.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
    }
}
