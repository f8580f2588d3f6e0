using System;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using MideDex.VTSPackage;
using Microsoft.VisualStudio.Shell.Interop;
using Xunit;

// The package as Visual Studio loads it: sited with a DTE, asked for its About box, unloaded.
[Collection("database")]
public class PackageTests : IDisposable
{
    private readonly string data = Path.Combine(Path.GetTempPath(), "package-tests-" + Guid.NewGuid().ToString("N"));

    public PackageTests()
    {
        Directory.CreateDirectory(data);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
    }

    public void Dispose()
    {
        Directory.Delete(data, true);
    }

    private static void AssertAboutBox(IVsInstalledProduct product)
    {
        ResourceManager resources = new ResourceManager("VSPackage", typeof(VTSPackagePackage).Assembly);
        Assert.Equal(0, product.OfficialName(out string name));
        Assert.Equal("Visual Time Spent", name);
        Assert.Equal(resources.GetString("110"), name);
        Assert.Equal(0, product.ProductDetails(out string details));
        Assert.Equal(resources.GetString("112"), details);
        Assert.Equal(0, product.ProductID(out string id));
        Assert.Equal("v1.2.0", id);
        Assert.Equal(0, product.IdIcoLogoForAboutbox(out uint icon));
        Assert.Equal(400u, icon);
        Assert.IsType<System.Drawing.Icon>(resources.GetObject(icon.ToString()));
        Assert.Equal(0, product.IdBmpSplash(out uint splash));
        Assert.Equal(0u, splash);
    }

    [Fact]
    public void AnswersTheAboutBox()
    {
        using (VTSPackagePackage package = new VTSPackagePackage())
        {
            package.SetSite(new Example.DteServiceProvider(MonitorTests.Values));
            AssertAboutBox(package);
        }
    }

    [Fact]
    public void ShowsTheErrorBoxWhenTheMonitorCannotStartAndGoesOn()
    {
        File.WriteAllText(Path.Combine(data, "file"), "");
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(data, "file", "data"));
        string shown = null;
        Timer timer = new Timer { Interval = 200 };
        timer.Tick += (sender, e) =>
        {
            foreach (Form form in Application.OpenForms)
            {
                shown = form.Text;
                form.Close();
                return;
            }
        };
        timer.Start();
        using (VTSPackagePackage package = new VTSPackagePackage())
        {
            package.SetSite(new Example.DteServiceProvider(MonitorTests.Values));
            timer.Dispose();
            Assert.Equal("[Visual Time Spent] Unhandled exception.", shown);
            AssertAboutBox(package);
        }
    }

    [Fact]
    public void UnloadStopsRecording()
    {
        VTSPackagePackage package = new VTSPackagePackage();
        package.SetSite(new Example.DteServiceProvider(MonitorTests.Values));
        User32.NotifyWinEvent(MonitorTests.EVENT_OBJECT_FOCUS, IntPtr.Zero, 0, 0);
        package.Dispose();
        System.Threading.Thread.Sleep(1100);
        User32.NotifyWinEvent(MonitorTests.EVENT_OBJECT_FOCUS, IntPtr.Zero, 0, 0);
        Assert.Single(MonitorTests.Rows(data, "SELECT Id FROM Activity"));
    }
}
