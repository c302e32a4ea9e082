// Stand-ins for BepInEx with its plug-in loader, HarmonyX (handing on to Lib.Harmony) and OtherLoader,
// none of which is served here.
extern alias LibHarmony;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public string Name, Version;
        public BepInPlugin(string guid, string name, string version) { Name = name; Version = version; }
    }

    public class BepInDependency : Attribute
    {
        /// <summary>
        /// BepInEx keeps this guid on the attribute; this stub drops it.
        /// </summary>
        public BepInDependency(string guid) { }
    }

    public class BaseUnityPlugin
    {
        protected Logging.ManualLogSource Logger = new Logging.ManualLogSource();
    }

    public static class Loader
    {
        public static void Main(string[] args)
        {
            foreach (var type in Assembly.LoadFrom(args[0]).GetTypes())
                if (type.IsSubclassOf(typeof(BaseUnityPlugin)))
                {
                    var info = (BepInPlugin)type.GetCustomAttributes(typeof(BepInPlugin), false)[0];
                    Console.WriteLine($"Loading [{info.Name} {info.Version}]");
                    // BepInEx adds plugins as Unity components that Unity wakes; this stub invokes
                    // Awake by reflection.
                    type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);
                }
            OtherLoader.OtherLoader.Queued.ForEach(Console.WriteLine);
        }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource { }
}

namespace HarmonyLib
{
    public static class Harmony
    {
        public static void CreateAndPatchAll(Assembly assembly, string harmonyInstanceId) => new LibHarmony::HarmonyLib.Harmony(harmonyInstanceId).PatchAll(assembly);
    }
}

namespace OtherLoader
{
    public static class OtherLoader
    {
        public static List<string> Queued = new List<string>();

        public static void RegisterDirectLoad(string folderPath, string guid, string dependencies, string loadFirst, string loadAny, string loadLast)
        {
            foreach (var name in (loadFirst + "," + loadAny + "," + loadLast).Split(','))
                if (File.Exists(Path.Combine(folderPath, name)))
                    Queued.Add(guid + ": " + Path.Combine(folderPath, name));
        }
    }
}
