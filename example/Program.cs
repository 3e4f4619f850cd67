// The host's part: builds the connection to a WDT03 module (a stand-in module, or none with
// --offline) and hands it to the plug-in through IPlugin.Execute.
using System;
using IOModule;
using LANNOTRA;
using PropDeclaration;

static class Program
{
    /// <summary>
    /// The plug-in opens a Windows Forms window, and Windows Forms needs a single-threaded
    /// apartment.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        CIO io = new CIO();
        io.module = new ModuleProp();
        io.module.ID = "WDT03";
        io.module.Firmware = "A103";
        io.module.diCh = 4;
        io.module.doCh = 4;
        // Each flag is honoured wherever it appears among the arguments.
        io.isOffline = Array.IndexOf(args, "--offline") >= 0;
        io.isRemote = Array.IndexOf(args, "--remote") >= 0;
        io.ifDebug = Array.IndexOf(args, "--debug") >= 0 ? 1 : 0;
        int i = Array.IndexOf(args, "--slot");
        // The slot is the argument right after the flag, so "--slot 3" sets slotLocate to 3.
        if (i >= 0)
            io.slotLocate = int.Parse(args[i + 1]);
        i = Array.IndexOf(args, "--language");
        if (i >= 0)
            Utility.Utility.UseLanguage = args[i + 1];
        if (!io.isOffline)
        {
            io.device = new WDT03Device();
            io.device.readings = new float[] { 3.31f, 5.02f, 12.1f, -11.9f, -5.05f, 35.5f, 41.25f, 28f, 2400, 1800, 0, 128, 255, 0 };
            io.device.eeprom[0] = 0x57;
            io.device.eeprom[1] = 0x44;
            io.device.eeprom[2] = 0x54;
            io.device.eeprom[0x1F] = 0xA5;
            io.device.di = 0x5;
            io.device.dout = 0x2;
            io.device.watchdogTimeout = 10;
        }
        IPlugin plugin = new WDT03();
        // The offline flag is passed twice: once on the connection and once as Execute's own
        // argument.
        plugin.Execute(io, io.isOffline);
    }
}
