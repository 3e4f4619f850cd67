/*
 * Shows the module's voltage, temperature, fan and PWM readings and lets the user change PWM duty
 * and bytes of its 32-byte EEPROM. The constructor builds the configuration, DI, DO and WDT child
 * controls, and the Load handler reads the EEPROM and one set of readings. On the first
 * activation, the Activated handler runs a polling loop on the UI thread that calls
 * Application.DoEvents to keep the form responsive. The loop ends once runFlag is cleared by Exit,
 * Closing, a grade 2 config event or a failed settings write. Messages raised through EventCenter
 * are routed by grade into the event list, the status bar or message boxes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.IO.Ports;

using Utility;
using Common;
using ConfigCtrl;

using CSDeclaration;
using PropDeclaration;
using IOModule;
using ModbusProtocol;
using DIOProtocol;
using XPreset;

using WDTCtrl;
using DICtrl;
using DOCtrl;

namespace LANNOTRA
{
    /// <summary>
    /// Configuration and monitoring form of the WDT03 module.
    /// </summary>
    public partial class frmWDT03 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lives on the Configuration tab; its version strings fill the About list and its
        /// UpdateModuleConfig does the settings write.
        /// </summary>
        private ConfigCtrl.ConfigCtrl ioConfig;
        /// <summary>
        /// Stays null unless ConfigID creates it for a remote or slotted module that is not ru87K,
        /// hence the null check before ToRemote.
        /// </summary>
        private iniComment.iniComment iniCtrl;
        private WDTCtrl.WDTCtrl wdt;
        private DICtrl.DICtrl di;
        private DOCtrl.DOCtrl dout;
        /// <summary>
        /// Gates OnConfigEvent: set on first activation and cleared on Closing, so config events
        /// outside that window are dropped.
        /// </summary>
        private bool frmActivated;
        /// <summary>
        /// Lets the Activated handler start the monitor loop only once, and gates the exception
        /// message boxes.
        /// </summary>
        private bool activated;
        /// <summary>
        /// Loop condition of RunMonitor; clearing it ends polling at the loop's next check.
        /// </summary>
        private bool runFlag;
        private bool OfflineFlag;
        /// <summary>
        /// These four flags are passed unchanged to ConfigCtrl and keep their default false, as
        /// nothing in this class assigns them.
        /// </summary>
        private bool supportParity;
        private bool supportDelay;
        private bool supportModbusEngineer;
        private bool supportModuleTypeCode;
        private string assemName = string.Empty;
        private string assemVer = string.Empty;
        /// <summary>
        /// Static, so it is shared by all instances and each new form replaces the module the
        /// others read through it.
        /// </summary>
        private static CIO gIO;
        private byte useTT;
        private byte useFF;
        /// <summary>
        /// One flag per PWM track bar, indexed by the bar's Tag. A flag becomes true only after
        /// GetWDT03 has copied the module's duty into that bar, so the ValueChanged raised by that
        /// copy reaches SendPWM while the flag is still false and nothing is sent back.
        /// </summary>
        bool[] updatePWM = new bool[4];

        #region Init.
        /// <summary>
        /// Records this assembly's name and version for the About list and stores the module in gIO
        /// before InitializeComponent, which must run before ConfigID adds child controls to the
        /// designer's tab pages.
        /// </summary>
        public frmWDT03(CIO io,bool ifOffline)
        {
            Assembly assem = System.Reflection.Assembly.GetExecutingAssembly();
            AssemblyName assemName = assem.GetName();
            this.assemName = assemName.Name;
            this.assemVer = assemName.Version.ToString();
            gIO = io;
            activated = false;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            #region Register the event handler
            EventCenter.doConfigEvent += new EventCenter.ConfigEventHandler(OnConfigEvent);
            EventCenter.ExceptionEvent += new EventCenter.ExceptionHandler(OnExceptionMessage);
            EventCenter.ProtocolChangedEvent += new EventCenter.ProtocolChangedHandler(OnProtocolChanged);
            #endregion

            //Initialize the data model    
            try
            {
                // Set before ConfigID because every child control is constructed with it.
                OfflineFlag = ifOffline;
                this.ConfigID();
            }
            catch (Exception ex)
            {
                EventCenter.Raise(ex.Message,"Init UI failed ");
            }
        }

        /// <summary>
        /// Creates the child controls for the Configuration, DIO and WDT tabs; any exception is
        /// raised through EventCenter and leaves the later controls unbuilt.
        /// </summary>
        private void ConfigID()
        {
            try
            {
                string id = gIO.module.ID;
 
                ioConfig = new ConfigCtrl.ConfigCtrl(gIO, OfflineFlag, supportParity, supportDelay, supportModbusEngineer, supportModuleTypeCode);
                tbConfiguration.Controls.Add(ioConfig);

                di = new DICtrl.DICtrl(gIO, OfflineFlag);
                tbDIO.Controls.Add(di);

                dout = new DOCtrl.DOCtrl(gIO, OfflineFlag);
                tbDIO.Controls.Add(dout);

                //DI above, DO below
                dout.Location = new Point(di.Left, (di.Top + di.Height + 20));
                dout.Width = 300;

                wdt = new WDTCtrl.WDTCtrl(gIO, OfflineFlag);
                tbWDT.Controls.Add(wdt);

                // The comment control is added only for remote modules or ones with a slot index
                // of 0 or more. It sits 10 pixels above the settings button, and the button is
                // widened to match it.
                if (gIO.isRemote || gIO.slotLocate >= 0)
                {
                    if (!gIO.module.ru87K)
                    {
                        iniCtrl = new iniComment.iniComment(gIO);
                        tbConfiguration.Controls.Add(iniCtrl);
                        iniCtrl.Location = new Point(this.btnSetting.Left, this.btnSetting.Top - iniCtrl.Height - 10);
                        this.btnSetting.Width = iniCtrl.Width;
                        this.btnSetting.Text = "Write Configurations to I/O Module";
                    }
                }

                // With debugging off, the Event Log tab is removed. The loop finds its index,
                // which is 5 in the designer's order; if no page matched, i would equal the page
                // count and RemoveAt would throw into the catch below.
                if (gIO.ifDebug == 0)
                {
                    int i=0;
                    foreach (TabPage tabView in tabAI.TabPages)
                    {
                        if(tabView.Name == "tbEvent")
                            break;
                        i++;
                    }
                    //remove tab field.
                    tabAI.TabPages.RemoveAt(i);
                }
            }
            catch (Exception ex)
            {
                EventCenter.Raise(ex.Message, "ConfigID failed ");
            }
        }

        #endregion Init.
        #region EventRegion
        private void OnProtocolChanged(int protocol)
        {
            if (gIO.isRemote)
            {
            }
        }

        /// <summary>
        /// Message boxes appear only once the form has been activated. The source is passed as the
        /// box text and the message as its caption.
        /// </summary>
        private void OnExceptionMessage(string exceptionSource, string msg)
        {
            if (activated)
                MessageBox.Show(exceptionSource, msg);
        }

        /// <summary>
        /// Grades 0 and 4 update the status bar and reach the list only with Log All Commands
        /// checked. Grade 1 always logs and shows a box, grade 3 logs and shows the configuration
        /// error text, and grade 5 shows the init info and logs. Grade 2 stops polling and closes
        /// the form, and other grades are ignored.
        /// </summary>
        private void OnConfigEvent(int grade, string title, string message)
        {
            if (frmActivated)
            {
                switch (grade)
                {
                    case 0:
                    case 4:
                        if (ckLogOption.Checked)
                        {
                            lstEvent.Items.Add(title + "==>" + message);
                        }
                        statusBar.Text = title + "==>" + message;
                        break;
                    case 1:
                        MessageBox.Show(message, title);
                        lstEvent.Items.Add(title + "==>" + message);
                        break;
                    case 2:
                        if (ckLogOption.Checked)
                        {
                            lstEvent.Items.Add(title + "==>" + message);
                        }
                        MessageBox.Show(Var.communicationConfigInfo, message);
                        runFlag = false;
                        this.Close();
                        break;
                    case 3:
                        lstEvent.Items.Add(title + "==>" + message);
                        MessageBox.Show(Var.communicationConfigError, message);
                        break;
                    case 5:
                        MessageBox.Show(Var.possibleInitConfigInfo, title);
                        lstEvent.Items.Add(title + "==>" + message);
                        break;
                }
                // Repaints the list and status bar at once, since these events arrive while the
                // polling loop holds the UI thread.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Needs ioConfig built by ConfigID; if it is null the exception lands in the Load
        /// handler's catch.
        /// </summary>
        private void LoadVer()
        {
            lstAbout.Items.Add(ioConfig.assemName + ".dll Version :" + ioConfig.assemVer);
            lstAbout.Items.Add(this.assemName + ".dll Version :" + this.assemVer);
            lstAbout.Items.Add("Protocol.dll Version :" + ioConfig.protoVer);
        }

        #endregion EventRegion

        #region FormEvent
        /// <summary>
        /// Runs the language steps in order: the current designer texts are saved as the English
        /// set, then the chosen language is applied over them, first for this form and then for
        /// ioConfig's controls. It then fills the EEPROM dump and takes one reading before the
        /// monitor starts.
        /// </summary>
        private void frmWDT03_Load(object sender, System.EventArgs e)
        {
            try
            {
                LoadVer();

                SaveUILanguage();
                LoadUILanguage();

                ioConfig.SaveUILanguage(this.Controls);
                ioConfig.LoadUILanguage(this.Controls);

                loadEEP();
                GetWDT03();
            }
            catch (Exception ex)
            {
                EventCenter.Raise(ex.Message,"Exception at FormLoad");
            }

            // Checked first, so a remote module shows its firmware and the offline tag even when
            // isOffline is set. Firmware is shown as four hex digits, e.g. 261 becomes 0105.
            if (gIO.isRemote)
                this.Text = ID + " Firmware[" + string.Format("{0:X4}", this.Firmware) + "] [Offline Configuration]";
            else if ((gIO.isOffline) && (!gIO.isRemote))
                this.Text = ID + " [Offline Configuration]";
            else
                this.Text = ID + " Firmware[" + string.Format("{0:X4}", this.Firmware) + "]";
            tabAI.SelectedIndex = 0;
            // Runs after the try block, so the title and activation notice happen even if loading
            // failed.
            EventCenter.ActivatedEvent(ID, this.Handle);
        }

        /// <summary>
        /// Reads addresses 0 to 31 one at a time and writes four rows of eight, each labelled with
        /// its first address in hex. A failed read is skipped silently, so that row gets shorter
        /// and its remaining bytes shift left. It only appends, so callers other than the first
        /// load must clear lstEEP first.
        /// </summary>
        private void loadEEP()
        {
            short res = 0;
            CmdDebug cmdDebug = new CmdDebug("GetEEPROM");
            short eep = 0;

            string str = string.Empty;

            str = "[00H]:";
            for (short i = 0; i < 8; i++)
            {
                res = DIOProtocol.DIOProtocol.GetWDT03EEP(gIO, ref cmdDebug, i, ref eep);
                // Each byte is formatted as two hex digits, e.g. 60 becomes [3C].
                if (res == 0)
                    str = str + " [" + string.Format("{0:X2}", eep) + "]";
            }
            lstEEP.Items.Add(str);

            str = "[08H]:";
            for (short i = 8; i < 16; i++)
            {
                res = DIOProtocol.DIOProtocol.GetWDT03EEP(gIO, ref cmdDebug, i, ref eep);
                if (res == 0)
                    str = str + " [" + string.Format("{0:X2}", eep) + "]";
            }
            lstEEP.Items.Add(str);

            str = "[10H]:";
            for (short i = 16; i < 24; i++)
            {
                res =  DIOProtocol.DIOProtocol.GetWDT03EEP(gIO, ref cmdDebug, i, ref eep);
                if (res == 0)
                    str = str + " [" + string.Format("{0:X2}", eep) + "]";
            }
            lstEEP.Items.Add(str);

            str = "[18H]:";
            for (short i = 24; i < 32; i++)
            {
                res =  DIOProtocol.DIOProtocol.GetWDT03EEP(gIO, ref cmdDebug, i, ref eep);
                if (res == 0)
                    str = str + " [" + string.Format("{0:X2}", eep) + "]";
            }
            lstEEP.Items.Add(str);
        }

        /// <summary>
        /// On the first activation RunMonitor blocks here, pumping messages, until runFlag is
        /// cleared. Only then are the EventCenter handlers removed, so they stay subscribed for the
        /// whole monitoring period.
        /// </summary>
        private void frmWDT03_Activated(object sender, System.EventArgs e)
        {
            if (!activated)     
            {
                runFlag = true;
                this.frmActivated = true;
                this.activated = true;
                try
                {
                    this.RunMonitor();
                    // Removing a new delegate works because delegates compare equal when their
                    // target and method match.
                    EventCenter.doConfigEvent -= new EventCenter.ConfigEventHandler(OnConfigEvent);
                    EventCenter.ExceptionEvent -= new EventCenter.ExceptionHandler(OnExceptionMessage);
                    EventCenter.ProtocolChangedEvent -= new EventCenter.ProtocolChangedHandler(OnProtocolChanged);
                }
                catch (Exception)
                {
                    // An exception from the loop ends monitoring; the unsubscribe lines above are
                    // skipped in that case.
                    runFlag = false;
                }
            }
        }
        /// <summary>
        /// Clearing runFlag lets the blocked loop in the Activated handler return after Close;
        /// clearing frmActivated drops any later config events.
        /// </summary>
        private void frmWDT03_Closing(object sender, CancelEventArgs e)
        {
            this.frmActivated = false;
            this.runFlag = false;
            this.activated = false;
        }
        #endregion FormEvent

        #region FormUI
        /// <summary>
        /// Writes each event line through Document.TLog under the module ID; an exception stops at
        /// that line and is raised through EventCenter.
        /// </summary>
        private void btnSaveEvent_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < lstEvent.Items.Count; i++)
                {
                    Document.TLog(this.ID, lstEvent.Items[i].ToString());
                }
            }
            catch (Exception ex)
            {
                EventCenter.Raise(ex.Message,"Exception at SaveEventMessage");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lstEvent.Items.Clear();
        }
        #endregion

        #region Language
        /// <summary>
        /// Save UI languages
        /// </summary>
        private void SaveUILanguage()
        {
            // Gathers name and text pairs from the top-level controls, the tab pages and each
            // page's direct children. Combo, text, numeric and list boxes are skipped, and so are
            // empty texts. Children of panels, such as lbF0, are not visited.
            string name = string.Empty;
            string text = string.Empty;
            ArrayList names = new ArrayList();
            ArrayList texts = new ArrayList();
            try
            {
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl is ComboBox)
                    {
                    }
                    else if (ctrl is TextBox)
                    {
                    }
                    else if (ctrl is TabControl)
                    {
                        TabControl tabCtrl = (TabControl)ctrl;
                        for (int i = 0; i < tabCtrl.TabPages.Count; i++)
                        {
                            name = tabCtrl.TabPages[i].Name;
                            text = tabCtrl.TabPages[i].Text;
                            names.Add(name);
                            texts.Add(text);
                            foreach (Control ctrl1 in tabCtrl.TabPages[i].Controls)
                            {
                                if (ctrl1 is ComboBox)
                                {
                                }
                                else if (ctrl1 is TextBox)
                                {
                                }
                                else if (ctrl1 is NumericUpDown)
                                {
                                }
                                else if (ctrl1 is ListBox)
                                {
                                }
                                else
                                {
                                    name = ctrl1.Name;
                                    text = ctrl1.Text;
                                    if ((text != "") && (text != null))
                                    {
                                        names.Add(name);
                                        texts.Add(text);
                                    }
                                }
                            }
                        }
                    }
                    else if (ctrl is ListBox)
                    {
                    }
                    else
                    {
                        name = ctrl.Name;
                        text = ctrl.Text;
                        if ((text != "") && (text != null))
                        {
                            names.Add(name);
                            texts.Add(text);
                        }
                    }
                }
                // Stored as the English set, which LoadUILanguage can later use to map names back
                // to texts.
                Document.SaveUILanguage(this.ID, "English", names, texts, false);

            }
            catch (Exception ex)
            {
                EventCenter.Raise(ex.Message,"Exception at SaveUILanguage");
            }
        }

        #endregion Language

        #region Properties

        public int Firmware
        {
            // The raw firmware value is converted by ToFirmware; the Load handler prints the
            // result as four hex digits.
            get { return (Utility.Utility.ToFirmware(gIO.module.Firmware)); }
        }
        public string ID
        {
            get { return (gIO.module.ID); }
        }

        public short AICh
        {
            get { return (gIO.module.aiCh); }
        }

        public short DOCh
        {
            get { return (gIO.module.doCh); }
        }

        public short DICh
        {
            get { return (gIO.module.diCh); }
        }
        #endregion
        /// <summary>
        /// Load foreground tasks after initial.
        /// </summary>
        private void RunMonitor()
        {
            // Each pass reads the analog values, refreshes WDT, pauses 5 ms, refreshes DI and DO,
            // then pumps UI messages so clicks such as Exit can clear runFlag.
            while (runFlag)
            {
                GetWDT03();
                wdt.UpdateWDT();
                Thread.Sleep(5);
                di.UpdateDI();
                dout.UpdateDO();

                Application.DoEvents();
            }
        }

        /// <summary>
        /// Fetches 14 values in one call and shows them only if the call returns 0; otherwise the
        /// boxes keep their last text.
        /// </summary>
        private void GetWDT03()
        {
            short res = 0;

            TextBox[] txtVal = new TextBox[] { txtAI0, txtAI1, txtAI2, txtAI3, txtAI4, txtAI5, txtAI6, txtAI7, txtAI8, txtAI9, txtAI10, txtAI11, txtAI12, txtAI13 };
            TrackBar[] tk = new TrackBar[] { tk0, tk1, tk2 };
            float[] val = new float[14];
            CmdDebug cmdDebug = new CmdDebug("GetWDT03Data");
            res = DIOProtocol.DIOProtocol.GetWDT03Data(gIO, ref cmdDebug, ref val);
            if (res == 0)
            {
                for (int i = 0; i < 14; i++)
                {
                    // Indexes 11 to 13 are PWM duties from 0 to 255 shown as percent, e.g. 128
                    // gives 128*100/255 = 50.196. The bar receives the truncated 50, only on the
                    // first successful read for that channel.
                    if (i > 10)
                    {
                        txtVal[i].Text = Utility.Utility.Float2Str((val[i] * 100) / 255, 2, 2) + "%";
                        if (!updatePWM[i - 11])
                        {
                            tk[i - 11].Value = (short)((val[i] * 100) / 255);
                            updatePWM[i - 11] = true;
                        }
                    }
                    else
                        txtVal[i].Text = Utility.Utility.Float2Str(val[i], 3, 2);
                }
            }
        }

        /// <summary>
        /// Applies texts only when Document.LoadLanguage succeeds. For each control the first entry
        /// with a matching name wins, and controls with no entry keep their current text.
        /// </summary>
        private void LoadUILanguage()
        {
            ArrayList names = new ArrayList();
            ArrayList texts = new ArrayList();

            try
            {
                if (Document.LoadLanguage(ID, Utility.Utility.UseLanguage, ref names, ref texts))
                {
                    foreach (Control ctrl in this.Controls)
                    {
                        if (ctrl is ComboBox)
                        {
                        }
                        else if (ctrl is TabControl)
                        {
                            TabControl tabCtrl = (TabControl)ctrl;
                            for (int i = 0; i < tabCtrl.TabPages.Count; i++)
                            {
                                for (int j = 0; j < names.Count; j++)
                                {
                                    if (tabCtrl.TabPages[i].Name == (string)names[j])
                                    {
                                        tabCtrl.TabPages[i].Text = (string)texts[j];
                                        break;
                                    }
                                }
                                foreach (Control ctrl1 in tabCtrl.TabPages[i].Controls)
                                {
                                    if (ctrl1 is ComboBox)
                                    {
                                    }
                                    else if (ctrl1 is TextBox)
                                    {
                                    }
                                    else if (ctrl1 is NumericUpDown)
                                    {
                                    }
                                    else if (ctrl1 is ListBox)
                                    {
                                    }
                                    else
                                    {
                                        for (int j = 0; j < names.Count; j++)
                                        {
                                            if (ctrl1.Name == (string)names[j])
                                            {
                                                ctrl1.Text = (string)texts[j];
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (ctrl is ListBox)
                        {
                        }
                        else
                        {
                            for (int j = 0; j < names.Count; j++)
                            {
                                if (ctrl.Name == (string)names[j])
                                {
                                    ctrl.Text = (string)texts[j];
                                    break;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                EventCenter.Raise(ex.Message, "Exception at LoadUILanguage");
            }

        }
        /// <summary>
        /// Set configuration
        /// </summary>
        /// <param name="sender">Event source</param>	
        /// <param name="e">Event arguments</param>		
        private void btnSetting_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A nonzero result stops polling and closes the form. There is no return, so the
                // remote push below still runs afterwards when the module is remote and iniCtrl
                // exists.
                byte commandIndex = (byte)Var.myCommand.SET_SETTINGS;
                short res = 0;
                res = ioConfig.UpdateModuleConfig(commandIndex);
                if (res != 0)
                {
                    runFlag = false;
                    this.Close();
                }
                if (gIO.isRemote && iniCtrl != null)
                    iniCtrl.ToRemote();
            }
            catch (Exception ex)
            {
                EventCenter.Raise(ex.Message, "Show type code error");
            }
        }
        /// <summary>
        /// runFlag is cleared before Close so the monitor loop exits instead of polling a closing
        /// form.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            runFlag = false;
            this.Close();
        }

        /// <summary>
        /// The bar's Tag gives channel 0 to 2, and the percent is scaled back to 0 to 255 with
        /// integer division, e.g. 50 becomes 50*255/100 = 127. Nothing is sent until GetWDT03 has
        /// set that channel's flag.
        /// </summary>
        private void SendPWM(object sender, System.EventArgs e)
        {
            short id = short.Parse(((TrackBar)sender).Tag.ToString());
            if (updatePWM[id])
            {
                TrackBar[] tk = new TrackBar[] { tk0, tk1, tk2 };
                CmdDebug cmdDebug = new CmdDebug("SendWDT03PWMCycle");
                DIOProtocol.DIOProtocol.SetWDT03PWMCycle(gIO, ref cmdDebug, id, (short)((tk[id].Value * 255) / 100));
            }
        }

        /// <summary>
        /// The selected item's index is used as the EEPROM address 0 to 31, and the byte is shown
        /// as two hex digits, e.g. 10 becomes 0A. On a failed read the box keeps its old text.
        /// </summary>
        private void AddIndex_SelectedItemChanged(object sender, EventArgs e)
        {
            short res = 0;
            short index = (short)AddIndex.SelectedIndex;
            CmdDebug cmdDebug = new CmdDebug("GetEEPROM " + index.ToString());
            short eep = 0;
            res = DIOProtocol.DIOProtocol.GetWDT03EEP(gIO, ref cmdDebug, index, ref eep);
            if (res == 0)
            {
                txtEEP.Text = eep.ToString("X2");
            }
        }

        /// <summary>
        /// Enables EEPROM writing, writes the byte at the selected address and, on success,
        /// rebuilds the whole dump. Disabling runs whether or not enabling or writing succeeded.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            short res = 0;
            CmdDebug cmdDebug = new CmdDebug("EnableEEPROM ");

            res = DIOProtocol.DIOProtocol.EnableWDT03EEP(gIO, ref cmdDebug, true);
            if (res == 0)
            {
                try
                {
                    short index = (short)AddIndex.SelectedIndex;
                    cmdDebug = new CmdDebug("SetEEPROM " + index.ToString());
                    // The box is parsed as hex, so "7F" gives 127. Text that is not hex writes
                    // nothing, and writing is still disabled below.
                    short eep = Convert.ToInt16(txtEEP.Text, 16);

                    res = DIOProtocol.DIOProtocol.SetWDT03EEP(gIO, ref cmdDebug, index, eep);
                    if (res == 0)
                    {
                        lstEEP.Items.Clear();
                        loadEEP();
                    }
                }
                catch (Exception ex)
                {
                    EventCenter.Raise(ex.Message, "Exception at WriteEEPROM");
                }
            }
            DIOProtocol.DIOProtocol.EnableWDT03EEP(gIO, ref cmdDebug, false);
        }
    }
}
