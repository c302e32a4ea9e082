/*
 * Registers a BepInEx plugin whose identity comes from the constants below; it requires another
 * plugin to load first, and it keeps a static base path and logger.
 */
using BepInEx;
using BepInEx.Logging;

namespace BRAMETIA.Genesis_Arms_Gen12;
[BepInPlugin(MyPluginInfo.PLUGIN_GUID, MyPluginInfo.PLUGIN_NAME, MyPluginInfo.PLUGIN_VERSION)]
[BepInDependency("com.joai.otherloader")]
public partial class Genesis_Arms_Gen12Plugin : BaseUnityPlugin
{
    private static readonly string BasePath;

    /// <summary>
    /// The new modifier hides the inherited instance Logger with a static one.
    /// </summary>
    internal new static ManualLogSource Logger;
}

/// <summary>
/// Constant values, because attribute arguments must be compile-time constants.
/// </summary>
public static class MyPluginInfo
{
    public const string PLUGIN_GUID = "BRAMETIA.Genesis_Arms_Gen12";
    public const string PLUGIN_NAME = "Genesis_Arms_Gen12";
    public const string PLUGIN_VERSION = "1.0.0";
}
