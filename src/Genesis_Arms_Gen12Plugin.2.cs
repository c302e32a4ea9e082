using BepInEx;
using HarmonyLib;
using OtherLoader;

using System.IO;
using System.Reflection;

namespace BRAMETIA.Genesis_Arms_Gen12;
[BepInPlugin(MyPluginInfo.PLUGIN_GUID, MyPluginInfo.PLUGIN_NAME, MyPluginInfo.PLUGIN_VERSION)]
[BepInDependency("com.joai.otherloader")]
public partial class Genesis_Arms_Gen12Plugin : BaseUnityPlugin
{
    /// <summary>
    /// Resolved from this assembly's location, so the asset bundle must sit beside the plugin DLL.
    /// </summary>
    private static readonly string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

    void Awake()
    {
        // Assigned before LoadAssets so the static log handle exists if loading reports anything.
        Logger = base.Logger;
        LoadAssets();
    }
    private void LoadAssets()
    {
        // Harmony patches must be applied before OtherLoader registers the bundle, so any patched
        // game code already behaves differently when the assets load.
        Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "BRAMETIA.Genesis_Arms_Gen12");
        OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "BRAMETIA.Genesis_Arms_Gen12", "", "", "dracarys_gen12", "");
    }
}
