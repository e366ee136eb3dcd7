/*
 * Ties the servo-setting controls of MainForm to stored settings and to the servo link. The
 * constructor hooks the USB attach and remove events. InitControl then loads saved values through
 * range-checked properties into knobs, meters and radio buttons, and wires one Click handler per
 * button array. Most knob, radio and position handlers clamp their value, refresh text and the
 * angle gauge, store it in Properties.Settings.Default and pass it to RsSendParameter or
 * RSSendPosition. Counter fields such as the neutral offset and the travel values are shared
 * state, read by the gauge formulas, the properties and the reset methods. Closing stores the
 * window position, saves settings unless disabled, and closes the serial port if it is still open.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.Win32;

namespace S_Link
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Starts at 1, the same value SpeedReset uses as its Ctrl/no-data default; InitControl
        /// then overwrites it from saved settings through SpeedControl.
        /// </summary>
        private int SpeedCounter = 1;
        /// <summary>
        /// Travel values are raw 0..255 counts shown as count*0.390625+50 percent. So 128 is 100.0,
        /// 0 is 50.0 and 255 is about 149.6, the scale every gauge formula and ChangeTravelKnobL/R
        /// use.
        /// </summary>
        private int TravelAjustR = 128;
        private int TravelAjustL = 128;
        /// <summary>
        /// Kept in quarter steps: the display and gauge use offset*0.25, so the clamped range
        /// -128..127 covers -32.00 to 31.75.
        /// </summary>
        private int NeutralOffsetCounter;
        private int DeathBandCounter;
        private int DumperCounter;
        private USBSerial.ComPorts SydazoCiu2;
        private USBClassLibrary.USBClass USBPort;
        private FileClass _filedata;
        /// <summary>
        /// One shared Click handler per group finds the pressed button by its position in these
        /// arrays via GetbuttonArrayIndex, so the fill order in InitControl is what the switch
        /// cases rely on.
        /// </summary>
        private Button[] FormButtons;
        private Button[] ResetButtons;
        private Button[] CommandButtons;
        /// <summary>
        /// ChForm が選んだチャンネル、取り消しなら -1
        /// </summary>
        public int _ch;
        /// <summary>
        /// SettingsForm が設定する表示オプション
        /// </summary>
        public bool _NoViewSbus2Ch;
        public bool _NoSaveViewData;
        /// <summary>
        /// Switching a radio pair raises CheckedChanged on both buttons, once for the one cleared
        /// and once for the one set. The first call sets this flag and sends, the second clears it
        /// and returns, so each switch sends userbit once. All five pairs share this one flag.
        /// </summary>
        private bool _RadioButtonDouble;
        private bool USBDeviceConnected;
        private bool USBDeviceName;
        private bool CommPortOpen;
        private bool ConnectServo;
        /// <summary>
        /// When false, every reset method uses its fixed default instead of the value read from the
        /// servo buffer.
        /// </summary>
        private bool LoadServoData;
        /// <summary>
        /// True only inside ServoUpDown_ValueChanged. While it is set, both position ValueChanged
        /// handlers return at once, so the writes made there to ServoUpDown and ServoTrackBar don't
        /// re-enter each other.
        /// </summary>
        private bool TrackBarReEntry;
        /// <summary>
        /// True only while InitControl runs.
        /// </summary>
        private bool FormLoadFlag;
        private string AppTitle;
        private string keybackup;
        private System.Drawing.Color TextBackColor;
        /// <summary>
        /// ServoTrackBar_MouseUp compares its freshly computed position word with this; an equal
        /// word skips the send.
        /// </summary>
        private uint _SendPositon;
        public enum STATUS_METHOD { ON, OFF }
        private STATUS_METHOD AutoLoadServoData;
        /// <summary>
        /// KeyPressFunction refuses a digit once Text.Length exceeds the value: 3 and 5 digits.
        /// </summary>
        private enum maxcol { maxcolumt3 = 2, maxcolumt5 = 4 }
        #region メインフォーム
        public MainForm()
        {
            SetLanguage();
            InitializeComponent();
            USBPort = new USBClassLibrary.USBClass();
            USBPort.USBDeviceAttached += USBPort_USBDeviceAttached;
            USBPort.USBDeviceRemoved += USBPort_USBDeviceRemoved;

            AppTitle = "S-Link " + ApplicationVersion();
            this.Text = AppTitle;
            Verlabel.Text = "S-Link  Ver " + ApplicationVersion();
            notifyIcon1.Text = this.Text;

            Is64bitOperatingSystem();

            // InitControl runs last, after InitializeComponent has created the controls it
            // configures and after the USB handlers are hooked up.
            InitControl();

        }

        private string ApplicationVersion()
        {
            try
            {
                String[] sarr = Application.ProductVersion.Split('.');
                return String.Format("{0}.{1}{2:d2}", sarr[0], sarr[1], Convert.ToInt32(sarr[2]));
            }
            catch
            {
                return Application.ProductVersion;
            }
        }

        private void InitControl()
        {
            FormLoadFlag = true;
            // Same 920..2120 span that ServoUpDown is clamped to, centred at 1520.
            DigitalPosition.Minimum = 920;
            DigitalPosition.Maximum = 2120;
            DigitalPosition.Value = 1520;

            #region デスクトップ位置記憶処理
            // Manual is needed for the saved MainPosition to be used; with other StartPosition
            // values Windows Forms places the form itself.
            StartPosition = FormStartPosition.Manual;
            DesktopLocation = Properties.Settings.Default.MainPosition;
            #endregion

            // DeathBand, NeutralOffset, DumppingGain, SpeedControl and the travel setters ignore
            // an out-of-range saved value, leaving the field's initial value in place, e.g. 128
            // for travel.
            DeathBand = Properties.Settings.Default.DeathBandCounter;      //デッドバンド
            NeutralOffset = Properties.Settings.Default.NeutralOffsetCounter;    //ニュートラルオフセット
            DumppingGain = Properties.Settings.Default.DumperCounter;       //ダンピングゲイン

            Booster = Properties.Settings.Default.BoosterValue;             //ブースト
            SpeedControl = Properties.Settings.Default.SpeedCounter;          //スピード
            // This runs before SoftStartGroupBox.Checked is restored from SoftStartON below, so
            // the setter tests the check state the box had before this method. An unchecked box
            // puts the knob at 0 whatever the saved value.
            SoftStartControl = Properties.Settings.Default.SoftDelayKnob;      //S.Start or SoftStart
            Streacher = Properties.Settings.Default.StretcherValue;          //ストレッチャ・コンプレッション
            TravelAjustLeft = Properties.Settings.Default.TravelAjustL;      //ストレッチ〜ニュートラルトラベル調整
            TravelAjustRight = Properties.Settings.Default.TravelAjustR;      //コンプ〜ニュートラルトラベル調整

            // The radio-pair properties map 0 to one button and any other value to its partner.
            // When a check state actually changes, the CheckedChanged handlers run, store the
            // setting and call RsSendParameter with userbit.
            SmothControl = Properties.Settings.Default.Smoth;        //スムージング
            BoosterLow = Properties.Settings.Default.Boost;          //ブースト出力
            Reverse = Properties.Settings.Default.ServoReverse;      //リバース
            Alarm = Properties.Settings.Default.Alarm;             //アラーム時の動作
            StopMode = Properties.Settings.Default.StopMode;         //ファンクションモード

            EquIdGroupBox.Checked = Properties.Settings.Default.equidValue;   //ID番号 個別に記憶
            // Any nonzero SpeedControlOn or SoftStartON value counts as enabled.
            if (Properties.Settings.Default.SpeedControlOn == 0)
            {
               SpeedGroupBox.Checked = false;			//スピードコントロールの有効無効
            }
            else
            {
               SpeedGroupBox.Checked = true;
            }
            if (Properties.Settings.Default.SoftStartON == 0)
            {
                SoftStartGroupBox.Checked = false; //ソフトスタートコントロールの有効無効
            }
            else
            {
                SoftStartGroupBox.Checked = true;
            }
            getCh = 0;                                      //現在受信しているチャンネル数
            // Shown zero-padded: type 7 becomes "007" and id 42 becomes "00042".
            ServoTypetextBox.Text = String.Format("{0:000}", Properties.Settings.Default.type);
            equidtextbox.Text = String.Format("{0:00000}", Properties.Settings.Default.id);
            EquidBoxEnable = true;                   //EquID ソフトスタート ボックス 書き込み禁止

            #region ユーザボタン コールドイベント付加
            FormButtons = new Button[5];
            FormButtons[0] = SendPosButton1;
            FormButtons[1] = SendPosButton2;
            FormButtons[2] = SendPosButton3;
            FormButtons[3] = SendPosButton4;
            FormButtons[4] = SendPosButton5;

            for (int i = 0; i < FormButtons.Length; i++)
            {
                FormButtons[i].Click += new System.EventHandler(this.FormButtons_Click);
            }


            #endregion

            #region ResetButton コールドイベント付加
            ResetButtons = new Button[9];
            ResetButtons[0] = ResetButton1;
            ResetButtons[1] = ResetButton2;
            ResetButtons[2] = ResetButton3;
            ResetButtons[3] = ResetButton4;
            ResetButtons[4] = ResetButton5;
            ResetButtons[5] = ResetButton6;
            ResetButtons[6] = ResetButton7;
            ResetButtons[7] = ResetButton8;
            ResetButtons[8] = ResetButton9;

            for (int i = 0; i < ResetButtons.Length; i++)
            {
                ResetButtons[i].Click += new System.EventHandler(this.ResetButtons_Click);
            }
            #endregion

            #region コマンドボタン コールドイベント付加
            CommandButtons = new Button[5];
            CommandButtons[0] = CommandButton1;
            CommandButtons[1] = CommandButton2;
            CommandButtons[2] = CommandButton3;
            CommandButtons[3] = CommandButton4;
            CommandButtons[4] = CommandButton5;

            for (int i = 0; i < CommandButtons.Length; i++)
            {
                CommandButtons[i].Click += new System.EventHandler(CommandButtons_Click);
            }

            // All five command buttons, the connect and disconnect items, and the write and file
            // menu items start disabled when the form is built.
            CommandButton1.Enabled = false;
            CommandButton2.Enabled = false;
            CommandButton3.Enabled = false;
            CommandButton4.Enabled = false;
            CommandButton5.Enabled = false;

            ConnectMenuItem.Enabled = false;
            DisconnectMenuItem.Enabled = false;

            WritePMenuItem.Enabled = false;
            DefaultMenuItem.Enabled = false;

            OpenMenuItem.Enabled = false;
            SaveMenuItem.Enabled = false;
            SaveAllMenuItem.Enabled = false;

            // Values 0 and 2 both tick Japanese, 3 ticks German, and every other value ticks
            // English.
            if (Properties.Settings.Default.Language == 2 || Properties.Settings.Default.Language == 0)
            {
                LanguageJapanMenuItem.Checked = true;
            }
            else if (Properties.Settings.Default.Language == 3)
            {
                LanguageGermanyMenuItem.Checked = true;
            }
            else
            {
                LanguageEnglishMenuItem.Checked = true;
            }
            aGauge1.CapText = Properties.Resources.AngleMeterTitle;
            toolStripStatusLabel1.Text = "";
            toolStripStatusLabel2.Text = "";

            #region フリップスイッチ設定の値を一時保存する機能有効無効
            // _NoSaveViewData is read again in MainForm_FormClosing to decide whether settings are
            // written to disk.
            _NoViewSbus2Ch = Properties.Settings.Default.NoViewSbus2;
            _NoSaveViewData = Properties.Settings.Default.NoSaveViewData;
            #endregion

            if (Properties.Settings.Default.MainLoadPos == true)
            {
                AutoLoadServoData = MainForm.STATUS_METHOD.ON;
            }
            else
            {
                AutoLoadServoData = MainForm.STATUS_METHOD.OFF;
            }
            #endregion
            FormLoadFlag = false;
        }
        #endregion

        #region サーボの設定値取得
        /// <summary>
        /// デッドバンドプロパティ
        /// </summary>
        private int DeathBand
        {
            get { return this.DeathBandCounter; }
            set
            {
                // An out-of-range value is dropped silently. The knob's FirstValue is updated only
                // together with the field, so the two stay equal.
                if (value >= 0 && value <= 255)
                {
                    this.DeathBandCounter = value;
                    DeathBandknob.FirstValue = this.DeathBandCounter;
                }
            }
        }
        /// <summary>
        /// ニュートラルオフセットプロパティ
        /// </summary>
        private int NeutralOffset
        {
            get { return this.NeutralOffsetCounter; }
            set
            {
                // Accepts -128..127, the range the knob handler below clamps to.
                if (value >= -128 && value <= 127)
                {
                    this.NeutralOffsetCounter = value;
                    NeutralKnob.FirstValue = this.NeutralOffsetCounter;
                }
            }
        }
        /// <summary>
        /// ダンピングゲインプロパティ
        /// </summary>
        private int DumppingGain
        {
            get { return this.DumperCounter; }
            set
            {
                if (value >= 0 && value <= 255)
                {
                    this.DumperCounter = value;
                    DumperKnob.FirstValue = this.DumperCounter;
                }
            }
        }
        /// <summary>
        /// ブーストレベルプロパティ
        /// </summary>
        private int Booster
        {
            // No backing field: the getter reads BoosterKnob.Value. The setter accepts
            // 0..BoosterKnob.Maximum, then copies the knob's resulting Value into BoosterMeter so
            // the meter and knob agree.
            get { return BoosterKnob.Value; }
            set
            {
                if (value >= 0 && value <= BoosterKnob.Maximum)
                {
                    BoosterKnob.FirstValue = value;
                    BoosterMeter.Level = BoosterKnob.Value;
                }
            }
        }
        /// <summary>
        /// スピードコントロールプロパティ
        /// </summary>
        private int SpeedControl
        {
            get { return this.SpeedCounter; }
            set
            {
                if (value >= 0 && value <= 255)
                {
                    // Accepts 0..255, though the reset default is 1.
                    this.SpeedCounter = value;
                    SpeedKnob.FirstValue = this.SpeedCounter;
                }
            }
        }
        /// <summary>
        /// ソフトスタートプロパティ
        /// </summary>
        private int SoftStartControl
        {
            get
            {
                // Encoding: 0 means off and knob position n is reported as n+1, so position 3
                // gives 4. An unchecked group box reports 0 whatever the knob shows.
                if (SoftStartGroupBox.Checked == false)
                {
                    return 0;
                }
                else
                {
                    return SoftDelayKnob.Value + 1;
                }
            }
            set
            {
                // When the group box is unchecked, or the value is 0 (off), the knob goes to its
                // first position 0.
                if (SoftStartGroupBox.Checked == false || value == 0)
                {
                    SoftDelayKnob.Value = 0;
                }
                else
                {
                    // Values above Maximum+1 are ignored.
                    if (value >= 0 && value <= (SoftDelayKnob.Maximum+1))
                    {
                        // Inverse of the getter: value 4 puts the knob at 3. Negative values fail
                        // both tests and leave the knob unchanged.
                        SoftDelayKnob.Value = value - 1;
                    }
                }
            }
        }
        /// <summary>
        /// ストレッチャ・コンプレッションプロパティ
        /// </summary>
        private int Streacher
        {
            get { return StretcherKnob.Value; }
            set
            {
                if (value >= 0 && value <= value)
                {
                    StretcherKnob.FirstValue = value;
                    StretcherMeter.Level = StretcherKnob.Value;
                }
            }
        }
        /// <summary>
        /// 調整トラベル・左プロパティ
        /// </summary>
        private int TravelAjustLeft
        {
            get { return this.TravelAjustL; }
            set
            {
                if (value >= 0 && value <= 255)
                {
                    this.TravelAjustL = value;
                    TravelknobL.FirstValue = 0;
                }
            }
        }
        /// <summary>
        /// 調整トラベル・右プロパティ
        /// </summary>
        private int TravelAjustRight
        {
            get { return this.TravelAjustR; }
            set
            {
                if (value >= 0 && value <= 255)
                {
                    this.TravelAjustR = value;
                    TravelknobR.FirstValue = 0;
                }
            }
        }
        /// <summary>
        /// スムージングプロパティ
        /// </summary>
        private int SmothControl
        {
            get
            {
                // Each two-button property reads one button of its pair and returns 1 when it is
                // checked, 0 otherwise. Its setter checks the partner on 0 and the named button on
                // any other value.
                if (SmothOn.Checked == true)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                if (value == 0)
                {
                    SmothOff.Checked = true;
                }
                else
                {
                    SmothOn.Checked = true;
                }
            }
        }
        /// <summary>
        /// ブースト出力プロパティ
        /// </summary>
        private int BoosterLow
        {
            get
            {
                if (BoostOn.Checked == true)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                if (value == 0)
                {
                    BoostLowOn.Checked = true;
                }
                else
                {
                    BoostOn.Checked = true;
                }
            }
        }
        /// <summary>
        /// リバースプロパティ
        /// </summary>
        private int Reverse
        {
            get
            {
                if (ServoReverseR.Checked == true)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                if (value == 0)
                {
                    ServoReverseN.Checked = true;
                }
                else
                {
                    ServoReverseR.Checked = true;
                }
            }
        }
        /// <summary>
        /// アラームプロパティ
        /// </summary>
        private int Alarm
        {
            get
            {
                if (AlarmActiveOn.Checked == true)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                if (value == 0)
                {
                    AlarmActiveOff.Checked = true;
                }
                else
                {
                    AlarmActiveOn.Checked = true;
                }
            }
        }
        /// <summary>
        /// ストップモードプロパティ
        /// </summary>
        private int StopMode
        {
            get
            {
                // Inverted relative to the other pairs: Hold is 0 and Free is 1, the same values
                // the StopMode CheckedChanged handlers store.
                if (StopModeHold.Checked == true)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            set
            {
                if (value == 0)
                {
                    StopModeHold.Checked = true;
                }
                else
                {
                    StopModeFree.Checked = true;
                }
            }
        }
        #endregion

        #region ユーザボタン イベント
        /// <summary>
        /// ポジションボタン クリック処理
        /// </summary>
        private void FormButtons_Click(object sender, EventArgs e)
        {
            // Presets 300 apart: 920, 1220, 1520 (centre), 1820 and 2120, the ends matching the
            // clamp in ServoUpDown_ValueChanged. An index of -1 matches no case and does nothing.
            switch (GetbuttonArrayIndex(sender, FormButtons))
            {
                case 0:
                    ServoUpDown.Value = 920;
                    break;
                case 1:
                    ServoUpDown.Value = 1220;
                    break;
                case 2:
                    ServoUpDown.Value = 1520;
                    break;
                case 3:
                    ServoUpDown.Value = 1820;
                    break;
                case 4:
                    ServoUpDown.Value = 2120;
                    break;
            }
        }

        /// <summary>
        /// ボタン配列内のインデックス取得
        /// </summary>
        private int GetbuttonArrayIndex(object sender, Button[] target)
        {
            // Linear search comparing the sender with each entry. It returns the first match, or
            // -1 when none matches, a value every caller's switch ignores.
            for (int i = 0; i < target.Length; i++)
            {
                if (target[i].Equals(sender))
                {
                    return i;
                }
            }
            return -1;
        }
        #endregion

        #region サーボのコマンドボタンイベント
        private void ResetButtons_Click(object sender, EventArgs e)
        {
            // Case numbers follow the order ResetButtons is filled in InitControl; reordering that
            // array changes which parameter each button resets.
            switch (GetbuttonArrayIndex(sender, ResetButtons))
            {
                case 0:                                         /*ニュートラルオフセット リセットボタン*/
                    NeutralButtonReset();
                    break;
                case 1:                                         /*デッドバンド リセットボタン*/
                    DedthBandReset();
                    break;
                case 2:                                         /*ダンピング リセットボタン*/
                    DummpingReset();
                    break;
                case 3:                                         /*ストレッチャ・コンプレッション リセットボタン*/
                    StchechReset();
                    break;
                case 4:                                         /*ブースト リセットボタン*/
                    BoostReset();
                    break;
                case 5:                                         //スピード リセットボタン
                    SpeedReset();
                    break;
                case 6:                                         //ソフトスタート リセットボタン
                    SoftStartReset();
                    break;
                case 7:                                        //トラベル調整・左 リセットボタン
                    TravelAjustLReset();
                    break;
                case 8:                                        //トラベル調整・右 リセットボタン
                    TravelAjustRReset();
                    break;
            }
        }

        /// <summary>
        /// Neutralボタン リセット
        /// </summary>
        private void NeutralButtonReset()
        {
            // All nine reset methods share one rule. Holding Ctrl, or having no servo data loaded,
            // restores a fixed default; otherwise the value last read from the servo is restored.
            // Either way the value is then sent with RsSendParameter.
            if (((ModifierKeys & Keys.Control) == Keys.Control) || (LoadServoData == false))
            {
                NeutralOffset = 0;
            }
            else
            {
                // The sbyte cast reads the low eight bits as signed, so a stored 200 becomes -56
                // and 255 becomes -1, inside the -128..127 range the setter accepts.
                NeutralOffset = (sbyte)SydazoCiu2._SydazoReadBufferTank._ReadBuffer._offset;
            }
            RsSendParameter(SEND_PARAMETER.NeutralOffset);
        }
        /// <summary>
        /// DeadBandボタン リセット
        /// </summary>
        private void DedthBandReset()
        {
            if (((ModifierKeys & Keys.Control) == Keys.Control) || (LoadServoData == false))
            {
                DeathBand = 16;
            }
            else
            {
                DeathBand = SydazoCiu2._SydazoReadBufferTank._ReadBuffer._db;
            }
            RsSendParameter(SEND_PARAMETER.DedthBand);
        }
        /// <summary>
        /// Dumpingボタン リセット
        /// </summary>
        private void DummpingReset()
        {
            if (((ModifierKeys & Keys.Control) == Keys.Control) || (LoadServoData == false))
            {
                DumppingGain = 144;
            }
            else
            {
                DumppingGain = SydazoCiu2._SydazoReadBufferTank._ReadBuffer._dp;
            }
            RsSendParameter(SEND_PARAMETER.Dumpping);
        }
        /// <summary>
        /// Stcheck Boosterボタンリセット
        /// </summary>
        private void StchechReset()
        {
            if (((ModifierKeys & Keys.Control) == Keys.Control) || (LoadServoData == false))
            {
                Streacher = 7;
            }
            else
            {
                Streacher = SydazoCiu2._SydazoReadBufferTank._ReadBuffer.st;
            }
            RsSendParameter(SEND_PARAMETER.StchechBooster);
        }
        /// <summary>
        /// BoosterLevelボタンリセット
        /// </summary>
        private void BoostReset()
        {
            if (((ModifierKeys & Keys.Control) == Keys.Control) || (LoadServoData == false))
            {
                Booster = 2;
            }
            else
            {
                Booster = SydazoCiu2._SydazoReadBufferTank._ReadBuffer.bt;
            }
            RsSendParameter(SEND_PARAMETER.StchechBooster);
        }

        /// <summary>
        /// Speedボタン リセット
        /// </summary>
        private void SpeedReset()
        {
            if (((ModifierKeys & Keys.Control) == Keys.Control) || (LoadServoData == false))
            {
                SpeedControl = 1;
            }
            else
            {
                SpeedControl = SydazoCiu2._SydazoReadBufferTank._ReadBuffer._speed;
            }
            RsSendParameter(SEND_PARAMETER.Speed);
        }
        /// <summary>
        /// S.Startボタン リセット
        /// </summary>
        private void SoftStartReset()
        {
            if (((ModifierKeys & Keys.Control) == Keys.Control) || (LoadServoData == false))
            {
                // 0 means soft start off in SoftStartControl's encoding, and the setter turns it
                // into knob position 0.
                SoftStartControl = 0;
            }
            else
            {
                SoftStartControl = SydazoCiu2._SydazoReadBufferTank._ReadBuffer.soft;
            }
            RsSendParameter(SEND_PARAMETER.SoftStart);
        }
        /// <summary>
        /// TravelL ボタン リセット
        /// </summary>
        private void TravelAjustLReset()
        {
            if (((ModifierKeys & Keys.Control) == Keys.Control) || (LoadServoData == false))
            {
                // 128 is the 100.0 percent travel point: 128*0.390625+50.
                TravelAjustLeft = 128;
            }
            else
            {
                TravelAjustLeft = SydazoCiu2._SydazoReadBufferTank._ReadBuffer._tr1;
            }
            RsSendParameter(SEND_PARAMETER.TravelL);
        }
        /// <summary>
        /// TravelR ボタン リセット
        /// </summary>
        private void TravelAjustRReset()
        {
            if (((ModifierKeys & Keys.Control) == Keys.Control) || (LoadServoData == false))
            {
                TravelAjustRight = 128;
            }
            else
            {
                TravelAjustRight = SydazoCiu2._SydazoReadBufferTank._ReadBuffer._tr2;
            }
            RsSendParameter(SEND_PARAMETER.TravelR);
        }
        #endregion

        #region コマンドボタン
        private void CommandButtons_Click(object sender, EventArgs e)
        {
            switch (GetbuttonArrayIndex(sender, CommandButtons))
            {
                case 0:
                    ConnectServoComPort();
                    break;
                case 1:
                    DisconnectServoComport();
                    break;
                case 2:
                    ServoDefaultParameter();
                    break;
                case 3:
                    ChangeChannel();
                    break;
                case 4:
                    WriteParameterToEEprom();
                    break;

            }
        }
        #endregion

        #region メインフォーム エンター、リーブイベント

        private void MainForm_MouseEnter(object sender, System.EventArgs e)
        {
            Focus();
        }

        #endregion

        #region コントロールボタン
        #region デッドバンド
        /// <summary>
        /// デッドバンドナブ クリック時 フォーカスを与える
        /// </summary>
        private void DeathBandknob_MouseClick(object sender, MouseEventArgs e)
        {
            // Focus moves to the knob on click. The paired MouseLeave handlers are empty, so focus
            // stays with the knob after the pointer leaves.
            DeathBandknob.Focus();
        }
        /// <summary>
        /// デッドバンドナブ リーブ時 
        /// </summary>
        private void DeathBandknob_MouseLeave(object sender, EventArgs e)
        {
        }
        #endregion

        #region コンプレッション
        private void StretcherKnob_MouseClick(Object sender, MouseEventArgs e)
        {
            StretcherKnob.Focus();
        }

        private void StretcherKnob_MouseLeave(Object sender, EventArgs e)
        {
        }

        private void StretcherKnob_ValueChanged(Object sender)
        {
            // Refreshes only the text and meter from the knob; unlike the neutral, travel and soft
            // start handlers, this one stores no setting and sends nothing.
            StretcherTextBox.Text = Convert.ToString(StretcherKnob.Value);
            StretcherMeter.Level = StretcherKnob.Value;
        }
        #endregion

        #region スピード
        /// <summary>
        /// スピードナブ クリック時 フォーカスを与える
        /// </summary>
        private void SpeedKnob_MouseClick(Object sender, MouseEventArgs e)  
        {                                               
            SpeedKnob.Focus();
        }

        /// <summary>
        /// スピードナブ リーブ時 
        /// </summary>
        private void SpeedKnob_MouseLeave(Object sender, EventArgs e)   
        {                                               
        }
        #endregion

        #region ソフトスタート
        /// <summary>
        /// ソフトスタートナブ クリック時 フォーカスを与える
        /// </summary>
        private void SoftDelayKnob_MouseClick(Object sender, MouseEventArgs e)  
        {                                               
            SoftDelayKnob.Focus();
        }


        /// <summary>
        /// ソフトスタートナブ リーブ時 
        /// </summary>
        private void SoftDelayKnob_MouseLeave(Object sender, EventArgs e)       
        {                                               
        }
        #endregion

        #region ダンピング
        /// <summary>
        /// ダンパーノブ クリック時 フォーカスを与える
        /// </summary>
        private void DumperKnob_MouseClick(Object sender, MouseEventArgs e)    
        {                                               
            DumperKnob.Focus();
        }

        /// <summary>
        /// ダンパーノブ リーブ時 
        /// </summary>
        private void DumperKnob_MouseLeave(Object sender, EventArgs e)          
        {                                               
        }
        #endregion

        #region ブースト
        /// <summary>
        /// ブーストナブ クリック時 フォーカスを与える
        /// </summary>
        private void BoosterKnob_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            BoosterKnob.Focus();
        }
        /// <summary>
        /// ブーストナブ リーブ時 
        /// </summary>
        private void BoosterKnob_MouseLeave(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region ニュートラルオフセット
        /// <summary>
        /// ニュートラルナブ クリック時 フォーカスを与える
        /// </summary>
        private void NeutralKnob_MouseClick(Object sender, MouseEventArgs e)  
        {                                               
            NeutralKnob.Focus();
        }

        /// <summary>
        /// ニュートラルナブ リーブ時 
        /// </summary>
        private void NeutralKnob_MouseLeave(Object sender, EventArgs e)       
        {
        }

        /// <summary>
        /// ニュートラルオフセットつまみ 変更処理
        /// </summary>
        private void NeutralKnob_ValueChanged(Object sender)
        {
            // MoveDirection gives the turn direction and MoveDistance the step; the offset moves
            // by that step, clamped to -128..127.
            if (NeutralKnob.MoveDirection > 0)
            {
                // Turning up is refused once the right gauge end, GaugeLimit(1), already reaches
                // 100, and turning down once the left end reaches -100. The early return also
                // skips the display refresh and the send.
                if (GaugeLimit(1) >= 100)
                {
                    return;
                }
                if ((NeutralOffsetCounter + NeutralKnob.MoveDistance) < 127)
                {
                    NeutralOffsetCounter += NeutralKnob.MoveDistance;
                }
                else
                {
                    NeutralOffsetCounter = 127;
                }
            }
            else if (NeutralKnob.MoveDirection < 0)
            {
                if (GaugeLimit(0) <= -100)
                {
                    return;
                }
                // Offset -120 turned down by 10 would reach -130, which is not above -128, so it
                // becomes -128.
                if ((NeutralOffsetCounter - NeutralKnob.MoveDistance) > -128)
                {
                    NeutralOffsetCounter -= NeutralKnob.MoveDistance;
                }
                else
                {
                    NeutralOffsetCounter = -128;
                }
            }
            // TextBackColorSet gets the value with its upper and lower bounds, the same way each
            // knob handler here passes its own range.
            TextBackColorSet(NeutralTextBox, NeutralOffsetCounter, 127, -128);
            ChangeNeutralKnob(NeutralOffsetCounter);
            // Sends only when NoMove is 0; otherwise only the display and the stored setting
            // change.
            if (NeutralKnob.NoMove == 0)
            {
                RsSendParameter(SEND_PARAMETER.NeutralOffset);
            }
        }
        /// <summary>
        /// ニュートラルナブ処理
        /// </summary>
        private void ChangeNeutralKnob(int offsetvalue)
        {
            // Offset 8 shows "2.00" and moves NeutralScale to 2.0. The setting is written here, so
            // it reaches disk on a save at closing.
            NeutralTextBox.Text = String.Format("{0:0.00}", 0.25 * offsetvalue);
            NeutralScale.Value = offsetvalue * 0.25;
            Properties.Settings.Default.NeutralOffsetCounter = offsetvalue;

            // Each Range_Idx assignment selects the range that the following start/end pair
            // applies to. Range 2 spans left end to right end, 3 neutral to right end, and 4 left
            // end to neutral. An end is ±60 times travel percent/100 plus offset*0.25: with both
            // travels at 128 and offset 0, range 2 is -60..60, and TravelR at 255 moves its end to
            // about 89.8.
            aGauge1.Range_Idx = 2;
            aGauge1.RangeStartValue = -60 / (float)(100 / ((TravelAjustL * 0.390625) + 50)) + (float)(offsetvalue * 0.25);
            aGauge1.RangeEndValue = 60 / (float)(100 / ((TravelAjustR * 0.390625) + 50)) + (float)(offsetvalue * 0.25);
            aGauge1.Range_Idx = 3;
            aGauge1.RangeStartValue = (float)(offsetvalue * 0.25);
            aGauge1.RangeEndValue = 60 / (float)(100 / ((TravelAjustR * 0.390625) + 50)) + (float)(offsetvalue * 0.25);
            aGauge1.Range_Idx = 4;
            aGauge1.RangeStartValue = -60 / (float)(100 / ((TravelAjustL * 0.390625) + 50)) + (float)(offsetvalue * 0.25);
            aGauge1.RangeEndValue = (float)(offsetvalue * 0.25);
            // ServoTrackBar.Value / 10 is integer division, so 305 gives 30 before the travel
            // scaling. Positive track values use the left travel, negative ones the right, and the
            // sign is flipped. Track 600 with TravelL 128 and offset 0 gives -60.
            if (ServoTrackBar.Value >= 0)
            {
                aGauge1.Value = (float)(-((ServoTrackBar.Value / 10 / (100 / ((TravelAjustL * 0.390625) + 50))) - (offsetvalue * 0.25)));
            }
            else if (ServoTrackBar.Value < 0)
            {
                aGauge1.Value = (float)(-((ServoTrackBar.Value / 10 / (100 / ((TravelAjustR * 0.390625) + 50))) - (offsetvalue * 0.25)));
            }
            NeutralTextBox.Refresh();
        }
        #endregion
        #endregion

        #region サーボポジション　設定
        /// <summary>
        /// トラックバー 値変更
        /// </summary>
        private void ServoTrackBar_ValueChanged(object sender, System.EventArgs e)
        {
            // The track bar is centred at 0, so adding 1520 gives the position value: track -300
            // sets ServoUpDown to 1220.
            if (TrackBarReEntry == true)
                return;
            ServoUpDown.Value = ServoTrackBar.Value + 1520;
        }
        /// <summary>
        /// トラックバー クリック後、リリース
        /// </summary>
        private void ServoTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Position word = (value/0.3125 - 4864)/2 + 1024. So 1520 gives 1024, 2120 gives
            // (6784-4864)/2+1024 = 1984, and 920 gives 64.
            uint data = (uint)((int)((((double)ServoUpDown.Value / 0.3125) - 4864) / 2) + 1024);
            if (_SendPositon != data)
                RSSendPosition(data);
        }

        /// <summary>
        /// ポジション・テキストボックス 値変更
        /// </summary>
        private void ServoUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (TrackBarReEntry == true)
                return;
            // Set first so the clamping writes to ServoUpDown.Value and the ServoTrackBar write
            // below return early from their own handlers instead of recursing.
            TrackBarReEntry = true;
            // Clamping to 920..2120 keeps updownvalue-1520, the track bar value, within -600..600.
            if (ServoUpDown.Value < 920)
            {
                ServoUpDown.Value = 920;
            }
            if (ServoUpDown.Value > 2120)
            {
                ServoUpDown.Value = 2120;
            }
            double updownvalue = (double)ServoUpDown.Value;
            DigitalPosition.Value = updownvalue;
            // Ten units of angle per 60 position units, with the sign flipped: 2120 shows -100.00
            // and 920 shows 100.00, fixed-point with two decimals, right-aligned to width 4.
            ServoTextBox.Text = String.Format("{0,4:F}", -(10.0 / 60) * (updownvalue - 1520));
            ServoTrackBar.Value = (int)(updownvalue - 1520);
            
            // アングルメーター関連
            if (ServoTrackBar.Value >= 0)
            {
                aGauge1.Value = (float)(-((ServoTrackBar.Value / 10 / (100 / ((TravelAjustL * 0.390625) + 50))) - (NeutralOffsetCounter * 0.25)));
            }
            else if (ServoTrackBar.Value < 0)
            {
                aGauge1.Value = (float)(-((ServoTrackBar.Value / 10 / (100 / ((TravelAjustR * 0.390625) + 50))) - (NeutralOffsetCounter * 0.25)));
            }
            // Same pulse-to-word mapping as on mouse-up (1520 sends 1024). The offset is cast
            // through int, so below 1520 it stays negative before 1024 is added.
            RSSendPosition((uint)((int)(((updownvalue / 0.3125) - 4864) / 2) + 1024));
            TrackBarReEntry = false;
        }

        private void SendNowPosition()
        {
            // Same conversion as ServoUpDown_ValueChanged, but with no clamping and no
            // _SendPositon comparison, so it always sends.
            double updownvalue = (double)ServoUpDown.Value;
            RSSendPosition((uint)((int)(((updownvalue / 0.3125) - 4864) / 2) + 1024));
        }
        #endregion

        #region サーボパラメータ　設定


        #region トラベルケイ処理

        private float GaugeLimit(int index)
        {
            // Index 0 returns the left gauge end and any other index the right end, both shifted
            // by offset*0.25. TravelR 255 with offset 40 gives 60*149.6/100+10 ≈ 99.8, just under
            // the 100 limit the knob handlers test.
            switch (index)
            {
                case 0:
                    return (-60 / (float)(100 / ((TravelAjustL * 0.390625) + 50))) + (float)(NeutralOffsetCounter * 0.25);
                default:
                    return (60 / (float)(100 / ((TravelAjustR * 0.390625) + 50))) + (float)(NeutralOffsetCounter * 0.25);
            }
        }


        /// <summary>
        /// トラベルK調整 L クリック時 フォーカスを与える
        /// </summary>
        private void TravelknobL_MouseClick(Object sender, MouseEventArgs e)
        {
            TravelknobL.Focus();
        }
        /// <summary>
        /// トラベルK調整 L リーブ時
        /// </summary>
        private void TravelknobL_MouseLeave(Object sender, EventArgs e)
        {
        }

        private void TravelknobL_ValueChanged(Object sender)
        {
            // The old value is kept so a send happens only when the clamped value really changed;
            // turning up while at 255 leaves it unchanged and sends nothing.
            int tempTravelAjustL = TravelAjustL;
             if (TravelknobL.MoveDirection > 0)
            {
                // Raising the left travel widens the left end, so it is refused once GaugeLimit(0)
                // is at or below -100. Lowering narrows the range and needs no check.
                if (GaugeLimit(0) <= -100)
                {
                    return;
                }
                if ((TravelAjustL + TravelknobL.MoveDistance) < 255)
                {
                    TravelAjustL += TravelknobL.MoveDistance;
                }
                else
                {
                    TravelAjustL = 255;
                }
            }
            else if (TravelknobL.MoveDirection < 0)
            {
                // Lowering clamps at 0: a value of 5 turned down by 8 becomes 0.
                if ((TravelAjustL - TravelknobL.MoveDistance) > 0)
                {
                    TravelAjustL -= TravelknobL.MoveDistance;
                }
                else
                {
                    TravelAjustL = 0;
                }
            }
            TextBackColorSet(TravelAjustLtextBox, TravelAjustL, 255, 0);
            ChangeTravelKnobL(TravelAjustL);
            // ChangeTravelKnobL has already refreshed the display and setting, so this test only
            // decides whether the servo gets the new value.
            if ((TravelknobL.NoMove == 0) && ((TravelAjustL != tempTravelAjustL)))
            {
                RsSendParameter(SEND_PARAMETER.TravelL);
            }
        }
        /// <summary>
        /// トラベルK調整 L ソフトウエア処理
        /// </summary>
        private void ChangeTravelKnobL(int offsetvalue)
        {
            // Shows travel percent: 128 shows "100.0", 0 shows "50.0" and 255 shows "149.6".
            // ChangeNeutralKnob follows because the gauge ranges depend on both travel values.
            TravelAjustLtextBox.Text = String.Format("{0:##0.0}", ((offsetvalue * 0.390625) + 50));
            TravelAjustLtextBox.Refresh();
            Properties.Settings.Default.TravelAjustL = offsetvalue;
            ChangeNeutralKnob (NeutralOffsetCounter);
        }

        /// <summary>
        /// トラベルK調整 R クリック時 フォーカスを与える
        /// </summary>
        private void TravelknobR_MouseClick(Object sender, MouseEventArgs e)
        {
            TravelknobR.Focus();
        }
        /// <summary>
        /// トラベルK調整 R リーブ時
        /// </summary>
        private void TravelknobR_MouseLeave(Object sender, EventArgs e)
        {
        }

        private void TravelknobR_ValueChanged(Object sender)
        {
            int tempTravelAjustR = TravelAjustR;
            if (TravelknobR.MoveDirection > 0)
            {
                // Mirror of the left handler for the right end: raising is refused once
                // GaugeLimit(1) is at or above 100.
                if (GaugeLimit(1) >= 100)
                {
                    return;
                }
                if ((TravelAjustR + TravelknobR.MoveDistance) < 255)
                {
                    TravelAjustR += TravelknobR.MoveDistance;
                }
                else
                {
                    TravelAjustR = 255;
                }
            }
            else if (TravelknobR.MoveDirection < 0)
            {
                if ((TravelAjustR - TravelknobR.MoveDistance) > 0)
                {
                    TravelAjustR -= TravelknobR.MoveDistance;
                }
                else
                {
                    TravelAjustR = 0;
                }
            }
            TextBackColorSet(TravelAjustRtextBox, TravelAjustR, 255, 0);
            ChangeTravelKnobR(TravelAjustR);
            if ((TravelknobR.NoMove == 0) && ((TravelAjustR != tempTravelAjustR)))
            {
                RsSendParameter(SEND_PARAMETER.TravelR);
            }
        }
        /// <summary>
        /// トラベルK調整 R ソフトウエア処理
        /// </summary>
        private void ChangeTravelKnobR(int offsetvalue)
        {
            TravelAjustRtextBox.Text = String.Format("{0:##0.0}", ((offsetvalue * 0.390625) + 50));
            TravelAjustRtextBox.Refresh();
            Properties.Settings.Default.TravelAjustR = offsetvalue;
            ChangeNeutralKnob(NeutralOffsetCounter);
        }
        #endregion

        #endregion

        #region Formイベント　クローズイベント
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The position always goes into the in-memory settings, but it and every other setting
            // written this session reach disk only through Save, which _NoSaveViewData skips.
            Properties.Settings.Default.MainPosition = DesktopLocation;
            if (_NoSaveViewData != true)
            {
                Properties.Settings.Default.uuid = "{BF7A3B7F-4DF4-4f87-9007-715EBABF237C}";
                Properties.Settings.Default.Save();
            }
            // The port is closed only when a device was connected and the port is still open.
            // SydazoCiu2 is checked for null before SelectedPort is used.
            if (USBDeviceConnected == true)
            {
                if ((SydazoCiu2 != null) && (SydazoCiu2.SelectedPort.IsOpen == true))
                {
                    SydazoCiu2.SelectedPort.Close();
                }
            }
        }
        #endregion

        #region コンフィグレーション
        #region ストップモード
        private void StopModeFree_CheckedChanged(object sender, EventArgs e)
        {
            // The setting is written only for the button becoming checked. The send happens on
            // whichever of the pair's two events arrives first, and _RadioButtonDouble swallows
            // the second.
            if (StopModeFree.Checked)
            {
                Properties.Settings.Default.StopMode = 1;
            }
            if (_RadioButtonDouble)
            {
                _RadioButtonDouble = false; // 二度目を無視する
                return;
            }
            _RadioButtonDouble = true; // 一度目なので、二度目を無視するようにしておく
            RsSendParameter(SEND_PARAMETER.userbit);
        }
        private void StopModeHold_CheckedChanged(object sender, EventArgs e)
        {
            if (StopModeHold.Checked)
            {
                Properties.Settings.Default.StopMode = 0;
            }
            if (_RadioButtonDouble)
            {
                _RadioButtonDouble = false; // 二度目を無視する
                return;
            }
            _RadioButtonDouble = true; // 一度目なので、二度目を無視するようにしておく
            RsSendParameter(SEND_PARAMETER.userbit);
        }
        #endregion

        #region アラーム
        /// <summary>
        /// The alarm, reverse, boost and smoothing pairs use the same two-event pattern as the stop
        /// mode pair and share its single _RadioButtonDouble flag.
        /// </summary>
        private void AlarmActiveOn_CheckedChanged(object sender, EventArgs e)
        {
            if (AlarmActiveOn.Checked)
            {
                Properties.Settings.Default.Alarm = 1;
            }
            if (_RadioButtonDouble)
            {
                _RadioButtonDouble = false; // 二度目を無視する
                return;
            }
            _RadioButtonDouble = true; // 一度目なので、二度目を無視するようにしておく
            RsSendParameter(SEND_PARAMETER.userbit);
        }
        private void AlarmActiveOff_CheckedChanged(object sender, EventArgs e)
        {
            if (AlarmActiveOff.Checked)
            {
                Properties.Settings.Default.Alarm = 0;
            }
            if (_RadioButtonDouble)
            {
                _RadioButtonDouble = false; // 二度目を無視する
                return;
            }
            _RadioButtonDouble = true; // 一度目なので、二度目を無視するようにしておく
            RsSendParameter(SEND_PARAMETER.userbit);
        }
        #endregion

        #region サーボリバース
        private void ServoReverseN_CheckedChanged(object sender, EventArgs e)
        {
            if (ServoReverseN.Checked)
            {
                Properties.Settings.Default.ServoReverse = 0;
            }
            if (_RadioButtonDouble)
            {
                _RadioButtonDouble = false; // 二度目を無視する
                return;
            }
            _RadioButtonDouble = true; // 一度目なので、二度目を無視するようにしておく
            RsSendParameter(SEND_PARAMETER.userbit);
        }
        private void ServoReverseR_CheckedChanged(object sender, EventArgs e)
        {
            if (ServoReverseR.Checked)
            {
                Properties.Settings.Default.ServoReverse = 1;
            }
            if (_RadioButtonDouble)
            {
                _RadioButtonDouble = false; // 二度目を無視する
                return;
            }
            _RadioButtonDouble = true; // 一度目なので、二度目を無視するようにしておく
            RsSendParameter(SEND_PARAMETER.userbit);
        }

        #endregion

        #region ブースト出力
        private void BoostLowOn_CheckedChanged(object sender, EventArgs e)
        {
            if (BoostLowOn.Checked)
            {
                Properties.Settings.Default.Boost = 0;
            }
            if (_RadioButtonDouble)
            {
                _RadioButtonDouble = false; // 二度目を無視する
                return;
            }
            _RadioButtonDouble = true; // 一度目なので、二度目を無視するようにしておく
            RsSendParameter(SEND_PARAMETER.userbit);
        }
        private void BoostOn_CheckedChanged(object sender, EventArgs e)
        {
            if (BoostOn.Checked)
            {
                Properties.Settings.Default.Boost = 1;
            }
            if (_RadioButtonDouble)
            {
                _RadioButtonDouble = false; // 二度目を無視する
                return;
            }
            _RadioButtonDouble = true; // 一度目なので、二度目を無視するようにしておく
            RsSendParameter(SEND_PARAMETER.userbit);
        }
        #endregion

        #region スムージング
        private void SmothOn_CheckedChanged(object sender, EventArgs e)
        {
            if (SmothOn.Checked)
            {
                Properties.Settings.Default.Smoth = 1;
            }
            if (_RadioButtonDouble)
            {
                _RadioButtonDouble = false; // 二度目を無視する
                return;
            }
            _RadioButtonDouble = true; // 一度目なので、二度目を無視するようにしておく
            RsSendParameter(SEND_PARAMETER.userbit);
        }
        private void SmothOff_CheckedChanged(object sender, EventArgs e)
        {
            if (SmothOff.Checked)
            {
                Properties.Settings.Default.Smoth = 0;
            }
            if (_RadioButtonDouble)
            {
                _RadioButtonDouble = false; // 二度目を無視する
                return;
            }
            _RadioButtonDouble = true; // 一度目なので、二度目を無視するようにしておく
            RsSendParameter(SEND_PARAMETER.userbit);
        }
        #endregion
        #endregion

        private void SoftDelayKnob_ValueChanged(object sender)
        {
            // Fifteen display strings indexed by knob position 0..14; a position outside the table
            // updates nothing and sends nothing.
            string[] SoftArray = new string[]{"12.0","6.0","4.0","3.0","2.4","2.0","1.7","1.5","1.3","1.2","1.1","1.0","0.92","0.85","0.8"};
            if (SoftDelayKnob.Value >= 0 && SoftDelayKnob.Value < SoftArray.Length)
            {
                SoftStarttextBox.Text = SoftArray[SoftDelayKnob.Value];
                TextBackColorSet(SoftStarttextBox, SoftDelayKnob.Value, SoftArray.Length - 1, 0);
                if (SoftStartGroupBox.Checked == false)
                {
                    // Stored with the SoftStartControl encoding: 0 when the group box is
                    // unchecked, otherwise knob position + 1, so position 0 stores 1.
                    Properties.Settings.Default.SoftDelayKnob = 0;
                }
                else
                {
                    Properties.Settings.Default.SoftDelayKnob = SoftDelayKnob.Value + 1;
                }
                if (SoftDelayKnob.NoMove == 0)
                {
                    RsSendParameter(SEND_PARAMETER.SoftStart);
                }
            }
        }
    }
}
