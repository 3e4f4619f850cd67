namespace LANNOTRA
{
    public partial class frmWDT03
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TabPage tbConfiguration;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.TabPage tbWDT;
        private System.Windows.Forms.TabPage tbAbout;
        private System.Windows.Forms.ListBox lstAbout;
        private System.Windows.Forms.TabControl tabAI;
        private System.Windows.Forms.TabPage tbAI;
        private System.Windows.Forms.TabPage tbEvent;
        private System.Windows.Forms.CheckBox ckLogOption;
        private System.Windows.Forms.Button btnSaveEvent;
        private System.Windows.Forms.ListBox lstEvent;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.StatusBar statusBar;
        private System.Windows.Forms.TabPage tbDIO;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbFAN;
        private System.Windows.Forms.Label lbPWM;
        private System.Windows.Forms.Label lbTemper;
        private System.Windows.Forms.Label lbVolt;
        private System.Windows.Forms.Label lb5V_;
        private System.Windows.Forms.Label lb12V_;
        private System.Windows.Forms.Label lb12V;
        private System.Windows.Forms.Label lb5V;
        private System.Windows.Forms.Label lb3V;
        private System.Windows.Forms.TextBox txtAI10;
        private System.Windows.Forms.TextBox txtAI9;
        private System.Windows.Forms.Label lbF0;
        private System.Windows.Forms.TextBox txtAI8;
        private System.Windows.Forms.Label lbF1;
        private System.Windows.Forms.Label lbF2;
        private System.Windows.Forms.TextBox txtAI7;
        private System.Windows.Forms.TextBox txtAI6;
        private System.Windows.Forms.TextBox txtAI5;
        private System.Windows.Forms.Label lbT2;
        private System.Windows.Forms.Label lbT1;
        private System.Windows.Forms.Label lbT0;
        private System.Windows.Forms.TextBox txtAI4;
        private System.Windows.Forms.TextBox txtAI3;
        private System.Windows.Forms.TextBox txtAI2;
        private System.Windows.Forms.TextBox txtAI1;
        private System.Windows.Forms.TextBox txtAI0;
        private System.Windows.Forms.TextBox txtAI13;
        private System.Windows.Forms.TextBox txtAI12;
        private System.Windows.Forms.TextBox txtAI11;
        private System.Windows.Forms.Label lbP2;
        private System.Windows.Forms.Label lbP1;
        private System.Windows.Forms.Label lbP0;
        private System.Windows.Forms.TrackBar tk2;
        private System.Windows.Forms.TrackBar tk1;
        private System.Windows.Forms.TrackBar tk0;
        private System.Windows.Forms.TabPage tbEEPROM;
        private System.Windows.Forms.Label lbEEPAddr;
        private System.Windows.Forms.ListBox lstEEP;
        private System.Windows.Forms.DomainUpDown AddIndex;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.TextBox txtEEP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.btnExit = new System.Windows.Forms.Button();
            this.tbConfiguration = new System.Windows.Forms.TabPage();
            this.btnSetting = new System.Windows.Forms.Button();
            this.tbWDT = new System.Windows.Forms.TabPage();
            this.tbAbout = new System.Windows.Forms.TabPage();
            this.lstAbout = new System.Windows.Forms.ListBox();
            this.tabAI = new System.Windows.Forms.TabControl();
            this.tbAI = new System.Windows.Forms.TabPage();
            this.lbFAN = new System.Windows.Forms.Label();
            this.lbPWM = new System.Windows.Forms.Label();
            this.lbTemper = new System.Windows.Forms.Label();
            this.lbVolt = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtAI10 = new System.Windows.Forms.TextBox();
            this.txtAI9 = new System.Windows.Forms.TextBox();
            this.lbF0 = new System.Windows.Forms.Label();
            this.txtAI8 = new System.Windows.Forms.TextBox();
            this.lbF1 = new System.Windows.Forms.Label();
            this.lbF2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtAI13 = new System.Windows.Forms.TextBox();
            this.txtAI12 = new System.Windows.Forms.TextBox();
            this.txtAI11 = new System.Windows.Forms.TextBox();
            this.lbP2 = new System.Windows.Forms.Label();
            this.lbP1 = new System.Windows.Forms.Label();
            this.lbP0 = new System.Windows.Forms.Label();
            this.tk2 = new System.Windows.Forms.TrackBar();
            this.tk1 = new System.Windows.Forms.TrackBar();
            this.tk0 = new System.Windows.Forms.TrackBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtAI7 = new System.Windows.Forms.TextBox();
            this.txtAI6 = new System.Windows.Forms.TextBox();
            this.txtAI5 = new System.Windows.Forms.TextBox();
            this.lbT2 = new System.Windows.Forms.Label();
            this.lbT1 = new System.Windows.Forms.Label();
            this.lbT0 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtAI4 = new System.Windows.Forms.TextBox();
            this.txtAI3 = new System.Windows.Forms.TextBox();
            this.txtAI2 = new System.Windows.Forms.TextBox();
            this.txtAI1 = new System.Windows.Forms.TextBox();
            this.txtAI0 = new System.Windows.Forms.TextBox();
            this.lb5V_ = new System.Windows.Forms.Label();
            this.lb12V_ = new System.Windows.Forms.Label();
            this.lb12V = new System.Windows.Forms.Label();
            this.lb5V = new System.Windows.Forms.Label();
            this.lb3V = new System.Windows.Forms.Label();
            this.tbDIO = new System.Windows.Forms.TabPage();
            this.tbEEPROM = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnWrite = new System.Windows.Forms.Button();
            this.txtEEP = new System.Windows.Forms.TextBox();
            this.AddIndex = new System.Windows.Forms.DomainUpDown();
            this.lbEEPAddr = new System.Windows.Forms.Label();
            this.lstEEP = new System.Windows.Forms.ListBox();
            this.tbEvent = new System.Windows.Forms.TabPage();
            this.ckLogOption = new System.Windows.Forms.CheckBox();
            this.btnSaveEvent = new System.Windows.Forms.Button();
            this.lstEvent = new System.Windows.Forms.ListBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.tbConfiguration.SuspendLayout();
            this.tbAbout.SuspendLayout();
            this.tabAI.SuspendLayout();
            this.tbAI.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbEEPROM.SuspendLayout();
            this.tbEvent.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(3, 367);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(74, 24);
            this.btnExit.TabIndex = 58;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // tbConfiguration
            // 
            this.tbConfiguration.Controls.Add(this.btnSetting);
            this.tbConfiguration.Location = new System.Drawing.Point(4, 25);
            this.tbConfiguration.Name = "tbConfiguration";
            this.tbConfiguration.Size = new System.Drawing.Size(610, 329);
            this.tbConfiguration.Text = "Configuration";
            // 
            // btnSetting
            // 
            this.btnSetting.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnSetting.Location = new System.Drawing.Point(299, 272);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(225, 27);
            this.btnSetting.TabIndex = 60;
            this.btnSetting.Text = "Set Module Configurations";
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // tbWDT
            // 
            this.tbWDT.Location = new System.Drawing.Point(4, 25);
            this.tbWDT.Name = "tbWDT";
            this.tbWDT.Size = new System.Drawing.Size(610, 329);
            this.tbWDT.Text = "WDT";
            // 
            // tbAbout
            // 
            this.tbAbout.Controls.Add(this.lstAbout);
            this.tbAbout.Location = new System.Drawing.Point(4, 25);
            this.tbAbout.Name = "tbAbout";
            this.tbAbout.Size = new System.Drawing.Size(610, 329);
            this.tbAbout.Text = "About";
            // 
            // lstAbout
            // 
            this.lstAbout.Location = new System.Drawing.Point(11, 8);
            this.lstAbout.Name = "lstAbout";
            this.lstAbout.Size = new System.Drawing.Size(591, 242);
            this.lstAbout.TabIndex = 0;
            // 
            // tabAI
            // 
            this.tabAI.Controls.Add(this.tbConfiguration);
            this.tabAI.Controls.Add(this.tbAI);
            this.tabAI.Controls.Add(this.tbDIO);
            this.tabAI.Controls.Add(this.tbWDT);
            this.tabAI.Controls.Add(this.tbEEPROM);
            this.tabAI.Controls.Add(this.tbEvent);
            this.tabAI.Controls.Add(this.tbAbout);
            this.tabAI.Location = new System.Drawing.Point(3, 3);
            this.tabAI.Name = "tabAI";
            this.tabAI.SelectedIndex = 0;
            this.tabAI.Size = new System.Drawing.Size(618, 358);
            this.tabAI.TabIndex = 59;
            // 
            // tbAI
            // 
            this.tbAI.Controls.Add(this.lbFAN);
            this.tbAI.Controls.Add(this.lbPWM);
            this.tbAI.Controls.Add(this.lbTemper);
            this.tbAI.Controls.Add(this.lbVolt);
            this.tbAI.Controls.Add(this.panel4);
            this.tbAI.Controls.Add(this.panel3);
            this.tbAI.Controls.Add(this.panel2);
            this.tbAI.Controls.Add(this.panel1);
            this.tbAI.Location = new System.Drawing.Point(4, 25);
            this.tbAI.Name = "tbAI";
            this.tbAI.Size = new System.Drawing.Size(610, 329);
            this.tbAI.Text = "AI";
            // 
            // lbFAN
            // 
            this.lbFAN.Location = new System.Drawing.Point(383, 5);
            this.lbFAN.Name = "lbFAN";
            this.lbFAN.Size = new System.Drawing.Size(91, 21);
            this.lbFAN.Text = "FAN Speed";
            // 
            // lbPWM
            // 
            this.lbPWM.Location = new System.Drawing.Point(8, 192);
            this.lbPWM.Name = "lbPWM";
            this.lbPWM.Size = new System.Drawing.Size(44, 21);
            this.lbPWM.Text = "PWM";
            // 
            // lbTemper
            // 
            this.lbTemper.Location = new System.Drawing.Point(176, 5);
            this.lbTemper.Name = "lbTemper";
            this.lbTemper.Size = new System.Drawing.Size(91, 21);
            this.lbTemper.Text = "Temperature";
            // 
            // lbVolt
            // 
            this.lbVolt.Location = new System.Drawing.Point(7, 5);
            this.lbVolt.Name = "lbVolt";
            this.lbVolt.Size = new System.Drawing.Size(63, 21);
            this.lbVolt.Text = "Voltage";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtAI10);
            this.panel4.Controls.Add(this.txtAI9);
            this.panel4.Controls.Add(this.lbF0);
            this.panel4.Controls.Add(this.txtAI8);
            this.panel4.Controls.Add(this.lbF1);
            this.panel4.Controls.Add(this.lbF2);
            this.panel4.Location = new System.Drawing.Point(383, 31);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(198, 158);
            // 
            // txtAI10
            // 
            this.txtAI10.Location = new System.Drawing.Point(88, 116);
            this.txtAI10.Name = "txtAI10";
            this.txtAI10.Size = new System.Drawing.Size(77, 23);
            this.txtAI10.TabIndex = 26;
            // 
            // txtAI9
            // 
            this.txtAI9.Location = new System.Drawing.Point(88, 64);
            this.txtAI9.Name = "txtAI9";
            this.txtAI9.Size = new System.Drawing.Size(77, 23);
            this.txtAI9.TabIndex = 25;
            // 
            // lbF0
            // 
            this.lbF0.Location = new System.Drawing.Point(10, 16);
            this.lbF0.Name = "lbF0";
            this.lbF0.Size = new System.Drawing.Size(43, 21);
            this.lbF0.Text = "FAN0";
            // 
            // txtAI8
            // 
            this.txtAI8.Location = new System.Drawing.Point(88, 12);
            this.txtAI8.Name = "txtAI8";
            this.txtAI8.Size = new System.Drawing.Size(77, 23);
            this.txtAI8.TabIndex = 24;
            // 
            // lbF1
            // 
            this.lbF1.Location = new System.Drawing.Point(10, 68);
            this.lbF1.Name = "lbF1";
            this.lbF1.Size = new System.Drawing.Size(43, 21);
            this.lbF1.Text = "FAN1";
            // 
            // lbF2
            // 
            this.lbF2.Location = new System.Drawing.Point(10, 120);
            this.lbF2.Name = "lbF2";
            this.lbF2.Size = new System.Drawing.Size(43, 21);
            this.lbF2.Text = "FAN2";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtAI13);
            this.panel3.Controls.Add(this.txtAI12);
            this.panel3.Controls.Add(this.txtAI11);
            this.panel3.Controls.Add(this.lbP2);
            this.panel3.Controls.Add(this.lbP1);
            this.panel3.Controls.Add(this.lbP0);
            this.panel3.Controls.Add(this.tk2);
            this.panel3.Controls.Add(this.tk1);
            this.panel3.Controls.Add(this.tk0);
            this.panel3.Location = new System.Drawing.Point(3, 216);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(578, 110);
            // 
            // txtAI13
            // 
            this.txtAI13.Location = new System.Drawing.Point(468, 71);
            this.txtAI13.Name = "txtAI13";
            this.txtAI13.Size = new System.Drawing.Size(77, 23);
            this.txtAI13.TabIndex = 32;
            // 
            // txtAI12
            // 
            this.txtAI12.Location = new System.Drawing.Point(468, 40);
            this.txtAI12.Name = "txtAI12";
            this.txtAI12.Size = new System.Drawing.Size(77, 23);
            this.txtAI12.TabIndex = 31;
            // 
            // txtAI11
            // 
            this.txtAI11.Location = new System.Drawing.Point(468, 9);
            this.txtAI11.Name = "txtAI11";
            this.txtAI11.Size = new System.Drawing.Size(77, 23);
            this.txtAI11.TabIndex = 30;
            // 
            // lbP2
            // 
            this.lbP2.Location = new System.Drawing.Point(3, 73);
            this.lbP2.Name = "lbP2";
            this.lbP2.Size = new System.Drawing.Size(43, 21);
            this.lbP2.Text = "PWM2";
            // 
            // lbP1
            // 
            this.lbP1.Location = new System.Drawing.Point(3, 42);
            this.lbP1.Name = "lbP1";
            this.lbP1.Size = new System.Drawing.Size(43, 21);
            this.lbP1.Text = "PWM1";
            // 
            // lbP0
            // 
            this.lbP0.Location = new System.Drawing.Point(3, 11);
            this.lbP0.Name = "lbP0";
            this.lbP0.Size = new System.Drawing.Size(43, 21);
            this.lbP0.Text = "PWM0";
            // 
            // tk2
            // 
            this.tk2.Location = new System.Drawing.Point(52, 73);
            this.tk2.Maximum = 100;
            this.tk2.Name = "tk2";
            this.tk2.Size = new System.Drawing.Size(393, 28);
            this.tk2.TabIndex = 23;
            this.tk2.Tag = "2";
            this.tk2.ValueChanged += new System.EventHandler(this.SendPWM);
            // 
            // tk1
            // 
            this.tk1.Location = new System.Drawing.Point(52, 39);
            this.tk1.Maximum = 100;
            this.tk1.Name = "tk1";
            this.tk1.Size = new System.Drawing.Size(393, 28);
            this.tk1.TabIndex = 22;
            this.tk1.Tag = "1";
            this.tk1.ValueChanged += new System.EventHandler(this.SendPWM);
            // 
            // tk0
            // 
            this.tk0.Location = new System.Drawing.Point(52, 5);
            this.tk0.Maximum = 100;
            this.tk0.Name = "tk0";
            this.tk0.Size = new System.Drawing.Size(393, 28);
            this.tk0.TabIndex = 21;
            this.tk0.Tag = "0";
            this.tk0.ValueChanged += new System.EventHandler(this.SendPWM);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtAI7);
            this.panel2.Controls.Add(this.txtAI6);
            this.panel2.Controls.Add(this.txtAI5);
            this.panel2.Controls.Add(this.lbT2);
            this.panel2.Controls.Add(this.lbT1);
            this.panel2.Controls.Add(this.lbT0);
            this.panel2.Location = new System.Drawing.Point(176, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(184, 160);
            // 
            // txtAI7
            // 
            this.txtAI7.Location = new System.Drawing.Point(107, 118);
            this.txtAI7.Name = "txtAI7";
            this.txtAI7.Size = new System.Drawing.Size(65, 23);
            this.txtAI7.TabIndex = 17;
            // 
            // txtAI6
            // 
            this.txtAI6.Location = new System.Drawing.Point(107, 64);
            this.txtAI6.Name = "txtAI6";
            this.txtAI6.Size = new System.Drawing.Size(65, 23);
            this.txtAI6.TabIndex = 16;
            // 
            // txtAI5
            // 
            this.txtAI5.Location = new System.Drawing.Point(107, 17);
            this.txtAI5.Name = "txtAI5";
            this.txtAI5.Size = new System.Drawing.Size(65, 23);
            this.txtAI5.TabIndex = 15;
            // 
            // lbT2
            // 
            this.lbT2.Location = new System.Drawing.Point(3, 120);
            this.lbT2.Name = "lbT2";
            this.lbT2.Size = new System.Drawing.Size(98, 21);
            this.lbT2.Text = "Temperature2";
            // 
            // lbT1
            // 
            this.lbT1.Location = new System.Drawing.Point(3, 66);
            this.lbT1.Name = "lbT1";
            this.lbT1.Size = new System.Drawing.Size(98, 21);
            this.lbT1.Text = "Temperature1";
            // 
            // lbT0
            // 
            this.lbT0.Location = new System.Drawing.Point(3, 17);
            this.lbT0.Name = "lbT0";
            this.lbT0.Size = new System.Drawing.Size(98, 21);
            this.lbT0.Text = "Temperature0";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtAI4);
            this.panel1.Controls.Add(this.txtAI3);
            this.panel1.Controls.Add(this.txtAI2);
            this.panel1.Controls.Add(this.txtAI1);
            this.panel1.Controls.Add(this.txtAI0);
            this.panel1.Controls.Add(this.lb5V_);
            this.panel1.Controls.Add(this.lb12V_);
            this.panel1.Controls.Add(this.lb12V);
            this.panel1.Controls.Add(this.lb5V);
            this.panel1.Controls.Add(this.lb3V);
            this.panel1.Location = new System.Drawing.Point(6, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(145, 163);
            // 
            // txtAI4
            // 
            this.txtAI4.Location = new System.Drawing.Point(55, 133);
            this.txtAI4.Name = "txtAI4";
            this.txtAI4.Size = new System.Drawing.Size(77, 23);
            this.txtAI4.TabIndex = 13;
            // 
            // txtAI3
            // 
            this.txtAI3.Location = new System.Drawing.Point(55, 100);
            this.txtAI3.Name = "txtAI3";
            this.txtAI3.Size = new System.Drawing.Size(77, 23);
            this.txtAI3.TabIndex = 12;
            // 
            // txtAI2
            // 
            this.txtAI2.Location = new System.Drawing.Point(55, 67);
            this.txtAI2.Name = "txtAI2";
            this.txtAI2.Size = new System.Drawing.Size(77, 23);
            this.txtAI2.TabIndex = 11;
            // 
            // txtAI1
            // 
            this.txtAI1.Location = new System.Drawing.Point(55, 35);
            this.txtAI1.Name = "txtAI1";
            this.txtAI1.Size = new System.Drawing.Size(77, 23);
            this.txtAI1.TabIndex = 10;
            // 
            // txtAI0
            // 
            this.txtAI0.Location = new System.Drawing.Point(55, 3);
            this.txtAI0.Name = "txtAI0";
            this.txtAI0.Size = new System.Drawing.Size(77, 23);
            this.txtAI0.TabIndex = 0;
            // 
            // lb5V_
            // 
            this.lb5V_.Location = new System.Drawing.Point(6, 135);
            this.lb5V_.Name = "lb5V_";
            this.lb5V_.Size = new System.Drawing.Size(43, 21);
            this.lb5V_.Text = "-5V";
            // 
            // lb12V_
            // 
            this.lb12V_.Location = new System.Drawing.Point(6, 102);
            this.lb12V_.Name = "lb12V_";
            this.lb12V_.Size = new System.Drawing.Size(43, 21);
            this.lb12V_.Text = "-12V";
            // 
            // lb12V
            // 
            this.lb12V.Location = new System.Drawing.Point(6, 67);
            this.lb12V.Name = "lb12V";
            this.lb12V.Size = new System.Drawing.Size(43, 21);
            this.lb12V.Text = "12V";
            // 
            // lb5V
            // 
            this.lb5V.Location = new System.Drawing.Point(6, 35);
            this.lb5V.Name = "lb5V";
            this.lb5V.Size = new System.Drawing.Size(43, 21);
            this.lb5V.Text = "5V";
            // 
            // lb3V
            // 
            this.lb3V.Location = new System.Drawing.Point(6, 5);
            this.lb3V.Name = "lb3V";
            this.lb3V.Size = new System.Drawing.Size(43, 21);
            this.lb3V.Text = "3.3V";
            // 
            // tbDIO
            // 
            this.tbDIO.Location = new System.Drawing.Point(4, 25);
            this.tbDIO.Name = "tbDIO";
            this.tbDIO.Size = new System.Drawing.Size(610, 329);
            this.tbDIO.Text = "DIO";
            // 
            // tbEEPROM
            // 
            this.tbEEPROM.Controls.Add(this.label2);
            this.tbEEPROM.Controls.Add(this.label1);
            this.tbEEPROM.Controls.Add(this.btnWrite);
            this.tbEEPROM.Controls.Add(this.txtEEP);
            this.tbEEPROM.Controls.Add(this.AddIndex);
            this.tbEEPROM.Controls.Add(this.lbEEPAddr);
            this.tbEEPROM.Controls.Add(this.lstEEP);
            this.tbEEPROM.Location = new System.Drawing.Point(4, 25);
            this.tbEEPROM.Name = "tbEEPROM";
            this.tbEEPROM.Size = new System.Drawing.Size(610, 329);
            this.tbEEPROM.Text = "EEPROM";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(271, 223);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 18);
            this.label2.Text = "H";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(185, 197);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 19);
            this.label1.Text = "EEPROM Data[Hex]";
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(320, 220);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(62, 23);
            this.btnWrite.TabIndex = 66;
            this.btnWrite.Text = "Write";
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // txtEEP
            // 
            this.txtEEP.Location = new System.Drawing.Point(185, 219);
            this.txtEEP.Name = "txtEEP";
            this.txtEEP.Size = new System.Drawing.Size(76, 23);
            this.txtEEP.TabIndex = 65;
            // 
            // AddIndex
            // 
            this.AddIndex.Items.Add("[00H] ");
            this.AddIndex.Items.Add("[01H] ");
            this.AddIndex.Items.Add("[02H] ");
            this.AddIndex.Items.Add("[03H] ");
            this.AddIndex.Items.Add("[04H] ");
            this.AddIndex.Items.Add("[05H] ");
            this.AddIndex.Items.Add("[06H] ");
            this.AddIndex.Items.Add("[07H] ");
            this.AddIndex.Items.Add("[08H] ");
            this.AddIndex.Items.Add("[09H] ");
            this.AddIndex.Items.Add("[0AH] ");
            this.AddIndex.Items.Add("[0BH] ");
            this.AddIndex.Items.Add("[0CH] ");
            this.AddIndex.Items.Add("[0DH] ");
            this.AddIndex.Items.Add("[0EH] ");
            this.AddIndex.Items.Add("[0FH] ");
            this.AddIndex.Items.Add("[10H] ");
            this.AddIndex.Items.Add("[11H] ");
            this.AddIndex.Items.Add("[12H] ");
            this.AddIndex.Items.Add("[13H] ");
            this.AddIndex.Items.Add("[14H] ");
            this.AddIndex.Items.Add("[15H] ");
            this.AddIndex.Items.Add("[16H] ");
            this.AddIndex.Items.Add("[17H] ");
            this.AddIndex.Items.Add("[18H] ");
            this.AddIndex.Items.Add("[19H] ");
            this.AddIndex.Items.Add("[1AH] ");
            this.AddIndex.Items.Add("[1BH] ");
            this.AddIndex.Items.Add("[1CH] ");
            this.AddIndex.Items.Add("[1DH] ");
            this.AddIndex.Items.Add("[1EH] ");
            this.AddIndex.Items.Add("[1FH] ");
            this.AddIndex.Location = new System.Drawing.Point(53, 219);
            this.AddIndex.Name = "AddIndex";
            this.AddIndex.Size = new System.Drawing.Size(101, 24);
            this.AddIndex.TabIndex = 64;
            this.AddIndex.Text = "[00H]";
            this.AddIndex.SelectedItemChanged += new System.EventHandler(this.AddIndex_SelectedItemChanged);
            // 
            // lbEEPAddr
            // 
            this.lbEEPAddr.Location = new System.Drawing.Point(38, 197);
            this.lbEEPAddr.Name = "lbEEPAddr";
            this.lbEEPAddr.Size = new System.Drawing.Size(127, 19);
            this.lbEEPAddr.Text = "Address[Hex]00~1F";
            // 
            // lstEEP
            // 
            this.lstEEP.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.lstEEP.Location = new System.Drawing.Point(38, 65);
            this.lstEEP.Name = "lstEEP";
            this.lstEEP.Size = new System.Drawing.Size(411, 117);
            this.lstEEP.TabIndex = 62;
            // 
            // tbEvent
            // 
            this.tbEvent.Controls.Add(this.ckLogOption);
            this.tbEvent.Controls.Add(this.btnSaveEvent);
            this.tbEvent.Controls.Add(this.lstEvent);
            this.tbEvent.Controls.Add(this.btnClear);
            this.tbEvent.Location = new System.Drawing.Point(4, 25);
            this.tbEvent.Name = "tbEvent";
            this.tbEvent.Size = new System.Drawing.Size(610, 329);
            this.tbEvent.Text = "Event Log";
            // 
            // ckLogOption
            // 
            this.ckLogOption.Location = new System.Drawing.Point(319, 296);
            this.ckLogOption.Name = "ckLogOption";
            this.ckLogOption.Size = new System.Drawing.Size(147, 15);
            this.ckLogOption.TabIndex = 114;
            this.ckLogOption.Text = "Log All Commands";
            // 
            // btnSaveEvent
            // 
            this.btnSaveEvent.Location = new System.Drawing.Point(7, 294);
            this.btnSaveEvent.Name = "btnSaveEvent";
            this.btnSaveEvent.Size = new System.Drawing.Size(177, 23);
            this.btnSaveEvent.TabIndex = 113;
            this.btnSaveEvent.Text = "Save To path\\Log\\";
            this.btnSaveEvent.Click += new System.EventHandler(this.btnSaveEvent_Click);
            // 
            // lstEvent
            // 
            this.lstEvent.Location = new System.Drawing.Point(3, 3);
            this.lstEvent.Name = "lstEvent";
            this.lstEvent.Size = new System.Drawing.Size(597, 274);
            this.lstEvent.TabIndex = 109;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(190, 293);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(102, 23);
            this.btnClear.TabIndex = 107;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // statusBar
            // 
            this.statusBar.Location = new System.Drawing.Point(0, 397);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(623, 24);
            // 
            // frmWDT03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(623, 421);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.tabAI);
            this.Controls.Add(this.statusBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWDT03";
            this.Text = "frmWDT03";
            this.Load += new System.EventHandler(this.frmWDT03_Load);
            this.Activated += new System.EventHandler(this.frmWDT03_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmWDT03_Closing);
            this.tbConfiguration.ResumeLayout(false);
            this.tbAbout.ResumeLayout(false);
            this.tabAI.ResumeLayout(false);
            this.tbAI.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tbEEPROM.ResumeLayout(false);
            this.tbEvent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
