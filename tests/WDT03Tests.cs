using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IOModule;
using LANNOTRA;
using PropDeclaration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class WDT03Tests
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
        // The offline flag is derived from the device, so Io(null) gives an offline connection.
        io.isOffline = device == null;
        io.device = device;
        return io;
    }

    static WDT03Device Device()
    {
        WDT03Device device = new WDT03Device();
        device.readings = new float[] { 3.31f, 5.02f, 12.1f, -11.9f, -5.05f, 35.5f, 41.25f, 28f, 2400, 1800, 0, 128, 255, 0 };
        // The tests look for the 0x44 at address 1, both in the dump and when address 1 is read.
        device.eeprom[1] = 0x44;
        // 0x5 sets bits 0 and 2, so the four DI boxes read ticked, clear, ticked, clear.
        device.di = 0x5;
        device.watchdogTimeout = 10;
        return device;
    }

    static object Member(object o, string name)
    {
        // Only non-public instance fields declared on the form's own type are found; any other
        // name gives null, and the test fails with a NullReferenceException.
        return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    static void Set(object o, string name, object value)
    {
        o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
    }

    static void Call(object o, string name, params object[] args)
    {
        // A name that matches no non-public instance method gives null, and Invoke then throws.
        o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
    }

    static string Text(object o, string name)
    {
        return ((Control)Member(o, name)).Text;
    }

    static void Click(frmWDT03 form, string handler)
    {
        // Handlers are called directly, with a null sender.
        Call(form, handler, null, EventArgs.Empty);
    }

    // Closes the first open form a moment after the call starts, and returns its title.
    static string CloseSoon(Action call)
    {
        string title = null;
        // This is the Windows Forms timer, so it ticks only while this thread pumps messages, that
        // is, while the call is inside the message loop of the window it opened.
        Timer timer = new Timer();
        timer.Interval = 300;
        timer.Tick += delegate
        {
            timer.Stop();
            // The last entry of OpenForms is the most recently opened window.
            Form form = Application.OpenForms[Application.OpenForms.Count - 1];
            title = form.Text;
            form.Close();
        };
        timer.Start();
        call();
        // The title stays null if the call returned before the timer ever ticked.
        return title;
    }

    [Fact]
    public void ExecuteOpensTheModuleWindow()
    {
        // The online title includes the firmware; a remote connection adds " [Offline
        // Configuration]", and an offline one shows only the ID with that suffix.
        Assert.Equal("WDT03 Firmware[A103]", CloseSoon(() => ((IPlugin)new WDT03()).Execute(Io(Device()), false)));
        CIO remote = Io(Device());
        remote.isRemote = true;
        Assert.Equal("WDT03 Firmware[A103] [Offline Configuration]", CloseSoon(() => ((IPlugin)new WDT03()).Execute(remote, false)));
        Assert.Equal("WDT03 [Offline Configuration]", CloseSoon(() => ((IPlugin)new WDT03()).Execute(Io(null), true)));
    }

    [Fact]
    public void MonitorShowsReadingsAndKeepsThemWhenAReadFails()
    {
        CIO io = Io(Device());
        frmWDT03 form = new frmWDT03(io, false);
        Call(form, "GetWDT03");
        // Volts and temperatures are shown with three integer digits and fan rpm with four, each
        // with two decimals. A duty is shown as a share of 255: 128/255 gives 50.20%, 255 gives
        // 100.00% and 0 gives 00.00%.
        Assert.Equal("003.31 -011.90 035.50 2400.00 000.00 50.20% 100.00% 00.00%",
            string.Join(" ", Text(form, "txtAI0"), Text(form, "txtAI3"), Text(form, "txtAI5"), Text(form, "txtAI8"),
                Text(form, "txtAI10"), Text(form, "txtAI11"), Text(form, "txtAI12"), Text(form, "txtAI13")));
        // A duty of 128 seeds the bar at 50, which is 50.2 % with the fraction dropped.
        Assert.Equal(50, ((TrackBar)Member(form, "tk0")).Value);
        // With no device every read fails, and the texts must keep their last good values.
        io.device = null;
        Call(form, "GetWDT03");
        Assert.Equal("003.31", Text(form, "txtAI0"));
        Assert.Equal("50.20%", Text(form, "txtAI11"));
    }

    [Fact]
    public void PWMIsSentOnlyAfterTheBarIsSeeded()
    {
        CIO io = Io(Device());
        frmWDT03 form = new frmWDT03(io, false);
        TrackBar tk0 = (TrackBar)Member(form, "tk0");
        // Moving the bar before any successful read sends nothing, so the duty stays at 128.
        tk0.Value = 70;
        Assert.Equal(128f, io.device.readings[11]);
        // Seeding the bar from a read does not send a duty back.
        Call(form, "GetWDT03");
        Assert.Equal(128f, io.device.readings[11]);
        // The bar already stands at 50 after seeding, and setting the same value raises no change,
        // so it is moved to 0 first. Setting 50 then sends 127, because 50 % of 255 is 127.5 and
        // the fraction is dropped.
        tk0.Value = 0;
        tk0.Value = 50;
        Assert.Equal(127f, io.device.readings[11]);
        // The module's duty changes by itself; the next read updates the text to 100.00% but
        // leaves the bar at 50.
        io.device.readings[11] = 255;
        Call(form, "GetWDT03");
        Assert.Equal(50, tk0.Value);
        Assert.Equal("100.00%", Text(form, "txtAI11"));
    }

    [Fact]
    public void EEPROMDumpListsFourRowsAndSkipsFailedReads()
    {
        frmWDT03 form = new frmWDT03(Io(Device()), false);
        // 32 bytes are listed as four rows of eight, labelled 00H, 08H, 10H and 18H.
        Call(form, "loadEEP");
        ListBox lstEEP = (ListBox)Member(form, "lstEEP");
        Assert.Equal(new object[] { "[00H]: [00] [44] [00] [00] [00] [00] [00] [00]", "[08H]: [00] [00] [00] [00] [00] [00] [00] [00]",
            "[10H]: [00] [00] [00] [00] [00] [00] [00] [00]", "[18H]: [00] [00] [00] [00] [00] [00] [00] [00]" }, lstEEP.Items.Cast<object>());
        // Offline, each byte read fails, so only the row labels remain.
        form = new frmWDT03(Io(null), true);
        Call(form, "loadEEP");
        Assert.Equal("[00H]: [08H]: [10H]: [18H]:", string.Join(" ", ((ListBox)Member(form, "lstEEP")).Items.Cast<object>()));
    }

    [Fact]
    public void EEPROMReadShowsTheChosenAddressInHex()
    {
        frmWDT03 form = new frmWDT03(Io(Device()), false);
        ((DomainUpDown)Member(form, "AddIndex")).SelectedIndex = 1;
        // Choosing index 1 fills the box with the byte at address 1 in two hex digits, without any
        // click.
        Assert.Equal("44", Text(form, "txtEEP"));
    }

    [Fact]
    public void EEPROMWriteNeedsAnAddressAndDisablesWritingAgain()
    {
        CIO io = Io(Device());
        frmWDT03 form = new frmWDT03(io, false);
        ((TextBox)Member(form, "txtEEP")).Text = "7F";
        // No address is chosen yet, so nothing is written and writing is left disabled.
        Click(form, "btnWrite_Click");
        Assert.DoesNotContain((byte)0x7F, io.device.eeprom);
        Assert.False(io.device.eepromWritable);
        ((DomainUpDown)Member(form, "AddIndex")).SelectedIndex = 5;
        ((TextBox)Member(form, "txtEEP")).Text = "ZZ";
        // "ZZ" is not hex, so nothing is written and writing stays disabled.
        Click(form, "btnWrite_Click");
        Assert.False(io.device.eepromWritable);
        ((TextBox)Member(form, "txtEEP")).Text = "7F";
        // At address 5, 7F is written as 127, writing is disabled again, and the first dump row is
        // refreshed.
        Click(form, "btnWrite_Click");
        Assert.Equal(127, io.device.eeprom[5]);
        Assert.False(io.device.eepromWritable);
        Assert.Equal("[00H]: [00] [44] [00] [00] [00] [7F] [00] [00]", ((ListBox)Member(form, "lstEEP")).Items[0]);
    }

    [Fact]
    public void WriteConfigurationWritesTheModuleAndTheRemoteIni()
    {
        CIO io = Io(Device());
        io.isRemote = true;
        frmWDT03 form = new frmWDT03(io, false);
        Control iniCtrl = (Control)Member(form, "iniCtrl");
        // On a remote connection, the comment box ends 10 pixels above the settings button.
        Assert.Equal(((Control)Member(form, "btnSetting")).Top - 10, iniCtrl.Bottom);
        string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Remote", "WDT03.ini");
        // The old file is deleted so that the next check sees a file written by this click.
        File.Delete(ini);
        Control ioConfig = (Control)Member(form, "ioConfig");
        // The configuration control's text box is found by its control name, "txtAddress".
        ioConfig.Controls["txtAddress"].Text = "2A";
        Click(form, "btnSetting_Click");
        Assert.Equal(0x2A, io.device.address);
        Assert.Contains("Address=2A", File.ReadAllLines(ini));
    }

    [Fact]
    public void AFailedConfigurationWriteClosesTheWindow()
    {
        CIO io = Io(Device());
        frmWDT03 form = new frmWDT03(io, false);
        form.Show();
        // runFlag is set as though monitoring were running, so the test can see the failure clear
        // it.
        Set(form, "runFlag", true);
        ((Control)Member(form, "ioConfig")).Controls["txtAddress"].Text = "1FF";
        Click(form, "btnSetting_Click");
        Assert.False((bool)Member(form, "runFlag"));
        Assert.False(form.Visible);
        Assert.Equal(1, io.device.address);
    }

    [Fact]
    public void MonitoringRefreshesDIODOAndWatchdog()
    {
        CIO io = Io(Device());
        frmWDT03 form = new frmWDT03(io, false);
        Control di = (Control)Member(form, "di");
        // The DO view must sit below the DI view.
        Assert.True(((Control)Member(form, "dout")).Top > di.Bottom);
        EventCenter.ConfigEventHandler stop = delegate { Set(form, "runFlag", false); };
        EventCenter.doConfigEvent += stop;
        Set(form, "runFlag", true);
        Call(form, "RunMonitor");
        EventCenter.doConfigEvent -= stop;
        Assert.Equal("003.31", Text(form, "txtAI0"));
        Assert.Equal(new[] { true, false, true, false }, di.Controls.Cast<CheckBox>().Select(c => c.Checked));
        // The watchdog view's only child is its timeout label, which reads "Watchdog timeout: 10
        // s".
        Assert.Contains("10", ((Control)Member(form, "wdt")).Controls[0].Text);
    }

    [Fact]
    public void EventLogIsForDebugAndLogsCommandsOnlyWhenAskedWhileActive()
    {
        CIO io = Io(Device());
        // Without debug the event tab is not created at all.
        Assert.Null(((TabControl)Member(new frmWDT03(io, false), "tabAI")).TabPages["tbEvent"]);
        io.ifDebug = 1;
        frmWDT03 form = new frmWDT03(io, false);
        ListBox lstEvent = (ListBox)Member(form, "lstEvent");
        Assert.NotNull(((TabControl)Member(form, "tabAI")).TabPages["tbEvent"]);
        // While the window is not active, events are not listed.
        EventCenter.Config(0, "cmd", "inactive");
        Set(form, "frmActivated", true);
        try
        {
            // Events are not listed before the log option is ticked.
            EventCenter.Config(4, "cmd", "unchecked");
            ((CheckBox)Member(form, "ckLogOption")).Checked = true;
            EventCenter.Config(0, "cmd", "logged");
        }
        finally
        {
            // The form stays subscribed to the static configuration event, so it is marked
            // inactive again to keep later tests' events out of its list.
            Set(form, "frmActivated", false);
        }
        // A logged event is listed as the title, "==>", then the message.
        Assert.Equal(new object[] { "cmd==>logged" }, lstEvent.Items.Cast<object>());
        string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "WDT03.log");
        File.Delete(log);
        Click(form, "btnSaveEvent_Click");
        // Each log line starts with a time stamp, so only its end is compared.
        Assert.EndsWith(" cmd==>logged", File.ReadAllText(log).TrimEnd());
        Click(form, "btnClear_Click");
        Assert.Empty(lstEvent.Items);
    }

    [Fact]
    public void AboutListsTheVersions()
    {
        frmWDT03 form = new frmWDT03(Io(Device()), false);
        Click(form, "frmWDT03_Load");
        string version = typeof(DIOProtocol.DIOProtocol).Assembly.GetName().Version.ToString();
        Assert.Equal(new object[] { "Stubs.dll Version :" + version, "WDT03.dll Version :" + typeof(WDT03).Assembly.GetName().Version,
            "Protocol.dll Version :" + version }, ((ListBox)Member(form, "lstAbout")).Items.Cast<object>());
    }

    [Fact]
    public void LanguageSavesEnglishFirstAndReplacesOnlyTextsWithAnEntry()
    {
        // The whole folder is removed so that the English file checked below is written during
        // this run.
        string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language");
        if (Directory.Exists(folder))
            Directory.Delete(folder, true);
        Directory.CreateDirectory(Path.Combine(folder, "French"));
        // btnSetting has no French entry, so it must keep its English text.
        File.WriteAllLines(Path.Combine(folder, "French", "WDT03.txt"), new[] { "btnExit=Quitter", "tbAI=EA", "lbVolt=Tension" });
        try
        {
            Utility.Utility.UseLanguage = "French";
            frmWDT03 form = new frmWDT03(Io(Device()), false);
            Click(form, "frmWDT03_Load");
            Assert.Equal("Quitter EA Tension Set Module Configurations",
                string.Join(" ", Text(form, "btnExit"), Text(form, "tbAI"), Text(form, "lbVolt"), Text(form, "btnSetting")));
            Assert.Contains("btnExit=Exit", File.ReadAllLines(Path.Combine(folder, "English", "WDT03.txt")));
            // There is no German file, so all texts stay in English.
            Utility.Utility.UseLanguage = "German";
            form = new frmWDT03(Io(Device()), false);
            Click(form, "frmWDT03_Load");
            Assert.Equal("Exit", Text(form, "btnExit"));
        }
        finally
        {
            // UseLanguage is static, so it is reset to keep later tests in English.
            Utility.Utility.UseLanguage = "English";
        }
    }

    [Fact]
    public void ExitStopsMonitoringAndExceptionsShowOnlyWhileActive()
    {
        frmWDT03 form = new frmWDT03(Io(Device()), false);
        form.Show();
        // While the window is not active, nothing is shown.
        EventCenter.Raise("source", "not shown");
        Set(form, "activated", true);
        // While active, a window opens whose title is the message, and CloseSoon closes it and
        // returns that title.
        Assert.Equal("shown", CloseSoon(() => EventCenter.Raise("source", "shown")));
        Set(form, "runFlag", true);
        // Exit must stop monitoring, mark the window inactive and hide it.
        Click(form, "btnExit_Click");
        Assert.False((bool)Member(form, "runFlag"));
        Assert.False((bool)Member(form, "activated"));
        Assert.False(form.Visible);
    }
}
