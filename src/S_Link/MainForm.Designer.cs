namespace S_Link
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem FileMenu;
        private System.Windows.Forms.ToolStripMenuItem OpenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem SaveAllMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem ProgEndMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolMenu;
        private System.Windows.Forms.ToolStripMenuItem ConnectMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DisconnectMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem WritePMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DefaultMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem LanguageMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LanguageEnglishMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LanguageJapanMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LanguageGermanyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LanguageDefaultMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem SettingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpMenu;
        private System.Windows.Forms.ToolStripMenuItem HelpMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem VersionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filefToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem endToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem 言語設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolSettings;
        private System.Windows.Forms.ToolStripMenuItem helpHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem aboutAToolStripMenuItem;
        private System.Windows.Forms.Button CommandButton1;
        private System.Windows.Forms.Button CommandButton2;
        private System.Windows.Forms.Button CommandButton3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton AlarmActiveOff;
        private System.Windows.Forms.RadioButton AlarmActiveOn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton StopModeHold;
        private System.Windows.Forms.RadioButton StopModeFree;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton ServoReverseR;
        private System.Windows.Forms.RadioButton ServoReverseN;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton SmothOff;
        private System.Windows.Forms.RadioButton SmothOn;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton BoostOn;
        private System.Windows.Forms.RadioButton BoostLowOn;
        private System.Windows.Forms.Label Verlabel;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox ServoTextBox;
        private System.Windows.Forms.GroupBox groupBox8;
        private RoundButton.UserControls.Buttons.RoundButton ResetButton8;
        private RoundButton.UserControls.Buttons.RoundButton ResetButton9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private KnobControl.KnobControl TravelknobR;
        private System.Windows.Forms.TextBox TravelAjustRtextBox;
        private KnobControl.KnobControl TravelknobL;
        private System.Windows.Forms.TextBox TravelAjustLtextBox;
        private System.Windows.Forms.PictureBox SydazoLogoPicBox;
        private System.Windows.Forms.TextBox NeutralTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox DeathBandTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox6;
        private RoundButton.UserControls.Buttons.RoundButton ResetButton3;
        private KnobControl.KnobControl DumperKnob;
        private System.Windows.Forms.TextBox DumpertextBox;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.GroupBox groupBox7;
        private RoundButton.UserControls.Buttons.RoundButton ResetButton4;
        private RoundButton.UserControls.Buttons.RoundButton ResetButton5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox StretcherTextBox;
        private KnobControl.KnobControl StretcherKnob;
        private System.Windows.Forms.TextBox BosterTextBox;
        private VU_MeterLibrary.VuMeter StretcherMeter;
        private KnobControl.KnobControl BoosterKnob;
        private VU_MeterLibrary.VuMeter BoosterMeter;
        private System.Windows.Forms.Button SendPosButton1;
        private System.Windows.Forms.Button SendPosButton2;
        private System.Windows.Forms.Button SendPosButton3;
        private System.Windows.Forms.Button SendPosButton4;
        private System.Windows.Forms.Button SendPosButton5;
        private System.Windows.Forms.NumericUpDown ServoUpDown;
        private System.Windows.Forms.StatusStrip StatusBar;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Button CommandButton4;
        private System.Windows.Forms.TextBox ChtextBox;
        private System.Windows.Forms.Button CommandButton5;
        private System.Windows.Forms.Label label2;
        private KnobControl.KnobControl DeathBandknob;
        private KnobControl.KnobControl NeutralKnob;
        private MyCtrls.Leds.LBLed Sbus2Led;
        private UIToolbox.CheckGroupBox EquIdGroupBox;
        private System.Windows.Forms.TextBox ServoTypetextBox;
        private System.Windows.Forms.TextBox equidtextbox;
        private RoundButton.UserControls.Buttons.RoundButton ResetButton2;
        private MyCtrls.Leds.LBLed Ciu2Led;
        private UIToolbox.CheckGroupBox SoftStartGroupBox;
        private RoundButton.UserControls.Buttons.RoundButton ResetButton7;
        private System.Windows.Forms.TextBox SoftStarttextBox;
        private KnobControl.KnobControl SoftDelayKnob;
        private System.Windows.Forms.Label label11;
        private RoundButton.UserControls.Buttons.RoundButton ResetButton1;
        private UIToolbox.CheckGroupBox SpeedGroupBox;
        private RoundButton.UserControls.Buttons.RoundButton ResetButton6;
        private System.Windows.Forms.TextBox SpeedtextBox;
        private KnobControl.KnobControl SpeedKnob;
        private System.Windows.Forms.Label label12;
        private TB.Instruments.SlidingScale NeutralScale;
        private MyCtrls.Leds.LBLed ServoLed;
        private MyCtrls.Meters.LBDigitalMeter DigitalPosition;
        private AGaugeApp.AGauge aGauge1;
        private TrackBar2 ServoTrackBar;
        private System.Windows.Forms.Timer UsbConnecttimer;
    }
}
