/*
 * Checks that loading the plugin assembly queues exactly one bundle, the file sitting beside the
 * plugin DLL, tagged with the plugin's GUID.
 */
using System.IO;
using BRAMETIA.Genesis_Arms_Gen12;
using Xunit;

public class LoaderTest
{
    [Fact]
    public void MainQueuesTheBundleBesideThePluginDll()
    {
        var dll = typeof(MyPluginInfo).Assembly.Location;
        BepInEx.Loader.Main(new[] { dll });
        Assert.Equal(new[] { "BRAMETIA.Genesis_Arms_Gen12: " + Path.Combine(Path.GetDirectoryName(dll), "dracarys gen12") }, OtherLoader.OtherLoader.Queued);
    }
}
