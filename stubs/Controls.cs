// Stand-in for the host program's shared controls: the configuration box, the remote comment box,
// and the DI, DO and watchdog views. They read and write the CIO's stand-in module.
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using LANNOTRA;
using Utility;

namespace ConfigCtrl
{
    public class ConfigCtrl : UserControl
    {
        public string assemName;
        public string assemVer;
        public string protoVer;
        private CIO io;
        private Label lbAddress = new Label();
        private Label lbBaud = new Label();
        private TextBox txtAddress = new TextBox();
        private ComboBox cbBaud = new ComboBox();

        public ConfigCtrl(CIO io, bool offline, bool parity, bool delay, bool modbusEngineer, bool typeCode)
        {
            this.io = io;
            this.assemName = GetType().Assembly.GetName().Name;
            this.assemVer = GetType().Assembly.GetName().Version.ToString();
            this.protoVer = typeof(DIOProtocol.DIOProtocol).Assembly.GetName().Version.ToString();
            if (io.device != null)
            {
                io.module.address = io.device.address;
                io.module.baudRate = io.device.baudRate;
            }
            this.lbAddress.Location = new Point(10, 12);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new Size(120, 21);
            this.lbAddress.Text = "Address[Hex]";
            this.txtAddress.Location = new Point(140, 10);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Text = io.module.address.ToString("X2");
            this.lbBaud.Location = new Point(10, 44);
            this.lbBaud.Name = "lbBaud";
            this.lbBaud.Size = new Size(120, 21);
            this.lbBaud.Text = "Baud Rate";
            this.cbBaud.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBaud.Items.AddRange(new object[] { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 });
            this.cbBaud.Location = new Point(140, 42);
            this.cbBaud.Name = "cbBaud";
            this.cbBaud.SelectedItem = io.module.baudRate;
            this.Controls.AddRange(new Control[] { lbAddress, txtAddress, lbBaud, cbBaud });
            this.Size = new Size(300, 80);
        }

        public short UpdateModuleConfig(byte command)
        {
            byte address;
            if (!byte.TryParse(txtAddress.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out address))
            {
                EventCenter.Config(3, "Set Module Configurations", "Address " + txtAddress.Text + " is not hex 00..FF");
                return 1;
            }
            io.module.address = address;
            io.module.baudRate = (int)cbBaud.SelectedItem;
            if (io.device != null)
            {
                io.device.address = address;
                io.device.baudRate = io.module.baudRate;
            }
            EventCenter.Config(1, "Set Module Configurations", "written");
            return 0;
        }

        public void SaveUILanguage(Control.ControlCollection controls)
        {
            Document.SaveUILanguage("ConfigCtrl", "English", new ArrayList { lbAddress.Name, lbBaud.Name }, new ArrayList { lbAddress.Text, lbBaud.Text }, false);
        }

        public void LoadUILanguage(Control.ControlCollection controls)
        {
            ArrayList names = new ArrayList();
            ArrayList texts = new ArrayList();
            if (Document.LoadLanguage("ConfigCtrl", Utility.Utility.UseLanguage, ref names, ref texts))
            {
                foreach (Label label in new Label[] { lbAddress, lbBaud })
                {
                    int i = names.IndexOf(label.Name);
                    if (i >= 0)
                        label.Text = (string)texts[i];
                }
            }
        }
    }
}

namespace iniComment
{
    public class iniComment : UserControl
    {
        private CIO io;
        private Label lbComment = new Label();
        private TextBox txtComment = new TextBox();

        public iniComment(CIO io)
        {
            this.io = io;
            this.lbComment.Location = new Point(0, 3);
            this.lbComment.Size = new Size(70, 21);
            this.lbComment.Text = "Comment";
            this.txtComment.Location = new Point(75, 0);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new Size(225, 23);
            this.Controls.AddRange(new Control[] { lbComment, txtComment });
            this.Size = new Size(300, 24);
        }

        public void ToRemote()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Remote");
            Directory.CreateDirectory(path);
            File.WriteAllLines(Path.Combine(path, io.module.ID + ".ini"), new string[] { "[" + io.module.ID + "]",
                "ID=" + io.module.ID, "Address=" + io.module.address.ToString("X2"), "BaudRate=" + io.module.baudRate, "Comment=" + txtComment.Text });
        }
    }
}

namespace DICtrl
{
    /// <summary>
    /// One read-only check box a channel, ticked from a word of bits.
    /// </summary>
    public class BitCtrl : UserControl
    {
        protected CIO io;
        private CheckBox[] boxes;

        public BitCtrl(CIO io, int channels, string prefix)
        {
            this.io = io;
            boxes = new CheckBox[channels];
            for (int i = 0; i < channels; i++)
            {
                boxes[i] = new CheckBox();
                boxes[i].AutoCheck = false;
                boxes[i].Location = new Point(8 + (i % 4) * 70, 8 + (i / 4) * 24);
                boxes[i].Size = new Size(65, 20);
                boxes[i].Text = prefix + i;
                this.Controls.Add(boxes[i]);
            }
            this.Size = new Size(300, 16 + (channels + 3) / 4 * 24);
        }

        protected void ShowBits(int bits)
        {
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Checked = ((bits >> i) & 1) != 0;
        }
    }

    public class DICtrl : BitCtrl
    {
        public DICtrl(CIO io, bool offline) : base(io, io.module.diCh, "DI") { }

        public void UpdateDI()
        {
            if (io.device != null)
                ShowBits(io.device.di);
        }
    }
}

namespace DOCtrl
{
    public class DOCtrl : DICtrl.BitCtrl
    {
        public DOCtrl(CIO io, bool offline) : base(io, io.module.doCh, "DO") { }

        public void UpdateDO()
        {
            if (io.device != null)
                ShowBits(io.device.dout);
        }
    }
}

namespace WDTCtrl
{
    public class WDTCtrl : UserControl
    {
        private CIO io;
        private Label lbTimeout = new Label();

        public WDTCtrl(CIO io, bool offline)
        {
            this.io = io;
            this.lbTimeout.Location = new Point(8, 8);
            this.lbTimeout.Size = new Size(280, 21);
            this.Controls.Add(lbTimeout);
            this.Size = new Size(300, 40);
        }

        public void UpdateWDT()
        {
            if (io.device != null)
                lbTimeout.Text = "Watchdog timeout: " + io.device.watchdogTimeout + " s";
        }
    }
}
