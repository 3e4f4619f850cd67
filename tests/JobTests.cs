using System.Windows.Forms;
using IOModule;
using LANNOTRA;
using PropDeclaration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    // A connection as the example builds it, with the given stand-in module (null: offline).
    static CIO Io(WDT03Device device)
    {
        CIO io = new CIO();
        io.module = new ModuleProp();
        io.module.ID = "WDT03";
        io.module.Firmware = "A103";
        io.module.diCh = 4;
        io.module.doCh = 4;
        io.isOffline = device == null;
        io.device = device;
        return io;
    }

    [Fact]
    public void ExecuteOpensTheModuleWindow()
    {
        string title = null;
        Timer timer = new Timer();
        timer.Interval = 300;
        timer.Tick += delegate
        {
            timer.Stop();
            foreach (Form form in Application.OpenForms)
            {
                title = form.Text;
                form.Close();
                break;
            }
        };
        timer.Start();
        ((IPlugin)new WDT03()).Execute(Io(new WDT03Device()), false);
        Assert.Equal("WDT03 Firmware[A103]", title);
    }
}
