/*
 * Builds the main window: creates menus, knobs, meters, LEDs and servo inputs, applies localized
 * resource layout, and connects each control's events to this class's handlers.
 */
namespace S_Link
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Resources;

    public partial class MainForm : Form
    {
        /// <summary>
        /// Layout stays suspended on the containers until all controls are configured, then resumes
        /// once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S_Link.MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.SaveAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ProgEndMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ConnectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DisconnectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.WritePMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DefaultMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.LanguageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LanguageEnglishMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LanguageJapanMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LanguageGermanyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LanguageDefaultMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.SettingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.VersionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.endToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.言語設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.helpHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CommandButton1 = new System.Windows.Forms.Button();
            this.CommandButton2 = new System.Windows.Forms.Button();
            this.CommandButton3 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AlarmActiveOff = new System.Windows.Forms.RadioButton();
            this.AlarmActiveOn = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.StopModeHold = new System.Windows.Forms.RadioButton();
            this.StopModeFree = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ServoReverseR = new System.Windows.Forms.RadioButton();
            this.ServoReverseN = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.SmothOff = new System.Windows.Forms.RadioButton();
            this.SmothOn = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.BoostOn = new System.Windows.Forms.RadioButton();
            this.BoostLowOn = new System.Windows.Forms.RadioButton();
            this.Verlabel = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ServoTextBox = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.ResetButton8 = new RoundButton.UserControls.Buttons.RoundButton();
            this.ResetButton9 = new RoundButton.UserControls.Buttons.RoundButton();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.TravelknobR = new KnobControl.KnobControl();
            this.TravelAjustRtextBox = new System.Windows.Forms.TextBox();
            this.TravelknobL = new KnobControl.KnobControl();
            this.TravelAjustLtextBox = new System.Windows.Forms.TextBox();
            this.SydazoLogoPicBox = new System.Windows.Forms.PictureBox();
            this.NeutralTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.DeathBandTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ResetButton3 = new RoundButton.UserControls.Buttons.RoundButton();
            this.DumperKnob = new KnobControl.KnobControl();
            this.DumpertextBox = new System.Windows.Forms.TextBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.ResetButton4 = new RoundButton.UserControls.Buttons.RoundButton();
            this.ResetButton5 = new RoundButton.UserControls.Buttons.RoundButton();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.StretcherTextBox = new System.Windows.Forms.TextBox();
            this.StretcherKnob = new KnobControl.KnobControl();
            this.BosterTextBox = new System.Windows.Forms.TextBox();
            this.StretcherMeter = new VU_MeterLibrary.VuMeter();
            this.BoosterKnob = new KnobControl.KnobControl();
            this.BoosterMeter = new VU_MeterLibrary.VuMeter();
            this.SendPosButton1 = new System.Windows.Forms.Button();
            this.SendPosButton2 = new System.Windows.Forms.Button();
            this.SendPosButton3 = new System.Windows.Forms.Button();
            this.SendPosButton4 = new System.Windows.Forms.Button();
            this.SendPosButton5 = new System.Windows.Forms.Button();
            this.ServoUpDown = new System.Windows.Forms.NumericUpDown();
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.CommandButton4 = new System.Windows.Forms.Button();
            this.ChtextBox = new System.Windows.Forms.TextBox();
            this.CommandButton5 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.DeathBandknob = new KnobControl.KnobControl();
            this.NeutralKnob = new KnobControl.KnobControl();
            this.Sbus2Led = new MyCtrls.Leds.LBLed();
            this.EquIdGroupBox = new UIToolbox.CheckGroupBox();
            this.ServoTypetextBox = new System.Windows.Forms.TextBox();
            this.equidtextbox = new System.Windows.Forms.TextBox();
            this.ResetButton2 = new RoundButton.UserControls.Buttons.RoundButton();
            this.Ciu2Led = new MyCtrls.Leds.LBLed();
            this.SoftStartGroupBox = new UIToolbox.CheckGroupBox();
            this.ResetButton7 = new RoundButton.UserControls.Buttons.RoundButton();
            this.SoftStarttextBox = new System.Windows.Forms.TextBox();
            this.SoftDelayKnob = new KnobControl.KnobControl();
            this.label11 = new System.Windows.Forms.Label();
            this.ResetButton1 = new RoundButton.UserControls.Buttons.RoundButton();
            this.SpeedGroupBox = new UIToolbox.CheckGroupBox();
            this.ResetButton6 = new RoundButton.UserControls.Buttons.RoundButton();
            this.SpeedtextBox = new System.Windows.Forms.TextBox();
            this.SpeedKnob = new KnobControl.KnobControl();
            this.label12 = new System.Windows.Forms.Label();
            this.NeutralScale = new TB.Instruments.SlidingScale();
            this.ServoLed = new MyCtrls.Leds.LBLed();
            this.DigitalPosition = new MyCtrls.Meters.LBDigitalMeter();
            this.aGauge1 = new AGaugeApp.AGauge();
            this.ServoTrackBar = new TrackBar2();
            this.UsbConnecttimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SydazoLogoPicBox)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServoUpDown)).BeginInit();
            this.StatusBar.SuspendLayout();
            this.EquIdGroupBox.SuspendLayout();
            this.SoftStartGroupBox.SuspendLayout();
            this.SpeedGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServoTrackBar)).BeginInit();
            this.SuspendLayout();
            //
            // menuStrip1
            //
            this.menuStrip1.AccessibleDescription = null;
            this.menuStrip1.AccessibleName = null;
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.menuStrip1.BackgroundImage = null;
            this.errorProvider1.SetError(this.menuStrip1, resources.GetString("menuStrip1.Error"));
            this.menuStrip1.Font = null;
            this.errorProvider1.SetIconAlignment(this.menuStrip1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("menuStrip1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.menuStrip1, ((int)(resources.GetObject("menuStrip1.IconPadding"))));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.FileMenu, this.ToolMenu, this.HelpMenu });
            this.menuStrip1.Name = "menuStrip1";
            //
            // FileMenu
            //
            this.FileMenu.AccessibleDescription = null;
            this.FileMenu.AccessibleName = null;
            resources.ApplyResources(this.FileMenu, "FileMenu");
            this.FileMenu.BackgroundImage = null;
            this.FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.OpenMenuItem, this.SaveMenuItem, this.toolStripSeparator2, this.SaveAllMenuItem, this.toolStripSeparator7, this.ProgEndMenuItem });
            this.FileMenu.Name = "FileMenu";
            this.FileMenu.ShortcutKeyDisplayString = null;
            //
            // OpenMenuItem
            //
            this.OpenMenuItem.AccessibleDescription = null;
            this.OpenMenuItem.AccessibleName = null;
            resources.ApplyResources(this.OpenMenuItem, "OpenMenuItem");
            this.OpenMenuItem.BackgroundImage = null;
            this.OpenMenuItem.Name = "OpenMenuItem";
            this.OpenMenuItem.ShortcutKeyDisplayString = null;
            this.OpenMenuItem.Click += new System.EventHandler(this.OpenMenuItem_Click);
            //
            // SaveMenuItem
            //
            this.SaveMenuItem.AccessibleDescription = null;
            this.SaveMenuItem.AccessibleName = null;
            resources.ApplyResources(this.SaveMenuItem, "SaveMenuItem");
            this.SaveMenuItem.BackgroundImage = null;
            this.SaveMenuItem.Name = "SaveMenuItem";
            this.SaveMenuItem.ShortcutKeyDisplayString = null;
            this.SaveMenuItem.Click += new System.EventHandler(this.SaveMenuItem_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.AccessibleDescription = null;
            this.toolStripSeparator2.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            //
            // SaveAllMenuItem
            //
            this.SaveAllMenuItem.AccessibleDescription = null;
            this.SaveAllMenuItem.AccessibleName = null;
            resources.ApplyResources(this.SaveAllMenuItem, "SaveAllMenuItem");
            this.SaveAllMenuItem.BackgroundImage = null;
            this.SaveAllMenuItem.Name = "SaveAllMenuItem";
            this.SaveAllMenuItem.ShortcutKeyDisplayString = null;
            this.SaveAllMenuItem.Click += new System.EventHandler(this.SaveAllMenuItem_Click);
            //
            // toolStripSeparator7
            //
            this.toolStripSeparator7.AccessibleDescription = null;
            this.toolStripSeparator7.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            //
            // ProgEndMenuItem
            //
            this.ProgEndMenuItem.AccessibleDescription = null;
            this.ProgEndMenuItem.AccessibleName = null;
            resources.ApplyResources(this.ProgEndMenuItem, "ProgEndMenuItem");
            this.ProgEndMenuItem.BackgroundImage = null;
            this.ProgEndMenuItem.Name = "ProgEndMenuItem";
            this.ProgEndMenuItem.ShortcutKeyDisplayString = null;
            this.ProgEndMenuItem.Click += new System.EventHandler(this.ProgEndMenuItem_Click);
            //
            // ToolMenu
            //
            this.ToolMenu.AccessibleDescription = null;
            this.ToolMenu.AccessibleName = null;
            resources.ApplyResources(this.ToolMenu, "ToolMenu");
            this.ToolMenu.BackgroundImage = null;
            this.ToolMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ConnectMenuItem, this.DisconnectMenuItem, this.toolStripSeparator8, this.WritePMenuItem, this.DefaultMenuItem, this.toolStripSeparator11, this.LanguageMenuItem, this.toolStripSeparator10, this.SettingMenuItem });
            this.ToolMenu.Name = "ToolMenu";
            this.ToolMenu.ShortcutKeyDisplayString = null;
            //
            // ConnectMenuItem
            //
            this.ConnectMenuItem.AccessibleDescription = null;
            this.ConnectMenuItem.AccessibleName = null;
            resources.ApplyResources(this.ConnectMenuItem, "ConnectMenuItem");
            this.ConnectMenuItem.BackgroundImage = null;
            this.ConnectMenuItem.Name = "ConnectMenuItem";
            this.ConnectMenuItem.ShortcutKeyDisplayString = null;
            this.ConnectMenuItem.Click += new System.EventHandler(this.ConnectMenuItem_Click);
            //
            // DisconnectMenuItem
            //
            this.DisconnectMenuItem.AccessibleDescription = null;
            this.DisconnectMenuItem.AccessibleName = null;
            resources.ApplyResources(this.DisconnectMenuItem, "DisconnectMenuItem");
            this.DisconnectMenuItem.BackgroundImage = null;
            this.DisconnectMenuItem.Name = "DisconnectMenuItem";
            this.DisconnectMenuItem.ShortcutKeyDisplayString = null;
            this.DisconnectMenuItem.Click += new System.EventHandler(this.DisconnectMenuItem_Click);
            //
            // toolStripSeparator8
            //
            this.toolStripSeparator8.AccessibleDescription = null;
            this.toolStripSeparator8.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            //
            // WritePMenuItem
            //
            this.WritePMenuItem.AccessibleDescription = null;
            this.WritePMenuItem.AccessibleName = null;
            resources.ApplyResources(this.WritePMenuItem, "WritePMenuItem");
            this.WritePMenuItem.BackgroundImage = null;
            this.WritePMenuItem.Name = "WritePMenuItem";
            this.WritePMenuItem.ShortcutKeyDisplayString = null;
            this.WritePMenuItem.Click += new System.EventHandler(this.WritePMenuItem_Click);
            //
            // DefaultMenuItem
            //
            this.DefaultMenuItem.AccessibleDescription = null;
            this.DefaultMenuItem.AccessibleName = null;
            resources.ApplyResources(this.DefaultMenuItem, "DefaultMenuItem");
            this.DefaultMenuItem.BackgroundImage = null;
            this.DefaultMenuItem.Name = "DefaultMenuItem";
            this.DefaultMenuItem.ShortcutKeyDisplayString = null;
            this.DefaultMenuItem.Click += new System.EventHandler(this.DefaultMenuItem_Click);
            //
            // toolStripSeparator11
            //
            this.toolStripSeparator11.AccessibleDescription = null;
            this.toolStripSeparator11.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            //
            // LanguageMenuItem
            //
            this.LanguageMenuItem.AccessibleDescription = null;
            this.LanguageMenuItem.AccessibleName = null;
            resources.ApplyResources(this.LanguageMenuItem, "LanguageMenuItem");
            this.LanguageMenuItem.BackgroundImage = null;
            this.LanguageMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.LanguageEnglishMenuItem, this.LanguageJapanMenuItem, this.LanguageGermanyMenuItem, this.LanguageDefaultMenuItem });
            this.LanguageMenuItem.Name = "LanguageMenuItem";
            this.LanguageMenuItem.ShortcutKeyDisplayString = null;
            //
            // LanguageEnglishMenuItem
            //
            this.LanguageEnglishMenuItem.AccessibleDescription = null;
            this.LanguageEnglishMenuItem.AccessibleName = null;
            resources.ApplyResources(this.LanguageEnglishMenuItem, "LanguageEnglishMenuItem");
            this.LanguageEnglishMenuItem.BackgroundImage = null;
            this.LanguageEnglishMenuItem.Name = "LanguageEnglishMenuItem";
            this.LanguageEnglishMenuItem.ShortcutKeyDisplayString = null;
            this.LanguageEnglishMenuItem.Click += new System.EventHandler(this.LanguageEnglishMenuItem_Click);
            //
            // LanguageJapanMenuItem
            //
            this.LanguageJapanMenuItem.AccessibleDescription = null;
            this.LanguageJapanMenuItem.AccessibleName = null;
            resources.ApplyResources(this.LanguageJapanMenuItem, "LanguageJapanMenuItem");
            this.LanguageJapanMenuItem.BackgroundImage = null;
            this.LanguageJapanMenuItem.Name = "LanguageJapanMenuItem";
            this.LanguageJapanMenuItem.ShortcutKeyDisplayString = null;
            this.LanguageJapanMenuItem.Click += new System.EventHandler(this.LanguageJapanMenuItem_Click);
            //
            // LanguageGermanyMenuItem
            //
            this.LanguageGermanyMenuItem.AccessibleDescription = null;
            this.LanguageGermanyMenuItem.AccessibleName = null;
            resources.ApplyResources(this.LanguageGermanyMenuItem, "LanguageGermanyMenuItem");
            this.LanguageGermanyMenuItem.BackgroundImage = null;
            this.LanguageGermanyMenuItem.Name = "LanguageGermanyMenuItem";
            this.LanguageGermanyMenuItem.ShortcutKeyDisplayString = null;
            this.LanguageGermanyMenuItem.Click += new System.EventHandler(this.LanguageGermanyMenuItem_Click);
            //
            // LanguageDefaultMenuItem
            //
            this.LanguageDefaultMenuItem.AccessibleDescription = null;
            this.LanguageDefaultMenuItem.AccessibleName = null;
            resources.ApplyResources(this.LanguageDefaultMenuItem, "LanguageDefaultMenuItem");
            this.LanguageDefaultMenuItem.BackgroundImage = null;
            this.LanguageDefaultMenuItem.Name = "LanguageDefaultMenuItem";
            this.LanguageDefaultMenuItem.ShortcutKeyDisplayString = null;
            this.LanguageDefaultMenuItem.Click += new System.EventHandler(this.LanguageDefaultMenuItem_Click);
            //
            // toolStripSeparator10
            //
            this.toolStripSeparator10.AccessibleDescription = null;
            this.toolStripSeparator10.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            //
            // SettingMenuItem
            //
            this.SettingMenuItem.AccessibleDescription = null;
            this.SettingMenuItem.AccessibleName = null;
            resources.ApplyResources(this.SettingMenuItem, "SettingMenuItem");
            this.SettingMenuItem.BackgroundImage = null;
            this.SettingMenuItem.Name = "SettingMenuItem";
            this.SettingMenuItem.ShortcutKeyDisplayString = null;
            this.SettingMenuItem.Click += new System.EventHandler(this.SettingMenuItem_Click);
            //
            // HelpMenu
            //
            this.HelpMenu.AccessibleDescription = null;
            this.HelpMenu.AccessibleName = null;
            resources.ApplyResources(this.HelpMenu, "HelpMenu");
            this.HelpMenu.BackgroundImage = null;
            this.HelpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.HelpMenuItem, this.toolStripSeparator9, this.VersionMenuItem });
            this.HelpMenu.Name = "HelpMenu";
            this.HelpMenu.ShortcutKeyDisplayString = null;
            //
            // HelpMenuItem
            //
            this.HelpMenuItem.AccessibleDescription = null;
            this.HelpMenuItem.AccessibleName = null;
            resources.ApplyResources(this.HelpMenuItem, "HelpMenuItem");
            this.HelpMenuItem.BackgroundImage = null;
            this.HelpMenuItem.Name = "HelpMenuItem";
            this.HelpMenuItem.ShortcutKeyDisplayString = null;
            this.HelpMenuItem.Click += new System.EventHandler(this.HelpMenuItem_Click);
            //
            // toolStripSeparator9
            //
            this.toolStripSeparator9.AccessibleDescription = null;
            this.toolStripSeparator9.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            //
            // VersionMenuItem
            //
            this.VersionMenuItem.AccessibleDescription = null;
            this.VersionMenuItem.AccessibleName = null;
            resources.ApplyResources(this.VersionMenuItem, "VersionMenuItem");
            this.VersionMenuItem.BackgroundImage = null;
            this.VersionMenuItem.Name = "VersionMenuItem";
            this.VersionMenuItem.ShortcutKeyDisplayString = null;
            this.VersionMenuItem.Click += new System.EventHandler(this.VersionDialog_Click);
            //
            // filefToolStripMenuItem
            //
            this.filefToolStripMenuItem.AccessibleDescription = null;
            this.filefToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.filefToolStripMenuItem, "filefToolStripMenuItem");
            this.filefToolStripMenuItem.BackgroundImage = null;
            this.filefToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.filefToolStripMenuItem.Name = "filefToolStripMenuItem";
            this.filefToolStripMenuItem.ShortcutKeyDisplayString = null;
            //
            // endToolStripMenuItem
            //
            this.endToolStripMenuItem.AccessibleDescription = null;
            this.endToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.endToolStripMenuItem, "endToolStripMenuItem");
            this.endToolStripMenuItem.BackgroundImage = null;
            this.endToolStripMenuItem.Name = "endToolStripMenuItem";
            this.endToolStripMenuItem.ShortcutKeyDisplayString = null;
            //
            // toolStripMenuItem3
            //
            this.toolStripMenuItem3.AccessibleDescription = null;
            this.toolStripMenuItem3.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.BackgroundImage = null;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.ShortcutKeyDisplayString = null;
            //
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.AccessibleDescription = null;
            this.toolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.BackgroundImage = null;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeyDisplayString = null;
            //
            // toolStripMenuItem7
            //
            this.toolStripMenuItem7.AccessibleDescription = null;
            this.toolStripMenuItem7.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            this.toolStripMenuItem7.BackgroundImage = null;
            this.toolStripMenuItem7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.ShortcutKeyDisplayString = null;
            //
            // toolStripMenuItem8
            //
            this.toolStripMenuItem8.AccessibleDescription = null;
            this.toolStripMenuItem8.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
            this.toolStripMenuItem8.BackgroundImage = null;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.ShortcutKeyDisplayString = null;
            //
            // toolStripMenuItem9
            //
            this.toolStripMenuItem9.AccessibleDescription = null;
            this.toolStripMenuItem9.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem9, "toolStripMenuItem9");
            this.toolStripMenuItem9.BackgroundImage = null;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.ShortcutKeyDisplayString = null;
            //
            // 言語設定ToolStripMenuItem
            //
            this.言語設定ToolStripMenuItem.AccessibleDescription = null;
            this.言語設定ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.言語設定ToolStripMenuItem, "言語設定ToolStripMenuItem");
            this.言語設定ToolStripMenuItem.BackgroundImage = null;
            this.言語設定ToolStripMenuItem.Name = "言語設定ToolStripMenuItem";
            this.言語設定ToolStripMenuItem.ShortcutKeyDisplayString = null;
            //
            // ToolSettings
            //
            this.ToolSettings.AccessibleDescription = null;
            this.ToolSettings.AccessibleName = null;
            resources.ApplyResources(this.ToolSettings, "ToolSettings");
            this.ToolSettings.BackgroundImage = null;
            this.ToolSettings.Name = "ToolSettings";
            this.ToolSettings.ShortcutKeyDisplayString = null;
            //
            // helpHToolStripMenuItem
            //
            this.helpHToolStripMenuItem.AccessibleDescription = null;
            this.helpHToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.helpHToolStripMenuItem, "helpHToolStripMenuItem");
            this.helpHToolStripMenuItem.BackgroundImage = null;
            this.helpHToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.helpHToolStripMenuItem.Name = "helpHToolStripMenuItem";
            this.helpHToolStripMenuItem.ShortcutKeyDisplayString = null;
            //
            // toolStripMenuItem2
            //
            this.toolStripMenuItem2.AccessibleDescription = null;
            this.toolStripMenuItem2.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.BackgroundImage = null;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeyDisplayString = null;
            //
            // aboutAToolStripMenuItem
            //
            this.aboutAToolStripMenuItem.AccessibleDescription = null;
            this.aboutAToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.aboutAToolStripMenuItem, "aboutAToolStripMenuItem");
            this.aboutAToolStripMenuItem.BackgroundImage = null;
            this.aboutAToolStripMenuItem.Name = "aboutAToolStripMenuItem";
            this.aboutAToolStripMenuItem.ShortcutKeyDisplayString = null;
            //
            // CommandButton1
            //
            this.CommandButton1.AccessibleDescription = null;
            this.CommandButton1.AccessibleName = null;
            resources.ApplyResources(this.CommandButton1, "CommandButton1");
            this.CommandButton1.BackgroundImage = null;
            this.errorProvider1.SetError(this.CommandButton1, resources.GetString("CommandButton1.Error"));
            this.CommandButton1.Font = null;
            this.errorProvider1.SetIconAlignment(this.CommandButton1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CommandButton1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CommandButton1, ((int)(resources.GetObject("CommandButton1.IconPadding"))));
            this.CommandButton1.Name = "CommandButton1";
            this.CommandButton1.UseVisualStyleBackColor = true;
            //
            // CommandButton2
            //
            this.CommandButton2.AccessibleDescription = null;
            this.CommandButton2.AccessibleName = null;
            resources.ApplyResources(this.CommandButton2, "CommandButton2");
            this.CommandButton2.BackgroundImage = null;
            this.errorProvider1.SetError(this.CommandButton2, resources.GetString("CommandButton2.Error"));
            this.CommandButton2.Font = null;
            this.errorProvider1.SetIconAlignment(this.CommandButton2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CommandButton2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CommandButton2, ((int)(resources.GetObject("CommandButton2.IconPadding"))));
            this.CommandButton2.Name = "CommandButton2";
            this.CommandButton2.UseVisualStyleBackColor = true;
            //
            // CommandButton3
            //
            this.CommandButton3.AccessibleDescription = null;
            this.CommandButton3.AccessibleName = null;
            resources.ApplyResources(this.CommandButton3, "CommandButton3");
            this.CommandButton3.BackgroundImage = null;
            this.errorProvider1.SetError(this.CommandButton3, resources.GetString("CommandButton3.Error"));
            this.CommandButton3.Font = null;
            this.errorProvider1.SetIconAlignment(this.CommandButton3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CommandButton3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CommandButton3, ((int)(resources.GetObject("CommandButton3.IconPadding"))));
            this.CommandButton3.Name = "CommandButton3";
            this.CommandButton3.UseVisualStyleBackColor = true;
            //
            // groupBox1
            //
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.AlarmActiveOff);
            this.groupBox1.Controls.Add(this.AlarmActiveOn);
            this.errorProvider1.SetError(this.groupBox1, resources.GetString("groupBox1.Error"));
            this.groupBox1.Font = null;
            this.errorProvider1.SetIconAlignment(this.groupBox1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBox1, ((int)(resources.GetObject("groupBox1.IconPadding"))));
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            //
            // AlarmActiveOff
            //
            this.AlarmActiveOff.AccessibleDescription = null;
            this.AlarmActiveOff.AccessibleName = null;
            resources.ApplyResources(this.AlarmActiveOff, "AlarmActiveOff");
            this.AlarmActiveOff.BackgroundImage = null;
            this.errorProvider1.SetError(this.AlarmActiveOff, resources.GetString("AlarmActiveOff.Error"));
            this.AlarmActiveOff.Font = null;
            this.errorProvider1.SetIconAlignment(this.AlarmActiveOff, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("AlarmActiveOff.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.AlarmActiveOff, ((int)(resources.GetObject("AlarmActiveOff.IconPadding"))));
            this.AlarmActiveOff.Name = "AlarmActiveOff";
            this.AlarmActiveOff.TabStop = true;
            this.AlarmActiveOff.UseVisualStyleBackColor = true;
            this.AlarmActiveOff.CheckedChanged += new System.EventHandler(this.AlarmActiveOff_CheckedChanged);
            //
            // AlarmActiveOn
            //
            this.AlarmActiveOn.AccessibleDescription = null;
            this.AlarmActiveOn.AccessibleName = null;
            resources.ApplyResources(this.AlarmActiveOn, "AlarmActiveOn");
            this.AlarmActiveOn.BackgroundImage = null;
            this.errorProvider1.SetError(this.AlarmActiveOn, resources.GetString("AlarmActiveOn.Error"));
            this.AlarmActiveOn.Font = null;
            this.errorProvider1.SetIconAlignment(this.AlarmActiveOn, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("AlarmActiveOn.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.AlarmActiveOn, ((int)(resources.GetObject("AlarmActiveOn.IconPadding"))));
            this.AlarmActiveOn.Name = "AlarmActiveOn";
            this.AlarmActiveOn.TabStop = true;
            this.AlarmActiveOn.UseVisualStyleBackColor = true;
            this.AlarmActiveOn.CheckedChanged += new System.EventHandler(this.AlarmActiveOn_CheckedChanged);
            //
            // groupBox2
            //
            this.groupBox2.AccessibleDescription = null;
            this.groupBox2.AccessibleName = null;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackgroundImage = null;
            this.groupBox2.Controls.Add(this.StopModeHold);
            this.groupBox2.Controls.Add(this.StopModeFree);
            this.errorProvider1.SetError(this.groupBox2, resources.GetString("groupBox2.Error"));
            this.groupBox2.Font = null;
            this.errorProvider1.SetIconAlignment(this.groupBox2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBox2, ((int)(resources.GetObject("groupBox2.IconPadding"))));
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            //
            // StopModeHold
            //
            this.StopModeHold.AccessibleDescription = null;
            this.StopModeHold.AccessibleName = null;
            resources.ApplyResources(this.StopModeHold, "StopModeHold");
            this.StopModeHold.BackgroundImage = null;
            this.errorProvider1.SetError(this.StopModeHold, resources.GetString("StopModeHold.Error"));
            this.StopModeHold.Font = null;
            this.errorProvider1.SetIconAlignment(this.StopModeHold, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("StopModeHold.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.StopModeHold, ((int)(resources.GetObject("StopModeHold.IconPadding"))));
            this.StopModeHold.Name = "StopModeHold";
            this.StopModeHold.TabStop = true;
            this.StopModeHold.UseVisualStyleBackColor = true;
            this.StopModeHold.CheckedChanged += new System.EventHandler(this.StopModeHold_CheckedChanged);
            //
            // StopModeFree
            //
            this.StopModeFree.AccessibleDescription = null;
            this.StopModeFree.AccessibleName = null;
            resources.ApplyResources(this.StopModeFree, "StopModeFree");
            this.StopModeFree.BackgroundImage = null;
            this.errorProvider1.SetError(this.StopModeFree, resources.GetString("StopModeFree.Error"));
            this.StopModeFree.Font = null;
            this.errorProvider1.SetIconAlignment(this.StopModeFree, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("StopModeFree.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.StopModeFree, ((int)(resources.GetObject("StopModeFree.IconPadding"))));
            this.StopModeFree.Name = "StopModeFree";
            this.StopModeFree.TabStop = true;
            this.StopModeFree.UseVisualStyleBackColor = true;
            this.StopModeFree.CheckedChanged += new System.EventHandler(this.StopModeFree_CheckedChanged);
            //
            // groupBox3
            //
            this.groupBox3.AccessibleDescription = null;
            this.groupBox3.AccessibleName = null;
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.BackgroundImage = null;
            this.groupBox3.Controls.Add(this.ServoReverseR);
            this.groupBox3.Controls.Add(this.ServoReverseN);
            this.errorProvider1.SetError(this.groupBox3, resources.GetString("groupBox3.Error"));
            this.groupBox3.Font = null;
            this.errorProvider1.SetIconAlignment(this.groupBox3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBox3, ((int)(resources.GetObject("groupBox3.IconPadding"))));
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            //
            // ServoReverseR
            //
            this.ServoReverseR.AccessibleDescription = null;
            this.ServoReverseR.AccessibleName = null;
            resources.ApplyResources(this.ServoReverseR, "ServoReverseR");
            this.ServoReverseR.BackgroundImage = null;
            this.errorProvider1.SetError(this.ServoReverseR, resources.GetString("ServoReverseR.Error"));
            this.ServoReverseR.Font = null;
            this.errorProvider1.SetIconAlignment(this.ServoReverseR, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ServoReverseR.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ServoReverseR, ((int)(resources.GetObject("ServoReverseR.IconPadding"))));
            this.ServoReverseR.Name = "ServoReverseR";
            this.ServoReverseR.TabStop = true;
            this.ServoReverseR.UseVisualStyleBackColor = true;
            this.ServoReverseR.CheckedChanged += new System.EventHandler(this.ServoReverseR_CheckedChanged);
            //
            // ServoReverseN
            //
            this.ServoReverseN.AccessibleDescription = null;
            this.ServoReverseN.AccessibleName = null;
            resources.ApplyResources(this.ServoReverseN, "ServoReverseN");
            this.ServoReverseN.BackgroundImage = null;
            this.errorProvider1.SetError(this.ServoReverseN, resources.GetString("ServoReverseN.Error"));
            this.ServoReverseN.Font = null;
            this.errorProvider1.SetIconAlignment(this.ServoReverseN, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ServoReverseN.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ServoReverseN, ((int)(resources.GetObject("ServoReverseN.IconPadding"))));
            this.ServoReverseN.Name = "ServoReverseN";
            this.ServoReverseN.TabStop = true;
            this.ServoReverseN.UseVisualStyleBackColor = true;
            this.ServoReverseN.CheckedChanged += new System.EventHandler(this.ServoReverseN_CheckedChanged);
            //
            // groupBox4
            //
            this.groupBox4.AccessibleDescription = null;
            this.groupBox4.AccessibleName = null;
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.BackgroundImage = null;
            this.groupBox4.Controls.Add(this.SmothOff);
            this.groupBox4.Controls.Add(this.SmothOn);
            this.errorProvider1.SetError(this.groupBox4, resources.GetString("groupBox4.Error"));
            this.groupBox4.Font = null;
            this.errorProvider1.SetIconAlignment(this.groupBox4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBox4, ((int)(resources.GetObject("groupBox4.IconPadding"))));
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            //
            // SmothOff
            //
            this.SmothOff.AccessibleDescription = null;
            this.SmothOff.AccessibleName = null;
            resources.ApplyResources(this.SmothOff, "SmothOff");
            this.SmothOff.BackgroundImage = null;
            this.errorProvider1.SetError(this.SmothOff, resources.GetString("SmothOff.Error"));
            this.SmothOff.Font = null;
            this.errorProvider1.SetIconAlignment(this.SmothOff, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("SmothOff.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.SmothOff, ((int)(resources.GetObject("SmothOff.IconPadding"))));
            this.SmothOff.Name = "SmothOff";
            this.SmothOff.TabStop = true;
            this.SmothOff.UseVisualStyleBackColor = true;
            this.SmothOff.CheckedChanged += new System.EventHandler(this.SmothOff_CheckedChanged);
            //
            // SmothOn
            //
            this.SmothOn.AccessibleDescription = null;
            this.SmothOn.AccessibleName = null;
            resources.ApplyResources(this.SmothOn, "SmothOn");
            this.SmothOn.BackgroundImage = null;
            this.errorProvider1.SetError(this.SmothOn, resources.GetString("SmothOn.Error"));
            this.SmothOn.Font = null;
            this.errorProvider1.SetIconAlignment(this.SmothOn, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("SmothOn.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.SmothOn, ((int)(resources.GetObject("SmothOn.IconPadding"))));
            this.SmothOn.Name = "SmothOn";
            this.SmothOn.TabStop = true;
            this.SmothOn.UseVisualStyleBackColor = true;
            this.SmothOn.CheckedChanged += new System.EventHandler(this.SmothOn_CheckedChanged);
            //
            // groupBox5
            //
            this.groupBox5.AccessibleDescription = null;
            this.groupBox5.AccessibleName = null;
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.BackgroundImage = null;
            this.groupBox5.Controls.Add(this.BoostOn);
            this.groupBox5.Controls.Add(this.BoostLowOn);
            this.errorProvider1.SetError(this.groupBox5, resources.GetString("groupBox5.Error"));
            this.groupBox5.Font = null;
            this.errorProvider1.SetIconAlignment(this.groupBox5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox5.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBox5, ((int)(resources.GetObject("groupBox5.IconPadding"))));
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            //
            // BoostOn
            //
            this.BoostOn.AccessibleDescription = null;
            this.BoostOn.AccessibleName = null;
            resources.ApplyResources(this.BoostOn, "BoostOn");
            this.BoostOn.BackgroundImage = null;
            this.errorProvider1.SetError(this.BoostOn, resources.GetString("BoostOn.Error"));
            this.BoostOn.Font = null;
            this.errorProvider1.SetIconAlignment(this.BoostOn, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BoostOn.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BoostOn, ((int)(resources.GetObject("BoostOn.IconPadding"))));
            this.BoostOn.Name = "BoostOn";
            this.BoostOn.TabStop = true;
            this.BoostOn.UseVisualStyleBackColor = true;
            this.BoostOn.CheckedChanged += new System.EventHandler(this.BoostOn_CheckedChanged);
            //
            // BoostLowOn
            //
            this.BoostLowOn.AccessibleDescription = null;
            this.BoostLowOn.AccessibleName = null;
            resources.ApplyResources(this.BoostLowOn, "BoostLowOn");
            this.BoostLowOn.BackgroundImage = null;
            this.errorProvider1.SetError(this.BoostLowOn, resources.GetString("BoostLowOn.Error"));
            this.BoostLowOn.Font = null;
            this.errorProvider1.SetIconAlignment(this.BoostLowOn, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BoostLowOn.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BoostLowOn, ((int)(resources.GetObject("BoostLowOn.IconPadding"))));
            this.BoostLowOn.Name = "BoostLowOn";
            this.BoostLowOn.TabStop = true;
            this.BoostLowOn.UseVisualStyleBackColor = true;
            this.BoostLowOn.CheckedChanged += new System.EventHandler(this.BoostLowOn_CheckedChanged);
            //
            // Verlabel
            //
            this.Verlabel.AccessibleDescription = null;
            this.Verlabel.AccessibleName = null;
            resources.ApplyResources(this.Verlabel, "Verlabel");
            this.errorProvider1.SetError(this.Verlabel, resources.GetString("Verlabel.Error"));
            this.Verlabel.Font = null;
            this.errorProvider1.SetIconAlignment(this.Verlabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("Verlabel.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.Verlabel, ((int)(resources.GetObject("Verlabel.IconPadding"))));
            this.Verlabel.Name = "Verlabel";
            //
            // notifyIcon1
            //
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.AccessibleDescription = null;
            this.contextMenuStrip1.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.BackgroundImage = null;
            this.errorProvider1.SetError(this.contextMenuStrip1, resources.GetString("contextMenuStrip1.Error"));
            this.contextMenuStrip1.Font = null;
            this.errorProvider1.SetIconAlignment(this.contextMenuStrip1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("contextMenuStrip1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.contextMenuStrip1, ((int)(resources.GetObject("contextMenuStrip1.IconPadding"))));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            //
            // fileToolStripMenuItem
            //
            this.fileToolStripMenuItem.AccessibleDescription = null;
            this.fileToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            this.fileToolStripMenuItem.BackgroundImage = null;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.ShortcutKeyDisplayString = null;
            //
            // errorProvider1
            //
            this.errorProvider1.ContainerControl = this;
            resources.ApplyResources(this.errorProvider1, "errorProvider1");
            //
            // ServoTextBox
            //
            this.ServoTextBox.AccessibleDescription = null;
            this.ServoTextBox.AccessibleName = null;
            resources.ApplyResources(this.ServoTextBox, "ServoTextBox");
            this.ServoTextBox.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.ServoTextBox.BackgroundImage = null;
            this.ServoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetError(this.ServoTextBox, resources.GetString("ServoTextBox.Error"));
            this.ServoTextBox.Font = null;
            this.errorProvider1.SetIconAlignment(this.ServoTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ServoTextBox.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ServoTextBox, ((int)(resources.GetObject("ServoTextBox.IconPadding"))));
            this.ServoTextBox.Name = "ServoTextBox";
            this.ServoTextBox.ReadOnly = true;
            this.ServoTextBox.ShortcutsEnabled = false;
            this.ServoTextBox.TabStop = false;
            //
            // groupBox8
            //
            this.groupBox8.AccessibleDescription = null;
            this.groupBox8.AccessibleName = null;
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.BackgroundImage = null;
            this.groupBox8.Controls.Add(this.ResetButton8);
            this.groupBox8.Controls.Add(this.ResetButton9);
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.label9);
            this.groupBox8.Controls.Add(this.label8);
            this.groupBox8.Controls.Add(this.label7);
            this.groupBox8.Controls.Add(this.TravelknobR);
            this.groupBox8.Controls.Add(this.TravelAjustRtextBox);
            this.groupBox8.Controls.Add(this.TravelknobL);
            this.groupBox8.Controls.Add(this.TravelAjustLtextBox);
            this.errorProvider1.SetError(this.groupBox8, resources.GetString("groupBox8.Error"));
            this.groupBox8.Font = null;
            this.errorProvider1.SetIconAlignment(this.groupBox8, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox8.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBox8, ((int)(resources.GetObject("groupBox8.IconPadding"))));
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            //
            // ResetButton8
            //
            this.ResetButton8.AccessibleDescription = null;
            this.ResetButton8.AccessibleName = null;
            resources.ApplyResources(this.ResetButton8, "ResetButton8");
            this.ResetButton8.BackColor = System.Drawing.Color.LightGray;
            this.ResetButton8.BackgroundImage = null;
            this.errorProvider1.SetError(this.ResetButton8, resources.GetString("ResetButton8.Error"));
            this.ResetButton8.Font = null;
            this.errorProvider1.SetIconAlignment(this.ResetButton8, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ResetButton8.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ResetButton8, ((int)(resources.GetObject("ResetButton8.IconPadding"))));
            this.ResetButton8.Name = "ResetButton8";
            this.ResetButton8.RecessDepth = 0;
            this.ResetButton8.Text = null;
            this.ResetButton8.UseVisualStyleBackColor = false;
            //
            // ResetButton9
            //
            this.ResetButton9.AccessibleDescription = null;
            this.ResetButton9.AccessibleName = null;
            resources.ApplyResources(this.ResetButton9, "ResetButton9");
            this.ResetButton9.BackColor = System.Drawing.Color.LightGray;
            this.ResetButton9.BackgroundImage = null;
            this.errorProvider1.SetError(this.ResetButton9, resources.GetString("ResetButton9.Error"));
            this.ResetButton9.Font = null;
            this.errorProvider1.SetIconAlignment(this.ResetButton9, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ResetButton9.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ResetButton9, ((int)(resources.GetObject("ResetButton9.IconPadding"))));
            this.ResetButton9.Name = "ResetButton9";
            this.ResetButton9.RecessDepth = 0;
            this.ResetButton9.Text = null;
            this.ResetButton9.UseVisualStyleBackColor = false;
            //
            // label10
            //
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.errorProvider1.SetError(this.label10, resources.GetString("label10.Error"));
            this.label10.Font = null;
            this.errorProvider1.SetIconAlignment(this.label10, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label10.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label10, ((int)(resources.GetObject("label10.IconPadding"))));
            this.label10.Name = "label10";
            //
            // label9
            //
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.errorProvider1.SetError(this.label9, resources.GetString("label9.Error"));
            this.label9.Font = null;
            this.errorProvider1.SetIconAlignment(this.label9, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label9.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label9, ((int)(resources.GetObject("label9.IconPadding"))));
            this.label9.Name = "label9";
            //
            // label8
            //
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.errorProvider1.SetError(this.label8, resources.GetString("label8.Error"));
            this.label8.Font = null;
            this.errorProvider1.SetIconAlignment(this.label8, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label8.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label8, ((int)(resources.GetObject("label8.IconPadding"))));
            this.label8.Name = "label8";
            //
            // label7
            //
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.errorProvider1.SetError(this.label7, resources.GetString("label7.Error"));
            this.label7.Font = null;
            this.errorProvider1.SetIconAlignment(this.label7, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label7.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label7, ((int)(resources.GetObject("label7.IconPadding"))));
            this.label7.Name = "label7";
            //
            // TravelknobR
            //
            this.TravelknobR.AccessibleDescription = null;
            this.TravelknobR.AccessibleName = null;
            resources.ApplyResources(this.TravelknobR, "TravelknobR");
            this.TravelknobR.BackgroundImage = null;
            this.errorProvider1.SetError(this.TravelknobR, resources.GetString("TravelknobR.Error"));
            this.TravelknobR.FillButton = true;
            this.TravelknobR.Font = null;
            this.errorProvider1.SetIconAlignment(this.TravelknobR, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("TravelknobR.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.TravelknobR, ((int)(resources.GetObject("TravelknobR.IconPadding"))));
            this.TravelknobR.KnobColor = System.Drawing.SystemColors.Control;
            this.TravelknobR.KnobEnterColor = System.Drawing.SystemColors.ActiveCaption;
            this.TravelknobR.KnobFillColor = System.Drawing.SystemColors.Control;
            this.TravelknobR.Maximum = 15;
            this.TravelknobR.Minimum = 0;
            this.TravelknobR.Name = "TravelknobR";
            this.TravelknobR.Rotary = true;
            this.TravelknobR.ShowLargeScale = true;
            this.TravelknobR.ShowSmallScale = false;
            this.TravelknobR.Value = 0;
            this.TravelknobR.MouseLeave += new System.EventHandler(this.TravelknobR_MouseLeave);
            this.TravelknobR.ValueChanged += new KnobControl.KnobControl.ValueChangedEventHandler(this.TravelknobR_ValueChanged);
            this.TravelknobR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TravelknobR_MouseClick);
            //
            // TravelAjustRtextBox
            //
            this.TravelAjustRtextBox.AccessibleDescription = null;
            this.TravelAjustRtextBox.AccessibleName = null;
            resources.ApplyResources(this.TravelAjustRtextBox, "TravelAjustRtextBox");
            this.TravelAjustRtextBox.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.TravelAjustRtextBox.BackgroundImage = null;
            this.TravelAjustRtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetError(this.TravelAjustRtextBox, resources.GetString("TravelAjustRtextBox.Error"));
            this.TravelAjustRtextBox.Font = null;
            this.errorProvider1.SetIconAlignment(this.TravelAjustRtextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("TravelAjustRtextBox.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.TravelAjustRtextBox, ((int)(resources.GetObject("TravelAjustRtextBox.IconPadding"))));
            this.TravelAjustRtextBox.Name = "TravelAjustRtextBox";
            this.TravelAjustRtextBox.ReadOnly = true;
            this.TravelAjustRtextBox.ShortcutsEnabled = false;
            this.TravelAjustRtextBox.TabStop = false;
            //
            // TravelknobL
            //
            this.TravelknobL.AccessibleDescription = null;
            this.TravelknobL.AccessibleName = null;
            resources.ApplyResources(this.TravelknobL, "TravelknobL");
            this.TravelknobL.BackgroundImage = null;
            this.errorProvider1.SetError(this.TravelknobL, resources.GetString("TravelknobL.Error"));
            this.TravelknobL.FillButton = true;
            this.TravelknobL.Font = null;
            this.errorProvider1.SetIconAlignment(this.TravelknobL, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("TravelknobL.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.TravelknobL, ((int)(resources.GetObject("TravelknobL.IconPadding"))));
            this.TravelknobL.KnobColor = System.Drawing.SystemColors.Control;
            this.TravelknobL.KnobEnterColor = System.Drawing.SystemColors.ActiveCaption;
            this.TravelknobL.KnobFillColor = System.Drawing.SystemColors.Control;
            this.TravelknobL.Maximum = 15;
            this.TravelknobL.Minimum = 0;
            this.TravelknobL.Name = "TravelknobL";
            this.TravelknobL.Rotary = true;
            this.TravelknobL.ShowLargeScale = true;
            this.TravelknobL.ShowSmallScale = false;
            this.TravelknobL.Value = 0;
            this.TravelknobL.MouseLeave += new System.EventHandler(this.TravelknobL_MouseLeave);
            this.TravelknobL.ValueChanged += new KnobControl.KnobControl.ValueChangedEventHandler(this.TravelknobL_ValueChanged);
            this.TravelknobL.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TravelknobL_MouseClick);
            //
            // TravelAjustLtextBox
            //
            this.TravelAjustLtextBox.AccessibleDescription = null;
            this.TravelAjustLtextBox.AccessibleName = null;
            resources.ApplyResources(this.TravelAjustLtextBox, "TravelAjustLtextBox");
            this.TravelAjustLtextBox.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.TravelAjustLtextBox.BackgroundImage = null;
            this.TravelAjustLtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetError(this.TravelAjustLtextBox, resources.GetString("TravelAjustLtextBox.Error"));
            this.TravelAjustLtextBox.Font = null;
            this.errorProvider1.SetIconAlignment(this.TravelAjustLtextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("TravelAjustLtextBox.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.TravelAjustLtextBox, ((int)(resources.GetObject("TravelAjustLtextBox.IconPadding"))));
            this.TravelAjustLtextBox.Name = "TravelAjustLtextBox";
            this.TravelAjustLtextBox.ReadOnly = true;
            this.TravelAjustLtextBox.ShortcutsEnabled = false;
            this.TravelAjustLtextBox.TabStop = false;
            //
            // SydazoLogoPicBox
            //
            this.SydazoLogoPicBox.AccessibleDescription = null;
            this.SydazoLogoPicBox.AccessibleName = null;
            resources.ApplyResources(this.SydazoLogoPicBox, "SydazoLogoPicBox");
            this.SydazoLogoPicBox.BackColor = System.Drawing.Color.Transparent;
            this.SydazoLogoPicBox.BackgroundImage = null;
            this.errorProvider1.SetError(this.SydazoLogoPicBox, resources.GetString("SydazoLogoPicBox.Error"));
            this.SydazoLogoPicBox.Font = null;
            this.errorProvider1.SetIconAlignment(this.SydazoLogoPicBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("SydazoLogoPicBox.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.SydazoLogoPicBox, ((int)(resources.GetObject("SydazoLogoPicBox.IconPadding"))));
            this.SydazoLogoPicBox.ImageLocation = null;
            this.SydazoLogoPicBox.InitialImage = null;
            this.SydazoLogoPicBox.Name = "SydazoLogoPicBox";
            this.SydazoLogoPicBox.TabStop = false;
            //
            // NeutralTextBox
            //
            this.NeutralTextBox.AccessibleDescription = null;
            this.NeutralTextBox.AccessibleName = null;
            resources.ApplyResources(this.NeutralTextBox, "NeutralTextBox");
            this.NeutralTextBox.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.NeutralTextBox.BackgroundImage = null;
            this.NeutralTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetError(this.NeutralTextBox, resources.GetString("NeutralTextBox.Error"));
            this.NeutralTextBox.Font = null;
            this.errorProvider1.SetIconAlignment(this.NeutralTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("NeutralTextBox.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.NeutralTextBox, ((int)(resources.GetObject("NeutralTextBox.IconPadding"))));
            this.NeutralTextBox.Name = "NeutralTextBox";
            this.NeutralTextBox.ReadOnly = true;
            this.NeutralTextBox.ShortcutsEnabled = false;
            this.NeutralTextBox.TabStop = false;
            //
            // label5
            //
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.errorProvider1.SetError(this.label5, resources.GetString("label5.Error"));
            this.label5.Font = null;
            this.errorProvider1.SetIconAlignment(this.label5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label5.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label5, ((int)(resources.GetObject("label5.IconPadding"))));
            this.label5.Name = "label5";
            //
            // label16
            //
            this.label16.AccessibleDescription = null;
            this.label16.AccessibleName = null;
            resources.ApplyResources(this.label16, "label16");
            this.errorProvider1.SetError(this.label16, resources.GetString("label16.Error"));
            this.label16.Font = null;
            this.errorProvider1.SetIconAlignment(this.label16, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label16.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label16, ((int)(resources.GetObject("label16.IconPadding"))));
            this.label16.Name = "label16";
            //
            // label18
            //
            this.label18.AccessibleDescription = null;
            this.label18.AccessibleName = null;
            resources.ApplyResources(this.label18, "label18");
            this.errorProvider1.SetError(this.label18, resources.GetString("label18.Error"));
            this.label18.Font = null;
            this.errorProvider1.SetIconAlignment(this.label18, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label18.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label18, ((int)(resources.GetObject("label18.IconPadding"))));
            this.label18.Name = "label18";
            //
            // label19
            //
            this.label19.AccessibleDescription = null;
            this.label19.AccessibleName = null;
            resources.ApplyResources(this.label19, "label19");
            this.errorProvider1.SetError(this.label19, resources.GetString("label19.Error"));
            this.label19.Font = null;
            this.errorProvider1.SetIconAlignment(this.label19, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label19.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label19, ((int)(resources.GetObject("label19.IconPadding"))));
            this.label19.Name = "label19";
            //
            // label1
            //
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.errorProvider1.SetError(this.label1, resources.GetString("label1.Error"));
            this.label1.Font = null;
            this.errorProvider1.SetIconAlignment(this.label1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label1, ((int)(resources.GetObject("label1.IconPadding"))));
            this.label1.Name = "label1";
            //
            // DeathBandTextBox
            //
            this.DeathBandTextBox.AccessibleDescription = null;
            this.DeathBandTextBox.AccessibleName = null;
            resources.ApplyResources(this.DeathBandTextBox, "DeathBandTextBox");
            this.DeathBandTextBox.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.DeathBandTextBox.BackgroundImage = null;
            this.DeathBandTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetError(this.DeathBandTextBox, resources.GetString("DeathBandTextBox.Error"));
            this.errorProvider1.SetIconAlignment(this.DeathBandTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("DeathBandTextBox.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.DeathBandTextBox, ((int)(resources.GetObject("DeathBandTextBox.IconPadding"))));
            this.DeathBandTextBox.Name = "DeathBandTextBox";
            this.DeathBandTextBox.ReadOnly = true;
            this.DeathBandTextBox.ShortcutsEnabled = false;
            this.DeathBandTextBox.TabStop = false;
            //
            // label6
            //
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.errorProvider1.SetError(this.label6, resources.GetString("label6.Error"));
            this.label6.Font = null;
            this.errorProvider1.SetIconAlignment(this.label6, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label6.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label6, ((int)(resources.GetObject("label6.IconPadding"))));
            this.label6.Name = "label6";
            //
            // groupBox6
            //
            this.groupBox6.AccessibleDescription = null;
            this.groupBox6.AccessibleName = null;
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.BackgroundImage = null;
            this.groupBox6.Controls.Add(this.ResetButton3);
            this.groupBox6.Controls.Add(this.DumperKnob);
            this.groupBox6.Controls.Add(this.DumpertextBox);
            this.errorProvider1.SetError(this.groupBox6, resources.GetString("groupBox6.Error"));
            this.groupBox6.Font = null;
            this.errorProvider1.SetIconAlignment(this.groupBox6, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox6.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBox6, ((int)(resources.GetObject("groupBox6.IconPadding"))));
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            //
            // ResetButton3
            //
            this.ResetButton3.AccessibleDescription = null;
            this.ResetButton3.AccessibleName = null;
            resources.ApplyResources(this.ResetButton3, "ResetButton3");
            this.ResetButton3.BackColor = System.Drawing.Color.LightGray;
            this.ResetButton3.BackgroundImage = null;
            this.errorProvider1.SetError(this.ResetButton3, resources.GetString("ResetButton3.Error"));
            this.ResetButton3.Font = null;
            this.errorProvider1.SetIconAlignment(this.ResetButton3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ResetButton3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ResetButton3, ((int)(resources.GetObject("ResetButton3.IconPadding"))));
            this.ResetButton3.Name = "ResetButton3";
            this.ResetButton3.RecessDepth = 0;
            this.ResetButton3.Text = null;
            this.ResetButton3.UseVisualStyleBackColor = false;
            //
            // DumperKnob
            //
            this.DumperKnob.AccessibleDescription = null;
            this.DumperKnob.AccessibleName = null;
            resources.ApplyResources(this.DumperKnob, "DumperKnob");
            this.DumperKnob.BackgroundImage = null;
            this.errorProvider1.SetError(this.DumperKnob, resources.GetString("DumperKnob.Error"));
            this.DumperKnob.FillButton = true;
            this.DumperKnob.Font = null;
            this.errorProvider1.SetIconAlignment(this.DumperKnob, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("DumperKnob.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.DumperKnob, ((int)(resources.GetObject("DumperKnob.IconPadding"))));
            this.DumperKnob.KnobColor = System.Drawing.SystemColors.Control;
            this.DumperKnob.KnobEnterColor = System.Drawing.SystemColors.ActiveCaption;
            this.DumperKnob.KnobFillColor = System.Drawing.SystemColors.Control;
            this.DumperKnob.Maximum = 31;
            this.DumperKnob.Minimum = 0;
            this.DumperKnob.Name = "DumperKnob";
            this.DumperKnob.Rotary = true;
            this.DumperKnob.ShowLargeScale = true;
            this.DumperKnob.ShowSmallScale = false;
            this.DumperKnob.Value = 0;
            this.DumperKnob.MouseLeave += new System.EventHandler(this.DumperKnob_MouseLeave);
            this.DumperKnob.ValueChanged += new KnobControl.KnobControl.ValueChangedEventHandler(this.DumperKnob_ValueChanged);
            this.DumperKnob.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DumperKnob_MouseClick);
            //
            // DumpertextBox
            //
            this.DumpertextBox.AccessibleDescription = null;
            this.DumpertextBox.AccessibleName = null;
            resources.ApplyResources(this.DumpertextBox, "DumpertextBox");
            this.DumpertextBox.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.DumpertextBox.BackgroundImage = null;
            this.DumpertextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DumpertextBox.ContextMenuStrip = this.contextMenuStrip2;
            this.errorProvider1.SetError(this.DumpertextBox, resources.GetString("DumpertextBox.Error"));
            this.DumpertextBox.Font = null;
            this.errorProvider1.SetIconAlignment(this.DumpertextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("DumpertextBox.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.DumpertextBox, ((int)(resources.GetObject("DumpertextBox.IconPadding"))));
            this.DumpertextBox.Name = "DumpertextBox";
            this.DumpertextBox.ReadOnly = true;
            this.DumpertextBox.ShortcutsEnabled = false;
            this.DumpertextBox.TabStop = false;
            //
            // contextMenuStrip2
            //
            this.contextMenuStrip2.AccessibleDescription = null;
            this.contextMenuStrip2.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            this.contextMenuStrip2.BackgroundImage = null;
            this.errorProvider1.SetError(this.contextMenuStrip2, resources.GetString("contextMenuStrip2.Error"));
            this.contextMenuStrip2.Font = null;
            this.errorProvider1.SetIconAlignment(this.contextMenuStrip2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("contextMenuStrip2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.contextMenuStrip2, ((int)(resources.GetObject("contextMenuStrip2.IconPadding"))));
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            //
            // groupBox7
            //
            this.groupBox7.AccessibleDescription = null;
            this.groupBox7.AccessibleName = null;
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.BackgroundImage = null;
            this.groupBox7.Controls.Add(this.ResetButton4);
            this.groupBox7.Controls.Add(this.ResetButton5);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.StretcherTextBox);
            this.groupBox7.Controls.Add(this.StretcherKnob);
            this.groupBox7.Controls.Add(this.BosterTextBox);
            this.groupBox7.Controls.Add(this.StretcherMeter);
            this.groupBox7.Controls.Add(this.BoosterKnob);
            this.groupBox7.Controls.Add(this.BoosterMeter);
            this.errorProvider1.SetError(this.groupBox7, resources.GetString("groupBox7.Error"));
            this.groupBox7.Font = null;
            this.errorProvider1.SetIconAlignment(this.groupBox7, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox7.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBox7, ((int)(resources.GetObject("groupBox7.IconPadding"))));
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            //
            // ResetButton4
            //
            this.ResetButton4.AccessibleDescription = null;
            this.ResetButton4.AccessibleName = null;
            resources.ApplyResources(this.ResetButton4, "ResetButton4");
            this.ResetButton4.BackColor = System.Drawing.Color.LightGray;
            this.ResetButton4.BackgroundImage = null;
            this.errorProvider1.SetError(this.ResetButton4, resources.GetString("ResetButton4.Error"));
            this.ResetButton4.Font = null;
            this.errorProvider1.SetIconAlignment(this.ResetButton4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ResetButton4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ResetButton4, ((int)(resources.GetObject("ResetButton4.IconPadding"))));
            this.ResetButton4.Name = "ResetButton4";
            this.ResetButton4.RecessDepth = 0;
            this.ResetButton4.Text = null;
            this.ResetButton4.UseVisualStyleBackColor = false;
            //
            // ResetButton5
            //
            this.ResetButton5.AccessibleDescription = null;
            this.ResetButton5.AccessibleName = null;
            resources.ApplyResources(this.ResetButton5, "ResetButton5");
            this.ResetButton5.BackColor = System.Drawing.Color.LightGray;
            this.ResetButton5.BackgroundImage = null;
            this.errorProvider1.SetError(this.ResetButton5, resources.GetString("ResetButton5.Error"));
            this.ResetButton5.Font = null;
            this.errorProvider1.SetIconAlignment(this.ResetButton5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ResetButton5.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ResetButton5, ((int)(resources.GetObject("ResetButton5.IconPadding"))));
            this.ResetButton5.Name = "ResetButton5";
            this.ResetButton5.RecessDepth = 0;
            this.ResetButton5.Text = null;
            this.ResetButton5.UseVisualStyleBackColor = false;
            //
            // label13
            //
            this.label13.AccessibleDescription = null;
            this.label13.AccessibleName = null;
            resources.ApplyResources(this.label13, "label13");
            this.errorProvider1.SetError(this.label13, resources.GetString("label13.Error"));
            this.label13.Font = null;
            this.errorProvider1.SetIconAlignment(this.label13, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label13.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label13, ((int)(resources.GetObject("label13.IconPadding"))));
            this.label13.Name = "label13";
            //
            // label15
            //
            this.label15.AccessibleDescription = null;
            this.label15.AccessibleName = null;
            resources.ApplyResources(this.label15, "label15");
            this.errorProvider1.SetError(this.label15, resources.GetString("label15.Error"));
            this.label15.Font = null;
            this.errorProvider1.SetIconAlignment(this.label15, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label15.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label15, ((int)(resources.GetObject("label15.IconPadding"))));
            this.label15.Name = "label15";
            //
            // label3
            //
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.errorProvider1.SetError(this.label3, resources.GetString("label3.Error"));
            this.label3.Font = null;
            this.errorProvider1.SetIconAlignment(this.label3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label3, ((int)(resources.GetObject("label3.IconPadding"))));
            this.label3.Name = "label3";
            //
            // label4
            //
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.errorProvider1.SetError(this.label4, resources.GetString("label4.Error"));
            this.label4.Font = null;
            this.errorProvider1.SetIconAlignment(this.label4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label4, ((int)(resources.GetObject("label4.IconPadding"))));
            this.label4.Name = "label4";
            //
            // StretcherTextBox
            //
            this.StretcherTextBox.AccessibleDescription = null;
            this.StretcherTextBox.AccessibleName = null;
            resources.ApplyResources(this.StretcherTextBox, "StretcherTextBox");
            this.StretcherTextBox.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.StretcherTextBox.BackgroundImage = null;
            this.StretcherTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetError(this.StretcherTextBox, resources.GetString("StretcherTextBox.Error"));
            this.StretcherTextBox.Font = null;
            this.errorProvider1.SetIconAlignment(this.StretcherTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("StretcherTextBox.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.StretcherTextBox, ((int)(resources.GetObject("StretcherTextBox.IconPadding"))));
            this.StretcherTextBox.Name = "StretcherTextBox";
            this.StretcherTextBox.ReadOnly = true;
            this.StretcherTextBox.ShortcutsEnabled = false;
            this.StretcherTextBox.TabStop = false;
            //
            // StretcherKnob
            //
            this.StretcherKnob.AccessibleDescription = null;
            this.StretcherKnob.AccessibleName = null;
            resources.ApplyResources(this.StretcherKnob, "StretcherKnob");
            this.StretcherKnob.BackgroundImage = null;
            this.errorProvider1.SetError(this.StretcherKnob, resources.GetString("StretcherKnob.Error"));
            this.StretcherKnob.FillButton = false;
            this.StretcherKnob.Font = null;
            this.errorProvider1.SetIconAlignment(this.StretcherKnob, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("StretcherKnob.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.StretcherKnob, ((int)(resources.GetObject("StretcherKnob.IconPadding"))));
            this.StretcherKnob.KnobColor = System.Drawing.SystemColors.Control;
            this.StretcherKnob.KnobEnterColor = System.Drawing.SystemColors.Control;
            this.StretcherKnob.KnobFillColor = System.Drawing.SystemColors.Control;
            this.StretcherKnob.Maximum = 15;
            this.StretcherKnob.Minimum = 0;
            this.StretcherKnob.Name = "StretcherKnob";
            this.StretcherKnob.Rotary = false;
            this.StretcherKnob.ShowLargeScale = true;
            this.StretcherKnob.ShowSmallScale = false;
            this.StretcherKnob.Value = 0;
            this.StretcherKnob.MouseLeave += new System.EventHandler(this.StretcherKnob_MouseLeave);
            this.StretcherKnob.ValueChanged += new KnobControl.KnobControl.ValueChangedEventHandler(this.StretcherKnob_ValueChanged_1);
            this.StretcherKnob.MouseClick += new System.Windows.Forms.MouseEventHandler(this.StretcherKnob_MouseClick);
            //
            // BosterTextBox
            //
            this.BosterTextBox.AccessibleDescription = null;
            this.BosterTextBox.AccessibleName = null;
            resources.ApplyResources(this.BosterTextBox, "BosterTextBox");
            this.BosterTextBox.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.BosterTextBox.BackgroundImage = null;
            this.BosterTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetError(this.BosterTextBox, resources.GetString("BosterTextBox.Error"));
            this.BosterTextBox.Font = null;
            this.errorProvider1.SetIconAlignment(this.BosterTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BosterTextBox.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BosterTextBox, ((int)(resources.GetObject("BosterTextBox.IconPadding"))));
            this.BosterTextBox.Name = "BosterTextBox";
            this.BosterTextBox.ReadOnly = true;
            this.BosterTextBox.ShortcutsEnabled = false;
            this.BosterTextBox.TabStop = false;
            //
            // StretcherMeter
            //
            this.StretcherMeter.AccessibleDescription = null;
            this.StretcherMeter.AccessibleName = null;
            this.StretcherMeter.AnalogMeter = true;
            resources.ApplyResources(this.StretcherMeter, "StretcherMeter");
            this.StretcherMeter.BackColor = System.Drawing.Color.Transparent;
            this.StretcherMeter.BackgroundImage = null;
            this.StretcherMeter.DialBackground = System.Drawing.Color.Transparent;
            this.StretcherMeter.DialTextNegative = System.Drawing.Color.Red;
            this.StretcherMeter.DialTextPositive = System.Drawing.Color.Black;
            this.StretcherMeter.DialTextZero = System.Drawing.Color.DarkGreen;
            this.errorProvider1.SetError(this.StretcherMeter, resources.GetString("StretcherMeter.Error"));
            this.errorProvider1.SetIconAlignment(this.StretcherMeter, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("StretcherMeter.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.StretcherMeter, ((int)(resources.GetObject("StretcherMeter.IconPadding"))));
            this.StretcherMeter.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.StretcherMeter.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.StretcherMeter.Led1Count = 5;
            this.StretcherMeter.Led2ColorOff = System.Drawing.Color.Olive;
            this.StretcherMeter.Led2ColorOn = System.Drawing.Color.Yellow;
            this.StretcherMeter.Led2Count = 5;
            this.StretcherMeter.Led3ColorOff = System.Drawing.Color.Maroon;
            this.StretcherMeter.Led3ColorOn = System.Drawing.Color.Red;
            this.StretcherMeter.Led3Count = 5;
            this.StretcherMeter.LedSize = new System.Drawing.Size(6, 14);
            this.StretcherMeter.LedSpace = 5;
            this.StretcherMeter.Level = 0;
            this.StretcherMeter.LevelMax = 15;
            this.StretcherMeter.MeterScale = VU_MeterLibrary.MeterScale.Full_270;
            this.StretcherMeter.Name = "StretcherMeter";
            this.StretcherMeter.NeedleColor = System.Drawing.Color.Black;
            this.StretcherMeter.PeakHold = false;
            this.StretcherMeter.Peakms = 1000;
            this.StretcherMeter.PeakNeedleColor = System.Drawing.Color.Red;
            this.StretcherMeter.ShowDialOnly = false;
            this.StretcherMeter.ShowLedPeak = false;
            this.StretcherMeter.ShowTextInDial = true;
            this.StretcherMeter.TextInDial = new string[] { "x0.125", "x0.5", "x0.87", "x1.5", "x3", "x8" };
            this.StretcherMeter.UseLedLight = true;
            this.StretcherMeter.VerticalBar = false;
            this.StretcherMeter.VuText = "";
            //
            // BoosterKnob
            //
            this.BoosterKnob.AccessibleDescription = null;
            this.BoosterKnob.AccessibleName = null;
            resources.ApplyResources(this.BoosterKnob, "BoosterKnob");
            this.BoosterKnob.BackgroundImage = null;
            this.errorProvider1.SetError(this.BoosterKnob, resources.GetString("BoosterKnob.Error"));
            this.BoosterKnob.FillButton = false;
            this.BoosterKnob.Font = null;
            this.errorProvider1.SetIconAlignment(this.BoosterKnob, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BoosterKnob.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BoosterKnob, ((int)(resources.GetObject("BoosterKnob.IconPadding"))));
            this.BoosterKnob.KnobColor = System.Drawing.SystemColors.Control;
            this.BoosterKnob.KnobEnterColor = System.Drawing.SystemColors.Control;
            this.BoosterKnob.KnobFillColor = System.Drawing.SystemColors.Control;
            this.BoosterKnob.Maximum = 15;
            this.BoosterKnob.Minimum = 0;
            this.BoosterKnob.Name = "BoosterKnob";
            this.BoosterKnob.Rotary = false;
            this.BoosterKnob.ShowLargeScale = true;
            this.BoosterKnob.ShowSmallScale = false;
            this.BoosterKnob.Value = 0;
            this.BoosterKnob.MouseLeave += new System.EventHandler(this.BoosterKnob_MouseLeave);
            this.BoosterKnob.ValueChanged += new KnobControl.KnobControl.ValueChangedEventHandler(this.BoosterKnob_ValueChanged);
            this.BoosterKnob.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BoosterKnob_MouseClick);
            //
            // BoosterMeter
            //
            this.BoosterMeter.AccessibleDescription = null;
            this.BoosterMeter.AccessibleName = null;
            this.BoosterMeter.AnalogMeter = true;
            resources.ApplyResources(this.BoosterMeter, "BoosterMeter");
            this.BoosterMeter.BackColor = System.Drawing.Color.Transparent;
            this.BoosterMeter.BackgroundImage = null;
            this.BoosterMeter.DialBackground = System.Drawing.Color.Transparent;
            this.BoosterMeter.DialTextNegative = System.Drawing.Color.Red;
            this.BoosterMeter.DialTextPositive = System.Drawing.Color.Black;
            this.BoosterMeter.DialTextZero = System.Drawing.Color.DarkGreen;
            this.errorProvider1.SetError(this.BoosterMeter, resources.GetString("BoosterMeter.Error"));
            this.errorProvider1.SetIconAlignment(this.BoosterMeter, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BoosterMeter.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.BoosterMeter, ((int)(resources.GetObject("BoosterMeter.IconPadding"))));
            this.BoosterMeter.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.BoosterMeter.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.BoosterMeter.Led1Count = 5;
            this.BoosterMeter.Led2ColorOff = System.Drawing.Color.Olive;
            this.BoosterMeter.Led2ColorOn = System.Drawing.Color.Yellow;
            this.BoosterMeter.Led2Count = 5;
            this.BoosterMeter.Led3ColorOff = System.Drawing.Color.Maroon;
            this.BoosterMeter.Led3ColorOn = System.Drawing.Color.Red;
            this.BoosterMeter.Led3Count = 5;
            this.BoosterMeter.LedSize = new System.Drawing.Size(6, 14);
            this.BoosterMeter.LedSpace = 5;
            this.BoosterMeter.Level = 0;
            this.BoosterMeter.LevelMax = 15;
            this.BoosterMeter.MeterScale = VU_MeterLibrary.MeterScale.Full_270;
            this.BoosterMeter.Name = "BoosterMeter";
            this.BoosterMeter.NeedleColor = System.Drawing.Color.DimGray;
            this.BoosterMeter.PeakHold = false;
            this.BoosterMeter.Peakms = 1000;
            this.BoosterMeter.PeakNeedleColor = System.Drawing.Color.Red;
            this.BoosterMeter.ShowDialOnly = false;
            this.BoosterMeter.ShowLedPeak = false;
            this.BoosterMeter.ShowTextInDial = true;
            this.BoosterMeter.TextInDial = new string[] { "3%", "6%", "12%", "18%", "30%", "45%" };
            this.BoosterMeter.UseLedLight = true;
            this.BoosterMeter.VerticalBar = false;
            this.BoosterMeter.VuText = "";
            //
            // SendPosButton1
            //
            this.SendPosButton1.AccessibleDescription = null;
            this.SendPosButton1.AccessibleName = null;
            resources.ApplyResources(this.SendPosButton1, "SendPosButton1");
            this.SendPosButton1.BackgroundImage = null;
            this.errorProvider1.SetError(this.SendPosButton1, resources.GetString("SendPosButton1.Error"));
            this.SendPosButton1.Font = null;
            this.errorProvider1.SetIconAlignment(this.SendPosButton1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("SendPosButton1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.SendPosButton1, ((int)(resources.GetObject("SendPosButton1.IconPadding"))));
            this.SendPosButton1.Name = "SendPosButton1";
            this.SendPosButton1.UseVisualStyleBackColor = true;
            //
            // SendPosButton2
            //
            this.SendPosButton2.AccessibleDescription = null;
            this.SendPosButton2.AccessibleName = null;
            resources.ApplyResources(this.SendPosButton2, "SendPosButton2");
            this.SendPosButton2.BackgroundImage = null;
            this.errorProvider1.SetError(this.SendPosButton2, resources.GetString("SendPosButton2.Error"));
            this.SendPosButton2.Font = null;
            this.errorProvider1.SetIconAlignment(this.SendPosButton2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("SendPosButton2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.SendPosButton2, ((int)(resources.GetObject("SendPosButton2.IconPadding"))));
            this.SendPosButton2.Name = "SendPosButton2";
            this.SendPosButton2.UseVisualStyleBackColor = true;
            //
            // SendPosButton3
            //
            this.SendPosButton3.AccessibleDescription = null;
            this.SendPosButton3.AccessibleName = null;
            resources.ApplyResources(this.SendPosButton3, "SendPosButton3");
            this.SendPosButton3.BackgroundImage = null;
            this.errorProvider1.SetError(this.SendPosButton3, resources.GetString("SendPosButton3.Error"));
            this.SendPosButton3.Font = null;
            this.errorProvider1.SetIconAlignment(this.SendPosButton3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("SendPosButton3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.SendPosButton3, ((int)(resources.GetObject("SendPosButton3.IconPadding"))));
            this.SendPosButton3.Name = "SendPosButton3";
            this.SendPosButton3.UseVisualStyleBackColor = true;
            //
            // SendPosButton4
            //
            this.SendPosButton4.AccessibleDescription = null;
            this.SendPosButton4.AccessibleName = null;
            resources.ApplyResources(this.SendPosButton4, "SendPosButton4");
            this.SendPosButton4.BackgroundImage = null;
            this.errorProvider1.SetError(this.SendPosButton4, resources.GetString("SendPosButton4.Error"));
            this.SendPosButton4.Font = null;
            this.errorProvider1.SetIconAlignment(this.SendPosButton4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("SendPosButton4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.SendPosButton4, ((int)(resources.GetObject("SendPosButton4.IconPadding"))));
            this.SendPosButton4.Name = "SendPosButton4";
            this.SendPosButton4.UseVisualStyleBackColor = true;
            //
            // SendPosButton5
            //
            this.SendPosButton5.AccessibleDescription = null;
            this.SendPosButton5.AccessibleName = null;
            resources.ApplyResources(this.SendPosButton5, "SendPosButton5");
            this.SendPosButton5.BackgroundImage = null;
            this.errorProvider1.SetError(this.SendPosButton5, resources.GetString("SendPosButton5.Error"));
            this.SendPosButton5.Font = null;
            this.errorProvider1.SetIconAlignment(this.SendPosButton5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("SendPosButton5.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.SendPosButton5, ((int)(resources.GetObject("SendPosButton5.IconPadding"))));
            this.SendPosButton5.Name = "SendPosButton5";
            this.SendPosButton5.UseVisualStyleBackColor = true;
            //
            // ServoUpDown
            //
            this.ServoUpDown.AccessibleDescription = null;
            this.ServoUpDown.AccessibleName = null;
            resources.ApplyResources(this.ServoUpDown, "ServoUpDown");
            this.ServoUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetError(this.ServoUpDown, resources.GetString("ServoUpDown.Error"));
            this.ServoUpDown.Font = null;
            this.errorProvider1.SetIconAlignment(this.ServoUpDown, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ServoUpDown.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ServoUpDown, ((int)(resources.GetObject("ServoUpDown.IconPadding"))));
            this.ServoUpDown.Maximum = new decimal(new int[] { 2220, 0, 0, 0 });
            this.ServoUpDown.Minimum = new decimal(new int[] { 880, 0, 0, 0 });
            this.ServoUpDown.Name = "ServoUpDown";
            this.ServoUpDown.Value = new decimal(new int[] { 1520, 0, 0, 0 });
            this.ServoUpDown.ValueChanged += new System.EventHandler(this.ServoUpDown_ValueChanged);
            //
            // StatusBar
            //
            this.StatusBar.AccessibleDescription = null;
            this.StatusBar.AccessibleName = null;
            resources.ApplyResources(this.StatusBar, "StatusBar");
            this.StatusBar.BackColor = System.Drawing.SystemColors.Control;
            this.StatusBar.BackgroundImage = null;
            this.errorProvider1.SetError(this.StatusBar, resources.GetString("StatusBar.Error"));
            this.StatusBar.Font = null;
            this.errorProvider1.SetIconAlignment(this.StatusBar, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("StatusBar.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.StatusBar, ((int)(resources.GetObject("StatusBar.IconPadding"))));
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripStatusLabel1, this.toolStripStatusLabel2 });
            this.StatusBar.Name = "StatusBar";
            //
            // toolStripStatusLabel1
            //
            this.toolStripStatusLabel1.AccessibleDescription = null;
            this.toolStripStatusLabel1.AccessibleName = null;
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.BackgroundImage = null;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            //
            // toolStripStatusLabel2
            //
            this.toolStripStatusLabel2.AccessibleDescription = null;
            this.toolStripStatusLabel2.AccessibleName = null;
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.BackgroundImage = null;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            //
            // CommandButton4
            //
            this.CommandButton4.AccessibleDescription = null;
            this.CommandButton4.AccessibleName = null;
            resources.ApplyResources(this.CommandButton4, "CommandButton4");
            this.CommandButton4.BackgroundImage = null;
            this.errorProvider1.SetError(this.CommandButton4, resources.GetString("CommandButton4.Error"));
            this.CommandButton4.Font = null;
            this.errorProvider1.SetIconAlignment(this.CommandButton4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CommandButton4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CommandButton4, ((int)(resources.GetObject("CommandButton4.IconPadding"))));
            this.CommandButton4.Name = "CommandButton4";
            this.CommandButton4.UseVisualStyleBackColor = true;
            //
            // ChtextBox
            //
            this.ChtextBox.AccessibleDescription = null;
            this.ChtextBox.AccessibleName = null;
            resources.ApplyResources(this.ChtextBox, "ChtextBox");
            this.ChtextBox.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.ChtextBox.BackgroundImage = null;
            this.ChtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetError(this.ChtextBox, resources.GetString("ChtextBox.Error"));
            this.ChtextBox.Font = null;
            this.errorProvider1.SetIconAlignment(this.ChtextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ChtextBox.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ChtextBox, ((int)(resources.GetObject("ChtextBox.IconPadding"))));
            this.ChtextBox.Name = "ChtextBox";
            this.ChtextBox.ReadOnly = true;
            this.ChtextBox.ShortcutsEnabled = false;
            this.ChtextBox.TabStop = false;
            //
            // CommandButton5
            //
            this.CommandButton5.AccessibleDescription = null;
            this.CommandButton5.AccessibleName = null;
            resources.ApplyResources(this.CommandButton5, "CommandButton5");
            this.CommandButton5.BackgroundImage = null;
            this.errorProvider1.SetError(this.CommandButton5, resources.GetString("CommandButton5.Error"));
            this.CommandButton5.Font = null;
            this.errorProvider1.SetIconAlignment(this.CommandButton5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("CommandButton5.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.CommandButton5, ((int)(resources.GetObject("CommandButton5.IconPadding"))));
            this.CommandButton5.Name = "CommandButton5";
            this.CommandButton5.UseVisualStyleBackColor = true;
            //
            // label2
            //
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.errorProvider1.SetError(this.label2, resources.GetString("label2.Error"));
            this.label2.Font = null;
            this.errorProvider1.SetIconAlignment(this.label2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label2, ((int)(resources.GetObject("label2.IconPadding"))));
            this.label2.Name = "label2";
            //
            // DeathBandknob
            //
            this.DeathBandknob.AccessibleDescription = null;
            this.DeathBandknob.AccessibleName = null;
            resources.ApplyResources(this.DeathBandknob, "DeathBandknob");
            this.DeathBandknob.BackgroundImage = null;
            this.errorProvider1.SetError(this.DeathBandknob, resources.GetString("DeathBandknob.Error"));
            this.DeathBandknob.FillButton = true;
            this.DeathBandknob.Font = null;
            this.errorProvider1.SetIconAlignment(this.DeathBandknob, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("DeathBandknob.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.DeathBandknob, ((int)(resources.GetObject("DeathBandknob.IconPadding"))));
            this.DeathBandknob.KnobColor = System.Drawing.SystemColors.Control;
            this.DeathBandknob.KnobEnterColor = System.Drawing.SystemColors.ActiveCaption;
            this.DeathBandknob.KnobFillColor = System.Drawing.SystemColors.Control;
            this.DeathBandknob.Maximum = 32;
            this.DeathBandknob.Minimum = 0;
            this.DeathBandknob.Name = "DeathBandknob";
            this.DeathBandknob.Rotary = true;
            this.DeathBandknob.ShowLargeScale = true;
            this.DeathBandknob.ShowSmallScale = false;
            this.DeathBandknob.Value = 0;
            this.DeathBandknob.MouseLeave += new System.EventHandler(this.DeathBandknob_MouseLeave);
            this.DeathBandknob.ValueChanged += new KnobControl.KnobControl.ValueChangedEventHandler(this.DeathBandknob_ValueChanged);
            this.DeathBandknob.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DeathBandknob_MouseClick);
            //
            // NeutralKnob
            //
            this.NeutralKnob.AccessibleDescription = null;
            this.NeutralKnob.AccessibleName = null;
            resources.ApplyResources(this.NeutralKnob, "NeutralKnob");
            this.NeutralKnob.BackgroundImage = null;
            this.errorProvider1.SetError(this.NeutralKnob, resources.GetString("NeutralKnob.Error"));
            this.NeutralKnob.FillButton = true;
            this.NeutralKnob.Font = null;
            this.errorProvider1.SetIconAlignment(this.NeutralKnob, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("NeutralKnob.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.NeutralKnob, ((int)(resources.GetObject("NeutralKnob.IconPadding"))));
            this.NeutralKnob.KnobColor = System.Drawing.SystemColors.Control;
            this.NeutralKnob.KnobEnterColor = System.Drawing.SystemColors.ActiveCaption;
            this.NeutralKnob.KnobFillColor = System.Drawing.SystemColors.Control;
            this.NeutralKnob.Maximum = 15;
            this.NeutralKnob.Minimum = 0;
            this.NeutralKnob.Name = "NeutralKnob";
            this.NeutralKnob.Rotary = true;
            this.NeutralKnob.ShowLargeScale = true;
            this.NeutralKnob.ShowSmallScale = false;
            this.NeutralKnob.Value = 0;
            this.NeutralKnob.MouseLeave += new System.EventHandler(this.NeutralKnob_MouseLeave);
            this.NeutralKnob.ValueChanged += new KnobControl.KnobControl.ValueChangedEventHandler(this.NeutralKnob_ValueChanged);
            this.NeutralKnob.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NeutralKnob_MouseClick);
            //
            // Sbus2Led
            //
            this.Sbus2Led.AccessibleDescription = null;
            this.Sbus2Led.AccessibleName = null;
            resources.ApplyResources(this.Sbus2Led, "Sbus2Led");
            this.Sbus2Led.BackColor = System.Drawing.Color.Transparent;
            this.Sbus2Led.BackgroundImage = null;
            this.Sbus2Led.BlinkInterval = 500;
            this.errorProvider1.SetError(this.Sbus2Led, resources.GetString("Sbus2Led.Error"));
            this.Sbus2Led.Font = null;
            this.errorProvider1.SetIconAlignment(this.Sbus2Led, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("Sbus2Led.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.Sbus2Led, ((int)(resources.GetObject("Sbus2Led.IconPadding"))));
            this.Sbus2Led.Label = "S.BUS2";
            this.Sbus2Led.LabelPosition = MyCtrls.Leds.LBLed.LedLabelPosition.ExternalRight;
            this.Sbus2Led.LedColor = System.Drawing.Color.LimeGreen;
            this.Sbus2Led.LedSize = new System.Drawing.SizeF(9F, 9F);
            this.Sbus2Led.Name = "Sbus2Led";
            this.Sbus2Led.Renderer = null;
            this.Sbus2Led.State = MyCtrls.Leds.LBLed.LedState.Off;
            this.Sbus2Led.Style = MyCtrls.Leds.LBLed.LedStyle.Vintage;
            this.Sbus2Led.TabStop = false;
            //
            // EquIdGroupBox
            //
            this.EquIdGroupBox.AccessibleDescription = null;
            this.EquIdGroupBox.AccessibleName = null;
            resources.ApplyResources(this.EquIdGroupBox, "EquIdGroupBox");
            this.EquIdGroupBox.BackgroundImage = null;
            this.EquIdGroupBox.Controls.Add(this.ServoTypetextBox);
            this.EquIdGroupBox.Controls.Add(this.equidtextbox);
            this.errorProvider1.SetError(this.EquIdGroupBox, resources.GetString("EquIdGroupBox.Error"));
            this.EquIdGroupBox.Font = null;
            this.errorProvider1.SetIconAlignment(this.EquIdGroupBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("EquIdGroupBox.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.EquIdGroupBox, ((int)(resources.GetObject("EquIdGroupBox.IconPadding"))));
            this.EquIdGroupBox.Name = "EquIdGroupBox";
            this.EquIdGroupBox.TabStop = false;
            this.EquIdGroupBox.CheckedChanged += new System.EventHandler(this.EquIdGroupBox_CheckedChanged);
            //
            // ServoTypetextBox
            //
            this.ServoTypetextBox.AccessibleDescription = null;
            this.ServoTypetextBox.AccessibleName = null;
            resources.ApplyResources(this.ServoTypetextBox, "ServoTypetextBox");
            this.ServoTypetextBox.BackgroundImage = null;
            this.ServoTypetextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetError(this.ServoTypetextBox, resources.GetString("ServoTypetextBox.Error"));
            this.ServoTypetextBox.Font = null;
            this.errorProvider1.SetIconAlignment(this.ServoTypetextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ServoTypetextBox.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ServoTypetextBox, ((int)(resources.GetObject("ServoTypetextBox.IconPadding"))));
            this.ServoTypetextBox.Name = "ServoTypetextBox";
            this.ServoTypetextBox.Click += new System.EventHandler(this.ServoTypetextBox_Click);
            this.ServoTypetextBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ServoTypetextBox_MouseDoubleClick);
            this.ServoTypetextBox.Leave += new System.EventHandler(this.ServoTypetextBox_Leave);
            this.ServoTypetextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ServoTypetextBox_KeyPress);
            this.ServoTypetextBox.Enter += new System.EventHandler(this.ServoTypetextBox_Enter);
            //
            // equidtextbox
            //
            this.equidtextbox.AccessibleDescription = null;
            this.equidtextbox.AccessibleName = null;
            resources.ApplyResources(this.equidtextbox, "equidtextbox");
            this.equidtextbox.BackColor = System.Drawing.SystemColors.Window;
            this.equidtextbox.BackgroundImage = null;
            this.equidtextbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetError(this.equidtextbox, resources.GetString("equidtextbox.Error"));
            this.equidtextbox.Font = null;
            this.errorProvider1.SetIconAlignment(this.equidtextbox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("equidtextbox.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.equidtextbox, ((int)(resources.GetObject("equidtextbox.IconPadding"))));
            this.equidtextbox.Name = "equidtextbox";
            this.equidtextbox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.equidtextbox_MouseDoubleClick);
            this.equidtextbox.Leave += new System.EventHandler(this.equidtextbox_Leave);
            this.equidtextbox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.equidtextbox_MouseClick);
            this.equidtextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.equidtextbox_KeyPress);
            this.equidtextbox.Enter += new System.EventHandler(this.equidtextbox_Enter);
            //
            // ResetButton2
            //
            this.ResetButton2.AccessibleDescription = null;
            this.ResetButton2.AccessibleName = null;
            resources.ApplyResources(this.ResetButton2, "ResetButton2");
            this.ResetButton2.BackColor = System.Drawing.Color.LightGray;
            this.ResetButton2.BackgroundImage = null;
            this.errorProvider1.SetError(this.ResetButton2, resources.GetString("ResetButton2.Error"));
            this.ResetButton2.Font = null;
            this.errorProvider1.SetIconAlignment(this.ResetButton2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ResetButton2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ResetButton2, ((int)(resources.GetObject("ResetButton2.IconPadding"))));
            this.ResetButton2.Name = "ResetButton2";
            this.ResetButton2.RecessDepth = 0;
            this.ResetButton2.Text = null;
            this.ResetButton2.UseVisualStyleBackColor = false;
            //
            // Ciu2Led
            //
            this.Ciu2Led.AccessibleDescription = null;
            this.Ciu2Led.AccessibleName = null;
            resources.ApplyResources(this.Ciu2Led, "Ciu2Led");
            this.Ciu2Led.BackColor = System.Drawing.Color.Transparent;
            this.Ciu2Led.BackgroundImage = null;
            this.Ciu2Led.BlinkInterval = 500;
            this.errorProvider1.SetError(this.Ciu2Led, resources.GetString("Ciu2Led.Error"));
            this.Ciu2Led.Font = null;
            this.errorProvider1.SetIconAlignment(this.Ciu2Led, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("Ciu2Led.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.Ciu2Led, ((int)(resources.GetObject("Ciu2Led.IconPadding"))));
            this.Ciu2Led.Label = "CIU-2";
            this.Ciu2Led.LabelPosition = MyCtrls.Leds.LBLed.LedLabelPosition.ExternalRight;
            this.Ciu2Led.LedColor = System.Drawing.Color.LawnGreen;
            this.Ciu2Led.LedSize = new System.Drawing.SizeF(20F, 20F);
            this.Ciu2Led.Name = "Ciu2Led";
            this.Ciu2Led.Renderer = null;
            this.Ciu2Led.State = MyCtrls.Leds.LBLed.LedState.Off;
            this.Ciu2Led.Style = MyCtrls.Leds.LBLed.LedStyle.Vintage;
            this.Ciu2Led.TabStop = false;
            //
            // SoftStartGroupBox
            //
            this.SoftStartGroupBox.AccessibleDescription = null;
            this.SoftStartGroupBox.AccessibleName = null;
            resources.ApplyResources(this.SoftStartGroupBox, "SoftStartGroupBox");
            this.SoftStartGroupBox.BackgroundImage = null;
            this.SoftStartGroupBox.Controls.Add(this.ResetButton7);
            this.SoftStartGroupBox.Controls.Add(this.SoftStarttextBox);
            this.SoftStartGroupBox.Controls.Add(this.SoftDelayKnob);
            this.SoftStartGroupBox.Controls.Add(this.label11);
            this.errorProvider1.SetError(this.SoftStartGroupBox, resources.GetString("SoftStartGroupBox.Error"));
            this.SoftStartGroupBox.Font = null;
            this.errorProvider1.SetIconAlignment(this.SoftStartGroupBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("SoftStartGroupBox.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.SoftStartGroupBox, ((int)(resources.GetObject("SoftStartGroupBox.IconPadding"))));
            this.SoftStartGroupBox.Name = "SoftStartGroupBox";
            this.SoftStartGroupBox.TabStop = false;
            this.SoftStartGroupBox.CheckedChanged += new System.EventHandler(this.SoftStartGroupBox_CheckedChanged);
            //
            // ResetButton7
            //
            this.ResetButton7.AccessibleDescription = null;
            this.ResetButton7.AccessibleName = null;
            resources.ApplyResources(this.ResetButton7, "ResetButton7");
            this.ResetButton7.BackColor = System.Drawing.Color.LightGray;
            this.ResetButton7.BackgroundImage = null;
            this.errorProvider1.SetError(this.ResetButton7, resources.GetString("ResetButton7.Error"));
            this.ResetButton7.Font = null;
            this.errorProvider1.SetIconAlignment(this.ResetButton7, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ResetButton7.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ResetButton7, ((int)(resources.GetObject("ResetButton7.IconPadding"))));
            this.ResetButton7.Name = "ResetButton7";
            this.ResetButton7.RecessDepth = 0;
            this.ResetButton7.Text = null;
            this.ResetButton7.UseVisualStyleBackColor = false;
            //
            // SoftStarttextBox
            //
            this.SoftStarttextBox.AccessibleDescription = null;
            this.SoftStarttextBox.AccessibleName = null;
            resources.ApplyResources(this.SoftStarttextBox, "SoftStarttextBox");
            this.SoftStarttextBox.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.SoftStarttextBox.BackgroundImage = null;
            this.SoftStarttextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetError(this.SoftStarttextBox, resources.GetString("SoftStarttextBox.Error"));
            this.SoftStarttextBox.Font = null;
            this.errorProvider1.SetIconAlignment(this.SoftStarttextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("SoftStarttextBox.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.SoftStarttextBox, ((int)(resources.GetObject("SoftStarttextBox.IconPadding"))));
            this.SoftStarttextBox.Name = "SoftStarttextBox";
            this.SoftStarttextBox.ReadOnly = true;
            this.SoftStarttextBox.ShortcutsEnabled = false;
            this.SoftStarttextBox.TabStop = false;
            //
            // SoftDelayKnob
            //
            this.SoftDelayKnob.AccessibleDescription = null;
            this.SoftDelayKnob.AccessibleName = null;
            resources.ApplyResources(this.SoftDelayKnob, "SoftDelayKnob");
            this.SoftDelayKnob.BackgroundImage = null;
            this.errorProvider1.SetError(this.SoftDelayKnob, resources.GetString("SoftDelayKnob.Error"));
            this.SoftDelayKnob.FillButton = false;
            this.SoftDelayKnob.Font = null;
            this.errorProvider1.SetIconAlignment(this.SoftDelayKnob, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("SoftDelayKnob.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.SoftDelayKnob, ((int)(resources.GetObject("SoftDelayKnob.IconPadding"))));
            this.SoftDelayKnob.KnobColor = System.Drawing.SystemColors.Control;
            this.SoftDelayKnob.KnobEnterColor = System.Drawing.SystemColors.Control;
            this.SoftDelayKnob.KnobFillColor = System.Drawing.SystemColors.Control;
            this.SoftDelayKnob.Maximum = 14;
            this.SoftDelayKnob.Minimum = 0;
            this.SoftDelayKnob.Name = "SoftDelayKnob";
            this.SoftDelayKnob.Rotary = false;
            this.SoftDelayKnob.ShowLargeScale = true;
            this.SoftDelayKnob.ShowSmallScale = false;
            this.SoftDelayKnob.Value = 0;
            this.SoftDelayKnob.MouseLeave += new System.EventHandler(this.SoftDelayKnob_MouseLeave);
            this.SoftDelayKnob.ValueChanged += new KnobControl.KnobControl.ValueChangedEventHandler(this.SoftDelayKnob_ValueChanged);
            this.SoftDelayKnob.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SoftDelayKnob_MouseClick);
            //
            // label11
            //
            this.label11.AccessibleDescription = null;
            this.label11.AccessibleName = null;
            resources.ApplyResources(this.label11, "label11");
            this.errorProvider1.SetError(this.label11, resources.GetString("label11.Error"));
            this.label11.Font = null;
            this.errorProvider1.SetIconAlignment(this.label11, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label11.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label11, ((int)(resources.GetObject("label11.IconPadding"))));
            this.label11.Name = "label11";
            //
            // ResetButton1
            //
            this.ResetButton1.AccessibleDescription = null;
            this.ResetButton1.AccessibleName = null;
            resources.ApplyResources(this.ResetButton1, "ResetButton1");
            this.ResetButton1.BackColor = System.Drawing.Color.LightGray;
            this.ResetButton1.BackgroundImage = null;
            this.errorProvider1.SetError(this.ResetButton1, resources.GetString("ResetButton1.Error"));
            this.ResetButton1.Font = null;
            this.errorProvider1.SetIconAlignment(this.ResetButton1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ResetButton1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ResetButton1, ((int)(resources.GetObject("ResetButton1.IconPadding"))));
            this.ResetButton1.Name = "ResetButton1";
            this.ResetButton1.RecessDepth = 0;
            this.ResetButton1.Text = null;
            this.ResetButton1.UseVisualStyleBackColor = false;
            //
            // SpeedGroupBox
            //
            this.SpeedGroupBox.AccessibleDescription = null;
            this.SpeedGroupBox.AccessibleName = null;
            resources.ApplyResources(this.SpeedGroupBox, "SpeedGroupBox");
            this.SpeedGroupBox.BackgroundImage = null;
            this.SpeedGroupBox.Controls.Add(this.ResetButton6);
            this.SpeedGroupBox.Controls.Add(this.SpeedtextBox);
            this.SpeedGroupBox.Controls.Add(this.SpeedKnob);
            this.SpeedGroupBox.Controls.Add(this.label12);
            this.errorProvider1.SetError(this.SpeedGroupBox, resources.GetString("SpeedGroupBox.Error"));
            this.SpeedGroupBox.Font = null;
            this.errorProvider1.SetIconAlignment(this.SpeedGroupBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("SpeedGroupBox.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.SpeedGroupBox, ((int)(resources.GetObject("SpeedGroupBox.IconPadding"))));
            this.SpeedGroupBox.Name = "SpeedGroupBox";
            this.SpeedGroupBox.TabStop = false;
            this.SpeedGroupBox.CheckedChanged += new System.EventHandler(this.SpeedGroupBox_CheckedChanged);
            //
            // ResetButton6
            //
            this.ResetButton6.AccessibleDescription = null;
            this.ResetButton6.AccessibleName = null;
            resources.ApplyResources(this.ResetButton6, "ResetButton6");
            this.ResetButton6.BackColor = System.Drawing.Color.LightGray;
            this.ResetButton6.BackgroundImage = null;
            this.errorProvider1.SetError(this.ResetButton6, resources.GetString("ResetButton6.Error"));
            this.ResetButton6.Font = null;
            this.errorProvider1.SetIconAlignment(this.ResetButton6, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ResetButton6.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ResetButton6, ((int)(resources.GetObject("ResetButton6.IconPadding"))));
            this.ResetButton6.Name = "ResetButton6";
            this.ResetButton6.RecessDepth = 0;
            this.ResetButton6.Text = null;
            this.ResetButton6.UseVisualStyleBackColor = false;
            //
            // SpeedtextBox
            //
            this.SpeedtextBox.AccessibleDescription = null;
            this.SpeedtextBox.AccessibleName = null;
            resources.ApplyResources(this.SpeedtextBox, "SpeedtextBox");
            this.SpeedtextBox.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.SpeedtextBox.BackgroundImage = null;
            this.SpeedtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetError(this.SpeedtextBox, resources.GetString("SpeedtextBox.Error"));
            this.SpeedtextBox.Font = null;
            this.errorProvider1.SetIconAlignment(this.SpeedtextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("SpeedtextBox.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.SpeedtextBox, ((int)(resources.GetObject("SpeedtextBox.IconPadding"))));
            this.SpeedtextBox.Name = "SpeedtextBox";
            this.SpeedtextBox.ReadOnly = true;
            this.SpeedtextBox.ShortcutsEnabled = false;
            this.SpeedtextBox.TabStop = false;
            //
            // SpeedKnob
            //
            this.SpeedKnob.AccessibleDescription = null;
            this.SpeedKnob.AccessibleName = null;
            resources.ApplyResources(this.SpeedKnob, "SpeedKnob");
            this.SpeedKnob.BackgroundImage = null;
            this.errorProvider1.SetError(this.SpeedKnob, resources.GetString("SpeedKnob.Error"));
            this.SpeedKnob.FillButton = false;
            this.SpeedKnob.Font = null;
            this.errorProvider1.SetIconAlignment(this.SpeedKnob, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("SpeedKnob.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.SpeedKnob, ((int)(resources.GetObject("SpeedKnob.IconPadding"))));
            this.SpeedKnob.KnobColor = System.Drawing.SystemColors.Control;
            this.SpeedKnob.KnobEnterColor = System.Drawing.SystemColors.Control;
            this.SpeedKnob.KnobFillColor = System.Drawing.SystemColors.Control;
            this.SpeedKnob.Maximum = 25;
            this.SpeedKnob.Minimum = 0;
            this.SpeedKnob.Name = "SpeedKnob";
            this.SpeedKnob.Rotary = true;
            this.SpeedKnob.ShowLargeScale = true;
            this.SpeedKnob.ShowSmallScale = false;
            this.SpeedKnob.Value = 0;
            this.SpeedKnob.MouseLeave += new System.EventHandler(this.SpeedKnob_MouseLeave);
            this.SpeedKnob.ValueChanged += new KnobControl.KnobControl.ValueChangedEventHandler(this.SpeedKnob_ValueChanged);
            this.SpeedKnob.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SpeedKnob_MouseClick);
            //
            // label12
            //
            this.label12.AccessibleDescription = null;
            this.label12.AccessibleName = null;
            resources.ApplyResources(this.label12, "label12");
            this.errorProvider1.SetError(this.label12, resources.GetString("label12.Error"));
            this.label12.Font = null;
            this.errorProvider1.SetIconAlignment(this.label12, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label12.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label12, ((int)(resources.GetObject("label12.IconPadding"))));
            this.label12.Name = "label12";
            //
            // NeutralScale
            //
            this.NeutralScale.AccessibleDescription = null;
            this.NeutralScale.AccessibleName = null;
            resources.ApplyResources(this.NeutralScale, "NeutralScale");
            this.NeutralScale.BackColor = System.Drawing.Color.White;
            this.NeutralScale.BackgroundImage = null;
            this.NeutralScale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetError(this.NeutralScale, resources.GetString("NeutralScale.Error"));
            this.NeutralScale.Font = null;
            this.NeutralScale.ForeColor = System.Drawing.Color.Black;
            this.errorProvider1.SetIconAlignment(this.NeutralScale, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("NeutralScale.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.NeutralScale, ((int)(resources.GetObject("NeutralScale.IconPadding"))));
            this.NeutralScale.LargeTicksCount = 4;
            this.NeutralScale.LargeTicksLength = 10;
            this.NeutralScale.Name = "NeutralScale";
            this.NeutralScale.NeedleColor = System.Drawing.Color.Red;
            this.NeutralScale.ScaleRange = 4D;
            this.NeutralScale.ShadowColor = System.Drawing.Color.Silver;
            this.NeutralScale.ShadowEnabled = false;
            this.NeutralScale.SmallTickCount = 3;
            this.NeutralScale.SmallTickLength = 5;
            this.NeutralScale.TabStop = false;
            //
            // ServoLed
            //
            this.ServoLed.AccessibleDescription = null;
            this.ServoLed.AccessibleName = null;
            resources.ApplyResources(this.ServoLed, "ServoLed");
            this.ServoLed.BackColor = System.Drawing.Color.Transparent;
            this.ServoLed.BackgroundImage = null;
            this.ServoLed.BlinkInterval = 500;
            this.errorProvider1.SetError(this.ServoLed, resources.GetString("ServoLed.Error"));
            this.ServoLed.Font = null;
            this.errorProvider1.SetIconAlignment(this.ServoLed, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ServoLed.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ServoLed, ((int)(resources.GetObject("ServoLed.IconPadding"))));
            this.ServoLed.Label = "Servo";
            this.ServoLed.LabelPosition = MyCtrls.Leds.LBLed.LedLabelPosition.ExternalRight;
            this.ServoLed.LedColor = System.Drawing.Color.LawnGreen;
            this.ServoLed.LedSize = new System.Drawing.SizeF(20F, 20F);
            this.ServoLed.Name = "ServoLed";
            this.ServoLed.Renderer = null;
            this.ServoLed.State = MyCtrls.Leds.LBLed.LedState.Off;
            this.ServoLed.Style = MyCtrls.Leds.LBLed.LedStyle.Vintage;
            this.ServoLed.TabStop = false;
            //
            // DigitalPosition
            //
            this.DigitalPosition.AccessibleDescription = null;
            this.DigitalPosition.AccessibleName = null;
            resources.ApplyResources(this.DigitalPosition, "DigitalPosition");
            this.DigitalPosition.BackColor = System.Drawing.Color.Transparent;
            this.DigitalPosition.BackgroundImage = null;
            this.errorProvider1.SetError(this.DigitalPosition, resources.GetString("DigitalPosition.Error"));
            this.DigitalPosition.Font = null;
            this.DigitalPosition.Format = "0000";
            this.errorProvider1.SetIconAlignment(this.DigitalPosition, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("DigitalPosition.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.DigitalPosition, ((int)(resources.GetObject("DigitalPosition.IconPadding"))));
            this.DigitalPosition.Name = "DigitalPosition";
            this.DigitalPosition.Renderer = null;
            this.DigitalPosition.Signed = false;
            this.DigitalPosition.TabStop = false;
            this.DigitalPosition.Value = 0;
            //
            // aGauge1
            //
            this.aGauge1.AccessibleDescription = null;
            this.aGauge1.AccessibleName = null;
            resources.ApplyResources(this.aGauge1, "aGauge1");
            this.aGauge1.BackgroundImage = null;
            this.aGauge1.BaseArcColor = System.Drawing.Color.Gray;
            this.aGauge1.BaseArcRadius = 120;
            this.aGauge1.BaseArcStart = 170;
            this.aGauge1.BaseArcSweep = 200;
            this.aGauge1.BaseArcWidth = 2;
            this.aGauge1.Cap_Idx = ((byte)(1));
            this.aGauge1.CapColors = new System.Drawing.Color[] { System.Drawing.Color.Black, System.Drawing.Color.Black, System.Drawing.Color.Black, System.Drawing.Color.Black, System.Drawing.Color.Black };
            this.aGauge1.CapPosition = new System.Drawing.Point(90, 160);
            this.aGauge1.CapsPosition = new System.Drawing.Point[]
            {
                new System.Drawing.Point(10, 10),
                new System.Drawing.Point(90, 160),
                new System.Drawing.Point(10, 10),
                new System.Drawing.Point(10, 10),
                new System.Drawing.Point(10, 10)
            };
            this.aGauge1.CapsText = new string[] { "0", "角度(度)", "0", "0", "0" };
            this.aGauge1.CapText = "角度(度)";
            this.aGauge1.Center = new System.Drawing.Point(170, 170);
            this.errorProvider1.SetError(this.aGauge1, resources.GetString("aGauge1.Error"));
            this.errorProvider1.SetIconAlignment(this.aGauge1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("aGauge1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.aGauge1, ((int)(resources.GetObject("aGauge1.IconPadding"))));
            this.aGauge1.MaxValue = 100F;
            this.aGauge1.MinValue = -100F;
            this.aGauge1.Name = "aGauge1";
            this.aGauge1.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.aGauge1.NeedleColor2 = System.Drawing.Color.DimGray;
            this.aGauge1.NeedleRadius = 110;
            this.aGauge1.NeedleType = 0;
            this.aGauge1.NeedleWidth = 5;
            this.aGauge1.Range_Idx = ((byte)(3));
            this.aGauge1.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.aGauge1.RangeEnabled = true;
            this.aGauge1.RangeEndValue = 60F;
            this.aGauge1.RangeInnerRadius = 60;
            this.aGauge1.RangeOuterRadius = 90;
            this.aGauge1.RangesColor = new System.Drawing.Color[]
            {
                System.Drawing.Color.LightGreen,
                System.Drawing.Color.Red,
                System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192))))),
                System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(128)))))
            };
            this.aGauge1.RangesEnabled = new bool[] { false, true, true, true, true };
            this.aGauge1.RangesEndValue = new float[] { 120F, 100F, 60F, 60F, 0F };
            this.aGauge1.RangesInnerRadius = new int[] { 100, 90, 90, 60, 60 };
            this.aGauge1.RangesOuterRadius = new int[] { 50, 120, 120, 90, 90 };
            this.aGauge1.RangesStartValue = new float[] { -120F, -100F, -60F, 0F, -60F };
            this.aGauge1.RangeStartValue = 0F;
            this.aGauge1.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.aGauge1.ScaleLinesInterInnerRadius = 130;
            this.aGauge1.ScaleLinesInterOuterRadius = 140;
            this.aGauge1.ScaleLinesInterWidth = 2;
            this.aGauge1.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.aGauge1.ScaleLinesMajorInnerRadius = 130;
            this.aGauge1.ScaleLinesMajorOuterRadius = 142;
            this.aGauge1.ScaleLinesMajorStepValue = 10F;
            this.aGauge1.ScaleLinesMajorWidth = 2;
            this.aGauge1.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.aGauge1.ScaleLinesMinorInnerRadius = 120;
            this.aGauge1.ScaleLinesMinorNumOf = 10;
            this.aGauge1.ScaleLinesMinorOuterRadius = 140;
            this.aGauge1.ScaleLinesMinorWidth = 1;
            this.aGauge1.ScaleNumbersColor = System.Drawing.Color.Black;
            this.aGauge1.ScaleNumbersFormat = null;
            this.aGauge1.ScaleNumbersRadius = 160;
            this.aGauge1.ScaleNumbersRotation = 2;
            this.aGauge1.ScaleNumbersStartScaleLine = 1;
            this.aGauge1.ScaleNumbersStepScaleLines = 1;
            this.aGauge1.Value = 0F;
            //
            // ServoTrackBar
            //
            this.ServoTrackBar.AccessibleDescription = null;
            this.ServoTrackBar.AccessibleName = null;
            resources.ApplyResources(this.ServoTrackBar, "ServoTrackBar");
            this.ServoTrackBar.BackgroundImage = null;
            this.errorProvider1.SetError(this.ServoTrackBar, resources.GetString("ServoTrackBar.Error"));
            this.ServoTrackBar.Font = null;
            this.errorProvider1.SetIconAlignment(this.ServoTrackBar, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ServoTrackBar.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ServoTrackBar, ((int)(resources.GetObject("ServoTrackBar.IconPadding"))));
            this.ServoTrackBar.LargeChange = 1;
            this.ServoTrackBar.Maximum = 600;
            this.ServoTrackBar.Minimum = -600;
            this.ServoTrackBar.Name = "ServoTrackBar";
            this.ServoTrackBar.TickFrequency = 10;
            this.ServoTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.ServoTrackBar.ValueChanged += new System.EventHandler(this.ServoTrackBar_ValueChanged);
            this.ServoTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ServoTrackBar_MouseUp);
            //
            // UsbConnecttimer
            //
            this.UsbConnecttimer.Tick += new System.EventHandler(this.UsbConnecttimer_Tick);
            //
            // MainForm
            //
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = null;
            this.Controls.Add(this.DeathBandTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CommandButton5);
            this.Controls.Add(this.ChtextBox);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.Sbus2Led);
            this.Controls.Add(this.EquIdGroupBox);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.ResetButton2);
            this.Controls.Add(this.ServoTrackBar);
            this.Controls.Add(this.Ciu2Led);
            this.Controls.Add(this.NeutralTextBox);
            this.Controls.Add(this.ServoTextBox);
            this.Controls.Add(this.SendPosButton3);
            this.Controls.Add(this.ServoUpDown);
            this.Controls.Add(this.CommandButton4);
            this.Controls.Add(this.SendPosButton5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.SendPosButton4);
            this.Controls.Add(this.SendPosButton2);
            this.Controls.Add(this.SendPosButton1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DeathBandknob);
            this.Controls.Add(this.SoftStartGroupBox);
            this.Controls.Add(this.ResetButton1);
            this.Controls.Add(this.SpeedGroupBox);
            this.Controls.Add(this.NeutralScale);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.ServoLed);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.DigitalPosition);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.SydazoLogoPicBox);
            this.Controls.Add(this.CommandButton2);
            this.Controls.Add(this.Verlabel);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.CommandButton1);
            this.Controls.Add(this.aGauge1);
            this.Controls.Add(this.CommandButton3);
            this.Controls.Add(this.NeutralKnob);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.MouseEnter += new System.EventHandler(this.MainForm_MouseEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SydazoLogoPicBox)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServoUpDown)).EndInit();
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            this.EquIdGroupBox.ResumeLayout(false);
            this.EquIdGroupBox.PerformLayout();
            this.SoftStartGroupBox.ResumeLayout(false);
            this.SoftStartGroupBox.PerformLayout();
            this.SpeedGroupBox.ResumeLayout(false);
            this.SpeedGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServoTrackBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
