// Stands in for the game's BepInEx, its Harmony and OtherLoader.
using System;
using System.Linq;
using System.Reflection;

using BepInEx;

// Creates each BepInPlugin-marked type and calls its private Awake, standing in for BepInEx plugin
// loading.
foreach (Type type in Assembly.GetExecutingAssembly().GetTypes().Where(t => t.IsDefined(typeof(BepInPlugin))))
{
    type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);
}

namespace BepInEx
{
    public class BepInPlugin: Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BaseUnityPlugin
    {
        protected Logging.ManualLogSource Logger;
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
    }
}

namespace HarmonyLib
{
    public static class HarmonyLoader
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Assembly assembly, string id) => new Harmony(id).PatchAll(assembly);
        }
    }
}

namespace OtherLoader
{
    public static class OtherLoader
    {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependencies, string loadFirst, string loadAny, string loadLast)
        {
            Console.WriteLine($"{guid} loads {loadAny} from {folderPath}");
        }
    }
}
