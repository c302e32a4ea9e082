/*
 * Startup for the plugin: the folder holding this assembly is found once, then Awake applies its
 * Harmony patches and registers that folder with OtherLoader.
 */
using BepInEx;
using System.IO;
using System.Reflection;
using OtherLoader;
using HarmonyLib;

namespace BRAMETIA.Genesis_Arms_Gen12
{
    public partial class Genesis_Arms_Gen12Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Runs before Awake, so BasePath is already set when LoadAssets passes it to OtherLoader.
        /// </summary>
        static Genesis_Arms_Gen12Plugin() => BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        private void Awake()
        {
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "BRAMETIA.Genesis_Arms_Gen12");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "BRAMETIA.Genesis_Arms_Gen12", "", "", "dracarys gen12", "");
        }
    }
}
