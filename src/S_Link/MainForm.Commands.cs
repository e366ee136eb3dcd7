///-----------------------------------------------------------
///  MainForm.Commands.cs
///-----------------------------------------------------------
///
/// サーボ設定用のソフトです.
///
///

using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Threading;
using USBSerial;
using UIToolbox;

namespace S_Link {
    public partial class MainForm : Form {
        /// <summary>
        /// Backs the main form's menus and check boxes for a servo link. It copies servo settings
        /// from form properties into the write buffer of SydazoCiu2, sends them and waits for an
        /// echo. It also loads and saves .ftb settings files through FileClass, handles language,
        /// help and default values, and writes the channel in a verify-then-resend sequence.
        /// SydazoCiu2._IsSend is the shared busy flag: each send routine sets it before a transfer
        /// and clears it afterwards, so a call made while it is set returns -3. Bits the form does
        /// not edit, such as the upper soft start nibble and the max duty byte, are taken from
        /// SydazoCiu2's read buffer, so that buffer must already hold values read from the device.
        /// syncObject is taken only by the language setter around saving settings and restarting.
        /// </summary>
        private static readonly object syncObject = new object();

        /// <summary>
        /// Reset button indices, fixed at 0 to 8 by explicit assignment.
        /// </summary>
        private enum RESET_BUTTON : int {
            NeutralButton = 0,
            DedthBandButton = 1,
            DumppingButton = 2,
            StchechButton = 3,
            BoostButton = 4,
            SpeedButton = 5,
            SoftStartButton = 6,
            TravelL = 7,
            TravelR = 8,
        }

        /// <summary>
        /// Chooses which write buffer fields RsSendParameter fills; `all` fills every field and
        /// also sets the command byte.
        /// </summary>
        private enum SEND_PARAMETER : int {
            DedthBand = 0,
            StchechBooster = 1,
            MaxDuty = 2,
            Dumpping = 3,
            TravelL = 4,
            TravelR = 5,
            NeutralOffset = 6,
            Speed = 7,
            SoftStart = 8,
            userbit = 9,
            all = 10,
        }

        #region 初期化
        /// <summary>
        /// Stored value 2 selects "ja" and 3 selects "de"; any other value, including 0 and 1,
        /// falls back to "en". Only the current thread's UI culture changes, so only resource
        /// lookups made after this call on this thread use the new language.
        /// </summary>
        private void SetLanguage() {
            if (Properties.Settings.Default.Language == 2) {
                Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture("ja");
            } else if (Properties.Settings.Default.Language == 3) {
                Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture("de");
            } else {
                Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture("en");
            }
        }
        #endregion
        #region SEND_PARAMETER
        /// <summary>
        /// パラメータを送る
        /// ser->cnt
        /// </summary>
        private int RsSendParameter(SEND_PARAMETER index) {
            // Each guard returns at once without sending or touching _IsSend: -1 when there is no
            // link, -2 when the port is closed, -3 while another transfer holds the busy flag.
            // Callers in this file ignore the return value, so these cases are silent.
            if (SydazoCiu2 == null) return -1;
            if (!SydazoCiu2.SelectedPort.IsOpen) return -2;
            if (SydazoCiu2._IsSend) return -3;


            // The busy flag is raised before the buffer is touched, and both outcomes after the
            // echo wait lower it again.
            SydazoCiu2._IsSend = true;
            // The command byte is cleared first, so every send carries 0 unless the userbit or all
            // case sets it.
            SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._cmd = 0x00;
            // Only the fields for the chosen index are assigned. The rest of the write buffer
            // keeps what it held from earlier sends, and the whole buffer is sent below.
            switch (index) {
                case SEND_PARAMETER.DedthBand:
                    SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._db = (byte)DeathBand;
                    break;
                case SEND_PARAMETER.StchechBooster:
                    // Stretcher goes in the high nibble and Booster in the low nibble, each masked
                    // to four bits. For example, Streacher 7 and Booster 2 give 0x72.
                    SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._strbt = (byte)(((Streacher & 0x0f) << 4) | (Booster & 0x0f));
                    break;
                case SEND_PARAMETER.MaxDuty:
                    // Max duty is not edited on this form. The byte last read from the device is
                    // written back unchanged.
                    SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._md1md2 = SydazoCiu2._SydazoReadBufferTank._ReadBuffer._md1md2;
                    break;
                case SEND_PARAMETER.Dumpping:
                    SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._dp = (byte)DumppingGain;
                    break;
                case SEND_PARAMETER.TravelL:
                    SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._tr1 = (byte)TravelAjustLeft;
                    break;
                case SEND_PARAMETER.TravelR:
                    SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._tr2 = (byte)TravelAjustRight;
                    break;
                case SEND_PARAMETER.NeutralOffset:
                    SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._offset = (byte)NeutralOffset;
                    break;
                case SEND_PARAMETER.Speed:
                    // When speed control is switched off, 0 is sent whatever SpeedControl holds.
                    if (SpeedGroupBox.Checked == false) {
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._speed = 0x00;
                    } else {
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._speed = (byte)(SpeedControl);
                    }
                    break;
                case SEND_PARAMETER.SoftStart:
                    if (SoftStartGroupBox.Checked == false) {
                        // Switched off: the device's upper nibble is kept and the lower nibble is
                        // cleared. A read value of 0x35 sends 0x30.
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._dfqsoftstr = (byte)(SydazoCiu2._SydazoReadBufferTank._ReadBuffer._dfqsoftstr & 0xf0);
                    } else {

                        // The upper nibble comes from the read buffer and the lower nibble from
                        // SoftStartControl. A read value of 0x35 with SoftStartControl 4 gives
                        // 0x34; SoftStartControl 0x14 is masked to 4 and gives the same result.
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._dfqsoftstr = (byte)((SydazoCiu2._SydazoReadBufferTank._ReadBuffer._dfqsoftstr & 0xf0) | (SoftStartControl & 0x0f));
                    }
                    break;
                case SEND_PARAMETER.userbit:
                    // The flag byte is rebuilt from zero, so a flag not set below is sent as
                    // cleared. Reverse 1 and SmothControl 1 with the others 0 give 0x81.
                    SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._set = 0x00;
                    if (Reverse == 1) {
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._set |= 0x80;
                    }
                    if (BoosterLow == 1) {
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._set |= 0x40;
                    }
                    if (StopMode == 1) {
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._set |= 0x10;
                    }
                    if (SmothControl == 1) {
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._set |= 0x01;
                    }
                    if (Alarm == 1) {
                        // Alarm is carried in the command byte rather than in the flag byte.
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._cmd = ComPorts.CMD_USERBIT | ComPorts.CMD_ALARM;
                    } else {
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._cmd = ComPorts.CMD_USERBIT;
                    }
                    break;
                // Applies the same rules as each single case in one buffer, ending with the
                // userbit command byte.
                case SEND_PARAMETER.all:
                    SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._db = (byte)DeathBand;
                    SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._strbt = (byte)(((Streacher & 0x0f) << 4) | (Booster & 0x0f));
                    SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._md1md2 = SydazoCiu2._SydazoReadBufferTank._ReadBuffer._md1md2;
                    SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._dp = (byte)DumppingGain;
                    SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._tr1 = (byte)TravelAjustLeft;
                    SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._tr2 = (byte)TravelAjustRight;
                    SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._offset = (byte)NeutralOffset;

                    if (SpeedGroupBox.Checked == false) {
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._speed = 0x00;
                    } else {
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._speed = (byte)(SpeedControl);
                    }

                    if (SoftStartGroupBox.Checked == false) {
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._dfqsoftstr = (byte)(SydazoCiu2._SydazoReadBufferTank._ReadBuffer._dfqsoftstr & 0xf0);
                    } else {

                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._dfqsoftstr = (byte)((SydazoCiu2._SydazoReadBufferTank._ReadBuffer._dfqsoftstr & 0xf0) | (SoftStartControl & 0x0f));
                    }
                    SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._set = 0x00;
                    if (Reverse == 1) {
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._set |= 0x80;
                    }
                    if (BoosterLow == 1) {
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._set |= 0x40;
                    }
                    if (StopMode == 1) {
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._set |= 0x10;
                    }
                    if (SmothControl == 1) {
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._set |= 0x01;
                    }
                    if (Alarm == 1) {
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._cmd = ComPorts.CMD_USERBIT | ComPorts.CMD_ALARM;
                    } else {
                        SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._cmd = ComPorts.CMD_USERBIT;
                    }
                    break;
                // An unlisted index fills no fields, but the buffer is still sent below with
                // command byte 0.
                default:
                    break;
            }

            // The buffer is sent, and this thread then blocks until an echo record or a failure
            // comes back.
            SydazoCiu2.SendSydazoParameter();

            // Only an echo result of 1 counts as success (return 1); any other result returns 0.
            if (SydazoCiu2.WaitEchoBackRecord() == 1) {
                SydazoCiu2._IsSend = false;
                // After a confirmed echo, a change to neutral offset or either travel limit is
                // followed by a SendNowPosition call.
                if (index == SEND_PARAMETER.NeutralOffset || index == SEND_PARAMETER.TravelL || index == SEND_PARAMETER.TravelR) {
                    SendNowPosition();
                }

                return 1;
            } else {
                // A failed echo still lowers the busy flag, so the next send is not refused with
                // -3.
                SydazoCiu2._IsSend = false;
                return 0;
            }
        }
        #endregion
        #region SetAllParameter
        /// <summary>
        /// PCにあるパラメータを一通り設定する
        /// </summary>
        private void SetAllPArameter() {
            // Fills the write buffer exactly like the `all` case of RsSendParameter, but it does
            // not check the link or the busy flag and sends nothing, so the caller must send the
            // buffer itself. It dereferences SydazoCiu2 without a null check.
            SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._cmd = 0x00;
            SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._db = (byte)DeathBand;
            // The packing is the same as in RsSendParameter: Streacher in the high nibble, Booster
            // in the low nibble.
            SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._strbt = (byte)(((Streacher & 0x0f) << 4) | (Booster & 0x0f));
            SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._md1md2 = SydazoCiu2._SydazoReadBufferTank._ReadBuffer._md1md2;
            SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._dp = (byte)DumppingGain;
            SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._tr1 = (byte)TravelAjustLeft;
            SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._tr2 = (byte)TravelAjustRight;
            SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._offset = (byte)NeutralOffset;
            if (SpeedGroupBox.Checked == false) {
                SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._speed = 0x00;
            } else {
                SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._speed = (byte)(SpeedControl);
            }

            if (SoftStartGroupBox.Checked == false) {
                // The upper nibble is taken from the read buffer here as well, so that buffer must
                // hold current device values.
                SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._dfqsoftstr = (byte)(SydazoCiu2._SydazoReadBufferTank._ReadBuffer._dfqsoftstr & 0xf0);
            } else {
                SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._dfqsoftstr = (byte)((SydazoCiu2._SydazoReadBufferTank._ReadBuffer._dfqsoftstr & 0xf0) | (SoftStartControl & 0x0f));
            }
            // The flag byte is rebuilt from zero with the same bit positions as in
            // RsSendParameter.
            SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._set = 0x00;
            if (Reverse == 1) {
                SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._set |= 0x80;
            }
            if (BoosterLow == 1) {
                SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._set |= 0x40;
            }
            if (StopMode == 1) {
                SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._set |= 0x10;
            }
            if (SmothControl == 1) {
                SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._set |= 0x01;
            }
            if (Alarm == 1) {
                SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._cmd = ComPorts.CMD_USERBIT | ComPorts.CMD_ALARM;
            } else {
                SydazoCiu2._SydazoWriteBufferTank._WriteBuffer._cmd = ComPorts.CMD_USERBIT;
            }
        }
        #endregion
        #region SEND_CHANNEL

        /// <summary>
        /// RSチャンネルを送る cnt->servo
        /// </summary>
        private int RsSendChannel() {
            // These guards use the same -1, -2 and -3 codes as RsSendParameter, and they also
            // leave the busy flag untouched.
            if (SydazoCiu2 == null) return -1;
            if (!SydazoCiu2.SelectedPort.IsOpen) return -2;
            if (SydazoCiu2._IsSend) return -3;

            SydazoCiu2._IsSend = true;
            // The channel is read once, so every step below uses the same number even if getCh
            // changes during the transfer.
            int ch = getCh;

            // Each request is followed by waitrecord, and only a result of 1 lets the sequence
            // continue.
            SydazoCiu2.SendVerifyParameter();
            if (SydazoCiu2.waitrecord() == 1) {

                // The channel data goes out only after the first verify request has been answered.
                SydazoCiu2.SendChannelData(ch);
                if (SydazoCiu2.WaitEchoBackRecord() == 1) {
                    // A thread joining itself cannot finish, so this call blocks for up to 15 ms
                    // between the echo and the buffer refresh.
                    System.Threading.Thread.CurrentThread.Join(15);
                    // ここで一回、受け取っておく
                    SydazoCiu2.RefreshWriteBuffer();
                    // 書けてるか一応確かめてみます
                    SydazoCiu2.SendVerifyParameter();
                    // A second verify request is made after the refresh, and its reply is checked
                    // by VerifyWriteFParameter.
                    if (SydazoCiu2.waitrecord() == 1) {
                        // ChVerify runs only when VerifyWriteFParameter returns 1.
                        if (SydazoCiu2.VerifyWriteFParameter() == 1) {
                            SydazoCiu2.ChVerify(ch);
                            // ベリファイの後
                            SetAllPArameter();
                            SydazoCiu2.SendSydazoParameter();

                            // Success (1) is reported only after the full parameter set has been
                            // resent and echoed.
                            if (SydazoCiu2.WaitEchoBackRecord() == 1) {
                                SydazoCiu2._IsSend = false;
                                return 1;
                            }
                        }
                    }
                }
            }
            // A failure at any step lands here with -4, so the caller cannot tell which step
            // failed. The busy flag is lowered in every failure case.
            SydazoCiu2._IsSend = false;
            return (-4);
        }
        #endregion
        #region FileOperation
        //***********************************************
        // ファイルを開くを操作→ファイル選択→設定画面へ
        //***********************************************
        private void OpenMenuItem_Click(object sender, EventArgs e) {
            // The empty catch swallows any exception from loading or sending, so the user sees no
            // message for it.
            try {

                DialogResult result;
                // The user must confirm with OK; Cancel leaves both the form and the device
                // unchanged.
                result = MessageBox.Show(Properties.Resources.Message1003, Properties.Resources.Confirm, MessageBoxButtons.OKCancel,
                                         MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK) {
                    LoadFile();
                    // LoadFile returns nothing, so this send also runs when the dialog was
                    // cancelled or loading failed. In that case it pushes whatever the form
                    // currently holds, and its result is ignored.
                    RsSendParameter(SEND_PARAMETER.all);
                }
            } catch {
            }
        }
        private void LoadFile() {
            // A null result means the dialog was cancelled, and nothing else happens.
            string name = OpenDialogFunction();
            if (name != null) {
                // The extension check comes before any file access.
                if (ConfirmExt(name) == true) {
                    // An existing file object is reused, so it keeps its fields from earlier loads
                    // and saves.
                    if (_filedata == null) {
                        _filedata = new FileClass();
                    }
                    // The filename is set before loading, so it stays set even when loading fails,
                    // and a later Save writes to it.
                    _filedata.Filename = name;
                    int retv = _filedata.LoadFile();
                    // The loader's -1 and -2 codes map to separate error messages, and each ends
                    // the load before the form is touched.
                    if (retv == -1) {
                        MessageBox.Show(Properties.Resources.Err3010, Properties.Resources.ErrTitle);
                        return;
                    }
                    if (retv == -2) {
                        MessageBox.Show(Properties.Resources.Err3011, Properties.Resources.ErrTitle);
                        return;
                    }
                    // A return value other than -1 or -2 is not trusted alone; IsLoadedFile must
                    // also be true.
                    if (_filedata.IsLoadedFile == false) {
                        MessageBox.Show(Properties.Resources.Err3010, Properties.Resources.ErrTitle);
                        return;
                    }
                    // The form is updated only after every load check has passed.
                    SetParameterToControl();

                    this.Text = AppTitle + "  - " + Path.GetFileName(name);
                } else {
                    MessageBox.Show(Properties.Resources.Err3012, Properties.Resources.ErrTitle);
                }
            }
        }
        private void SetParameterToControl() {
            // Copies file values into the form properties. The user bit byte is decoded with the
            // same positions used for sending, except that bit 0x01 has the opposite sense.
            DeathBand = _filedata.DeathBand;
            NeutralOffset = _filedata.NeutralOffset;
            DumppingGain = _filedata.DumppingGain;
            Booster = _filedata.Boost;
            Streacher = _filedata.Stretcher;
            TravelAjustLeft = _filedata.TravelAjustL;
            TravelAjustRight = _filedata.TravelAjustR;

            // A set bit 0x01 means SmothControl 0, so a file byte of 0x01 turns smooth control
            // off.
            if ((_filedata.UserBit & 0x01) > 0) {
                SmothControl = 0;
            } else {
                SmothControl = 1;
            }
            // For UserBit 0x91: bit 0x01 is set, so SmothControl is 0; 0x80 gives Reverse 1; 0x40
            // is clear, so BoosterLow is 0; 0x10 gives StopMode 1.
            if ((_filedata.UserBit & 0x80) > 0) {
                Reverse = 1;
            } else {
                Reverse = 0;
            }
            if ((_filedata.UserBit & 0x40) > 0) {
                BoosterLow = 1;
            } else {
                BoosterLow = 0;
            }
            // Either 0x10 or 0x20 gives StopMode 1; both must be clear for StopMode 0.
            if ((_filedata.UserBit & 0x30) == 0) {
                StopMode = 0;
            } else {
                StopMode = 1;
            }
            // Setting Checked raises the CheckedChanged handler when the state changes. That
            // handler overwrites SpeedControl with 0 or 1 and sends it, so the file value is
            // assigned after it. The same applies to SoftStartControl below.
            if (_filedata.SpeedOn == 0) {
                SpeedGroupBox.Checked = false;
            } else {
                SpeedGroupBox.Checked = true;
            }
            SpeedControl = _filedata.Speed;
            if (_filedata.SoftOn == 0) {
                SoftStartGroupBox.Checked = false;
            } else {
                SoftStartGroupBox.Checked = true;
            }
            SoftStartControl = _filedata.SoftStart;
        }
        private bool ConfirmExt(string filename) {
            // Accepts only names longer than four characters that end in "ftb".
            if (filename.Length <= 4) {
                return false;
            }
            // Only the last three characters are compared, with a culture-sensitive and
            // case-sensitive comparison. "a.ftb" (length 5) passes, "a.FTB" fails, and the dot
            // itself is not checked.
            string ext = filename.Substring(filename.Length - 3);
            if (ext.CompareTo("ftb") != 0) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 拡張子が"ftb"でなければ足す
        /// </summary>
        private string CheckFileExt(string filename) {

            // Uses the same test as ConfirmExt but appends ".ftb" instead of rejecting. "ab"
            // becomes "ab.ftb", "name.txt" becomes "name.txt.ftb", and "my.ftb" is returned
            // unchanged.
            if (filename.Length <= 4) {
                return filename + ".ftb";
            }
            string ext = filename.Substring(filename.Length - 3);
            if (ext.CompareTo("ftb") != 0) {
                return filename + ".ftb";
            }
            return filename;
        }

        //********************************************
        // 「開く」<<ファイル選択ダイアログの出力   
        //********************************************
        private string OpenDialogFunction() {
            // Returns the chosen path, or null on cancel. CheckFileExists makes the dialog refuse
            // a path that does not exist.
            OpenFileDialog d = new OpenFileDialog();
            // The dialog opens with a file name and filter taken from localized resources, so
            // their text follows the UI culture.
            d.FileName = Properties.Resources.DialogMessage2;
            d.InitialDirectory = null;
            d.Filter = Properties.Resources.DialogMessage;
            d.FilterIndex = 1;
            d.Title = Properties.Resources.Message1004;
            d.RestoreDirectory = true;
            d.CheckFileExists = true;
            d.CheckPathExists = true;
            //ダイアログを表示する
            if (d.ShowDialog() == DialogResult.OK) {
                return d.FileName;
            }
            return null;
        }
        //***********************************************
        // ファイルを保存する操作→ファイル保存画面へ
        //***********************************************
        private void SaveMenuItem_Click(object sender, EventArgs e) {
            // Any exception during saving is swallowed, as in the open handler.
            try {
                SaveFile();
            } catch {
            }
        }
        private void SaveFile() {
            // With no file object yet, saving falls back to Save As.
            if (_filedata == null) {
                SaveAllFile();
                // If Save As was cancelled, no file object exists yet and there is nothing to
                // save.
                if (_filedata == null) {
                    return;
                }
            }
            // A file object without a name also goes through Save As. Execution then continues
            // below, so after a successful Save As the same data is written a second time.
            if (_filedata.Filename == null) {
                SaveAllFile();
            }
            // Form values are copied into the file object before each write, so the file reflects
            // the form at the moment of saving.
            SetParameterToFile();

            int retv = _filedata.SaveFile();
            // Only -1 is reported as an error, and the window title is not changed here.
            if (retv == -1) {
                MessageBox.Show(Properties.Resources.Err3010, Properties.Resources.ErrTitle);
            }
        }
        //***********************************************
        // ファイルを保存する>>ファイル画面を開く
        //***********************************************
        private void SaveAllMenuItem_Click(object sender, EventArgs e) {
            SaveAllFile();
        }
        private void SaveAllFile() {
            // A null name from the dialog means the user cancelled, and nothing is saved.
            string name = SaveDialogFunction();
            if (name != null) {
                if (_filedata == null) {
                    _filedata = new FileClass();
                }
                // The extension is forced to .ftb even if the dialog returned another one.
                _filedata.Filename = CheckFileExt(name);
                SetParameterToFile();
                // On a failed write, the new filename stays on the file object and the window
                // title is left unchanged.
                int retv = _filedata.SaveFile();
                if (retv == -1) {
                    MessageBox.Show(Properties.Resources.Err3010, Properties.Resources.ErrTitle);
                    return;
                }
                // The title shows only the file name, without its folder.
                this.Text = AppTitle + "  - " + Path.GetFileName(_filedata.Filename);
            }
        }
        private void SetParameterToFile() {
            // This is the reverse of SetParameterToControl. User bits are updated in place, so
            // bits this form does not manage keep their values from the loaded file.
            _filedata.DeathBand = DeathBand;
            _filedata.NeutralOffset = NeutralOffset;
            _filedata.DumppingGain = DumppingGain;
            _filedata.Boost = Booster;
            _filedata.Stretcher = Streacher;
            _filedata.TravelAjustL = TravelAjustLeft;
            _filedata.TravelAjustR = TravelAjustRight;

            // The sense is inverted, as on load: SmothControl 0 sets bit 0x01.
            if (SmothControl == 0) {
                _filedata.UserBit |= 0x01;
            } else {
                _filedata.UserBit &= (~0x01);
            }
            if (Reverse == 1) {
                _filedata.UserBit |= 0x80;
            } else {
                _filedata.UserBit &= (~0x80);
            }
            if (BoosterLow == 1) {
                _filedata.UserBit |= 0x40;
            } else {
                _filedata.UserBit &= (~0x40);
            }
            // StopMode 1 sets only 0x10, and StopMode 0 clears both 0x10 and 0x20. A loaded 0x20
            // therefore survives while stop mode stays on, and on load it still reads as StopMode
            // 1.
            if (StopMode == 1) {
                _filedata.UserBit |= 0x010;
            } else {
                _filedata.UserBit &= (~0x030);
            }
            // The speed value is stored even when speed control is switched off; the separate
            // SpeedOn flag records the check box state.
            _filedata.Speed = SpeedControl;
            if (SpeedGroupBox.Checked == false) {
                _filedata.SpeedOn = 0;
            } else {
                _filedata.SpeedOn = 1;
            }
            _filedata.SoftStart = SoftStartControl;
            if (SoftStartGroupBox.Checked == false) {
                _filedata.SoftOn = 0;
            } else {
                _filedata.SoftOn = 1;
            }

        }
        //********************************************
        // 名前を付けて保存  ファイル選択ダイアログの出力   
        //********************************************
        string SaveDialogFunction() {
            // Returns the chosen path, or null on cancel. The dialog asks before overwriting a
            // file and adds "ftb" when the typed name has no extension.
            SaveFileDialog d = new SaveFileDialog();
            d.FileName = Properties.Resources.DialogMessage2;
            d.InitialDirectory = null;
            d.Filter = Properties.Resources.DialogMessage;
            d.DefaultExt = "ftb";
            d.FilterIndex = 1;
            d.Title = Properties.Resources.Message1005;
            d.RestoreDirectory = true;
            d.OverwritePrompt = true;
            d.CheckPathExists = true;
            //ダイアログを表示する
            if (d.ShowDialog() == DialogResult.OK) {
                return d.FileName;
            } else {

                return null;
            }
        }
        private void ProgEndMenuItem_Click(object sender, EventArgs e) {
            // Asks the application to close all forms and end the message loop.
            Application.Exit();
        }
        #endregion
        #region First Process
        #region Version Dialog
        private void VersionDialog_Click(object sender, EventArgs e) {
            // The version dialog is shown modally and disposed when it closes.
            using (VersionForm frm = new VersionForm()) {
                frm.ShowDialog();
            }
        }
        #endregion
        #endregion
        #region Group Check
        #region Speed
        /// <summary>
        /// Speed Check
        /// </summary>
        private void SpeedGroupBox_CheckedChanged(object sender, EventArgs e) {
            // SpeedControl is replaced by 0 or 1, discarding any earlier value, and the setting is
            // changed in memory only, since Save is not called. Sending is attempted at once. Its
            // result is ignored, so the box can be toggled even without a connection.
            if (SpeedGroupBox.Checked == false) {
                SpeedControl = 0;
                SpeedtextBox.BackColor = Color.LightGoldenrodYellow;
                Properties.Settings.Default.SpeedControlOn = 0;
                RsSendParameter(SEND_PARAMETER.Speed);
            } else {
                SpeedControl = 1;
                SpeedtextBox.BackColor = Color.LightCoral;
                Properties.Settings.Default.SpeedControlOn = 1;
                RsSendParameter(SEND_PARAMETER.Speed);
            }
        }
        #endregion
        #region SoftStart
        /// <summary>
        /// Soft Start Check
        /// </summary>
        private void SoftStartGroupBox_CheckedChanged(object sender, EventArgs e) {
            // Works like the speed handler but changes no colour. SoftStartControl becomes 0 or 1
            // before the soft start byte is sent.
            if (SoftStartGroupBox.Checked == false) {
                SoftStartControl = 0;
                Properties.Settings.Default.SoftStartON = 0;
                RsSendParameter(SEND_PARAMETER.SoftStart);
            } else {
                SoftStartControl = 1;
                Properties.Settings.Default.SoftStartON = 1;
                RsSendParameter(SEND_PARAMETER.SoftStart);
            }
        }
        #endregion
        #endregion

        #region Menu
        #region Language Setting
        private void LanguageJapanMenuItem_Click(object sender, EventArgs e) {
            // Clicking the language that is already checked does nothing. The values used are 2
            // for Japanese, 1 for English, 3 for German and 0 for default.
            if (LanguageJapanMenuItem.Checked == false) {
                SetMenuLanguage = 2;
            }
        }
        private void LanguageEnglishMenuItem_Click(object sender, EventArgs e) {
            if (LanguageEnglishMenuItem.Checked == false) {
                SetMenuLanguage = 1;
            }
        }
        private void LanguageGermanyMenuItem_Click(object sender, EventArgs e) {
            if (LanguageGermanyMenuItem.Checked == false) {
                SetMenuLanguage = 3;
            }
        }
        private void LanguageDefaultMenuItem_Click(object sender, EventArgs e) {
            if (LanguageDefaultMenuItem.Checked == false) {
                SetMenuLanguage = 0;
            }
        }
        /// <summary>
        /// This write-only property does the whole switch in its setter. Cancel keeps the current
        /// language, and OK disconnects, stores the value and restarts the application.
        /// </summary>
        private int SetMenuLanguage {
            set {
                DialogResult result;
                result = MessageBox.Show(Properties.Resources.Message1006, Properties.Resources.Confirm, MessageBoxButtons.OKCancel,
                                         MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK) {
                    // The servo port is disconnected before the process restarts.
                    DisconnectServoComport();
                    lock (syncObject) {
                        // Only the low two bits are kept, so values stay in 0 to 3; a value of 5
                        // would store 1.
                        Properties.Settings.Default.Language = value & 0x03;
                        Properties.Settings.Default.ReStart = true;
                        Properties.Settings.Default.Save();
                        // Restart closes this instance and starts a new one, which reads the saved
                        // language and the ReStart flag.
                        Application.Restart();
                    }
                }
            }
        }
        #endregion
        #region Default set
        private void ScreenMenuItem_Click(object sender, EventArgs e) {
            // Resets form values to fixed defaults. No parameter send is made directly here.
            ServoUpDown.Value = 1520;
            DeathBand = 16;
            NeutralOffset = 0;
            DumppingGain = 144;
            Booster = 2;
            SpeedControl = 0;
            SoftStartControl = 0;
            Streacher = 7;
            TravelAjustLeft = 128;
            TravelAjustRight = 128;
            SmothControl = 1;
            BoosterLow = 0;
            Reverse = 0;
            Alarm = 0;
            StopMode = 0;
            // Changing these check boxes raises their handlers, which send to the servo. This
            // happens only when the state actually changes.
            SpeedGroupBox.Checked = false;
            SoftStartGroupBox.Checked = false;
            EquidBoxEnable = false;
            getCh = 0;
            // Type and id are zero-padded from settings: type 7 shows "007" and id 42 shows
            // "00042".
            ServoTypetextBox.Text = string.Format("{0:000}", Properties.Settings.Default.type);
            equidtextbox.Text = string.Format("{0:00000}", Properties.Settings.Default.id);
        }
        #endregion
        #region Connect Setting
        private void ConnectMenuItem_Click(object sender, EventArgs e) {
            // Connecting and disconnecting are delegated to the form's port routines.
            ConnectServoComPort();
        }
        private void DisconnectMenuItem_Click(object sender, EventArgs e) {
            DisconnectServoComport();
        }
        #endregion
        #region PROM
        private void DefaultMenuItem_Click(object sender, EventArgs e) {
            // The device default and EEPROM write actions are delegated to other form methods.
            ServoDefaultParameter();
        }
        private void WritePMenuItem_Click(object sender, EventArgs e) {
            WriteParameterToEEprom();
        }
        #endregion
        #region Version
        private void HelpMenuItem_Click(object sender, EventArgs e) {
            // Help language follows the stored value: 0 and 2 open s-linkhelp.chm, 3 opens the -de
            // file, and any other value opens the -en file. The default value 0 therefore pairs
            // the English UI culture with the unsuffixed help file.
            if (Properties.Settings.Default.Language == 2 || Properties.Settings.Default.Language == 0) {
                Help.ShowHelp(this, "s-linkhelp.chm");
            } else if (Properties.Settings.Default.Language==3) {
                Help.ShowHelp(this, "s-linkhelp-de.chm");
            }else {
                Help.ShowHelp(this, "s-linkhelp-en.chm");
            }
        }
        #endregion
        #endregion

        private bool Is64bitOperatingSystem() {
            
            // IntPtr.Size gives the pointer size of the running process. This returns true for a
            // 64-bit process and false for a 32-bit process, even when that process runs on a
            // 64-bit system.
            if (IntPtr.Size == 8) {
                return true;
            } else {
                return false;
            }
        }

    }
}
