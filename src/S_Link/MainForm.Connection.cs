/*
 * Connects the main form to a servo through a USB serial adapter, and turns knob movements into
 * parameter values that are shown, stored in Settings.Default and sent. A timer polls
 * D2XX.SearchPort to notice the adapter coming and going. FindUSBFunctions then sets LEDs, buttons
 * and menus for the "no adapter" or "adapter present" state, and ConnectServoComPort opens the
 * port and runs the verify sequence. Device replies flow from the read buffer through
 * SetParameterToScreen into the form's properties. Edited values flow back through
 * SetParameterToBuffer into the write buffer, and a write is confirmed by re-reading. SydazoCiu2
 * and its _IsSend busy flag are shared by every send path, and the shown senders return early
 * while _IsSend is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using USBClassLibrary;
using S_Link.Properties;
using FTDI;


namespace S_Link
{
    public partial class MainForm : Form
    {
        #region 終了処理
        /// <summary>
        /// Moves SpeedCounter by the knob's distance in its direction, clamped to 1..255, then
        /// shows 12.0 / SpeedCounter, stores it and sends it. Example: counter 10 moved down by 15
        /// gives -5, which is not above 1, so the counter becomes 1 and the box shows "12.0".
        /// </summary>
        private void SpeedKnob_ValueChanged(object sender)
        {
            if (SpeedKnob.MoveDirection < 0)
            {
                // The floor here is 1, not 0, so a knob move never makes the counter a zero
                // divisor in the display below.
                if (SpeedCounter - SpeedKnob.MoveDistance > 1)
                {
                    SpeedCounter -= SpeedKnob.MoveDistance;
                }
                else
                {
                    SpeedCounter = 1;
                }
            }
            else if (SpeedKnob.MoveDirection > 0)
            {
                if (SpeedCounter + SpeedKnob.MoveDistance < 255)
                {
                    SpeedCounter += SpeedKnob.MoveDistance;
                }
                else
                {
                    SpeedCounter = 255;
                }
            }

            //textBackColor設定
            if (((SpeedCounter <= 1) || (SpeedCounter >= 255)) && SpeedCounter != 0)
            {
                SpeedtextBox.BackColor = Color.LightCoral;
            }
            else
            {
                SpeedtextBox.BackColor = Color.LightGoldenrodYellow;
            }

            //テキストボックス表示
            //※ CIU2-WBスピードは1～255で値の指定を行います。（知識編より）
            if (SpeedCounter > 0 && SpeedCounter <= 255)
            {
                // The "0.0###" format keeps up to four decimals: counter 4 shows "3.0", 7 shows
                // "1.7143" and 255 shows "0.0471".
                SpeedtextBox.Text = String.Format("{0:0.0###}", 12.0 / SpeedCounter);
            }
            else
            {
                // Reached only when the counter is 0 or out of range, which a knob move cannot
                // produce. The box then shows the counter-1 value.
                SpeedtextBox.Text = String.Format("{0:0.0###}", 12.0);
            }

            Settings.Default.SpeedCounter = SpeedCounter;

            // A nonzero NoMove skips the send, so display and setting still update without any
            // traffic to the device.
            if (SpeedKnob.NoMove == 0)
            {
                RsSendParameter(SEND_PARAMETER.Speed);
            }

        }

        /// <summary>
        /// Same clamp-display-store-send pattern as the speed knob, but with a 0..255 range and no
        /// divisor. The text is the counter divided by 64: 64 shows "1.00" and 255 gives 3.984375,
        /// shown as "3.98".
        /// </summary>
        private void DeathBandknob_ValueChanged(object sender)
        {
            if (DeathBandknob.MoveDirection > 0)
            {
                if (DeathBandCounter + DeathBandknob.MoveDistance < 255)
                {
                    DeathBandCounter += DeathBandknob.MoveDistance;
                }
                else
                {
                    DeathBandCounter = 255;
                }
            }
            else if (DeathBandknob.MoveDirection < 0)
            {
                if (DeathBandCounter - DeathBandknob.MoveDistance > 0)
                {
                    DeathBandCounter -= DeathBandknob.MoveDistance;
                }
                else
                {
                    DeathBandCounter = 0;
                }
            }

            //textBackColor設定
            TextBackColorSet(DeathBandTextBox, DeathBandCounter, 255, 0);

            //テキストボックス表示
            //※ CIU2-WBデットバンドは0.125～3.98で値の指定を行います。
            DeathBandTextBox.Text = String.Format("{0:0.00}", (DeathBandCounter * 0.015625));
            // Refresh repaints the box at once instead of waiting for the next paint cycle.
            DeathBandTextBox.Refresh();

            Settings.Default.DeathBandCounter = DeathBandCounter;

            if (DeathBandknob.NoMove == 0)
            {
                RsSendParameter(SEND_PARAMETER.DedthBand);
            }

        }

        /// <summary>
        /// Same clamp-display-store-send pattern with a 0..255 range. The value is shown as a plain
        /// integer, so 37 shows "37".
        /// </summary>
        private void DumperKnob_ValueChanged(object sender)
        {
            if (DumperKnob.MoveDirection > 0)
            {
                if (DumperCounter + DumperKnob.MoveDistance < 255)
                {
                    DumperCounter += DumperKnob.MoveDistance;
                }
                else
                {
                    DumperCounter = 255;
                    DumpertextBox.BackColor = Color.LightCoral;
                }
            }
            else if (DumperKnob.MoveDirection < 0)
            {
                if (DumperCounter - DumperKnob.MoveDistance > 0)
                {
                    DumperCounter -= DumperKnob.MoveDistance;
                }
                else
                {
                    DumperCounter = 0;
                }
            }

            //textBackColor設定
            TextBackColorSet(DumpertextBox, DumperCounter, 255, 0);

            DumpertextBox.Text = String.Format("{0:##0}", DumperCounter);

            Settings.Default.DumperCounter = DumperCounter;

            if (DumperKnob.NoMove == 0)
            {
                RsSendParameter(SEND_PARAMETER.Dumpping);
            }

        }


        /// <summary>
        /// Marks a value that sits at or beyond either limit. With min 0 and max 255, the values 0
        /// and 255 turn coral and 1..254 stay light yellow.
        /// </summary>
        private void TextBackColorSet(TextBox pobject, int counter, int max, int min)
        {
            //textBackColor設定
            if ((counter <= min) || (counter >= max))
            {
                pobject.BackColor = Color.LightCoral;
            }
            else
            {
                pobject.BackColor = Color.LightGoldenrodYellow;
            }
        }


        /// <summary>
        /// The knob's Value is an index into a 16-entry label table, and only in-range indexes
        /// update anything. Index 4 shows "8". An out-of-range index changes no text or meter and
        /// sends nothing.
        /// </summary>
        private void BoosterKnob_ValueChanged(object sender)
        {
            string[] BoosterValues = { "3", "4", "5", "6", "8", "10", "12", "14", "16", "18", "20", "25", "30", "35", "40", "45" };

            if (BoosterKnob.Value >= 0 && BoosterKnob.Value < BoosterValues.Length)
            {
                BosterTextBox.Text = BoosterValues[BoosterKnob.Value];

                //textBackColor設定
                TextBackColorSet(BosterTextBox, BoosterKnob.Value, BoosterValues.Length - 1, 0);

                BoosterMeter.Level = BoosterKnob.Value;

                Settings.Default.BoosterValue = BoosterKnob.Value;

                if (BoosterKnob.NoMove == 0)
                {
                    // The stretcher knob uses this same command, because SetParameterToBuffer
                    // packs booster and stretcher into the single _strbt byte.
                    RsSendParameter(SEND_PARAMETER.StchechBooster);
                }
            }

        }

        /// <summary>
        /// Works like the booster knob over its own 16 labels. Index 7 shows "1.00", and indexes 0
        /// and 15 are coloured coral.
        /// </summary>
        private void StretcherKnob_ValueChanged_1(object sender)
        {
            string[] StrechrValues = { "0.125", "0.25", "0.375", "0.50", "0.625", "0.75", "0.875", "1.00", "1.25", "1.5", "2.0", "2.5", "3.0", "4.0", "6.0", "8.0" };

            if (StretcherKnob.Value >= 0 && StretcherKnob.Value < StrechrValues.Length)
            {
                StretcherTextBox.Text = StrechrValues[StretcherKnob.Value];

                //textBackColor設定
                TextBackColorSet(StretcherTextBox, StretcherKnob.Value, StrechrValues.Length - 1, 0);

                StretcherMeter.Level = StretcherKnob.Value;

                Settings.Default.StretcherValue = StretcherKnob.Value;

                if (StretcherKnob.NoMove == 0)
                {
                    RsSendParameter(SEND_PARAMETER.StchechBooster);
                }
            }

        }

        /// <summary>
        /// Wakes the poll timer only while no adapter is recorded as connected. The tick handler
        /// then decides whether the new device is the adapter.
        /// </summary>
        private void USBPort_USBDeviceAttached(object sender, USBClassLibrary.USBClass.USBDeviceEventArgs e)
        {
            if (!USBDeviceConnected)
            {
                UsbConnecttimer.Enabled = true;
            }
        }

        /// <summary>
        /// Wakes the poll timer only while an adapter is recorded as connected, so the tick can
        /// check whether it was the one removed.
        /// </summary>
        private void USBPort_USBDeviceRemoved(object sender, USBClassLibrary.USBClass.USBDeviceEventArgs e)
        {
            USBDeviceName = false;

            if (USBDeviceConnected)
            {
                UsbConnecttimer.Enabled = true;
            }
        }

        /// <summary>
        /// Each tick compares the recorded state with a fresh port search. When not connected and a
        /// port now appears, polling stops and FindUSBFunctions switches the form to the "adapter
        /// present" state. When connected, polling stops either way, and only a missing port closes
        /// the servo link and resets the screen.
        /// </summary>
        private void UsbConnecttimer_Tick(object sender, EventArgs e)
        {
            if (!USBDeviceConnected)
            {
                if (GetSydazoCommPort())
                {
                    StopPolling();
                    // FindUSBFunctions searches again and sets USBDeviceConnected from that
                    // result.
                    FindUSBFunctions();
                }
            }
            else
            {
                // 接続中に外された: ポートを閉じ、見つからない時の画面に戻してポーリングを続ける
                StopPolling();
                if (!GetSydazoCommPort())
                {
                    DisconnectServoComport();
                    // FindUSBFunctions restarts the timer in its not-found branch, so searching
                    // resumes after the disconnect.
                    FindUSBFunctions();
                }
            }
        }

        /// <summary>
        /// Every window message goes to USBPort before normal handling, so it can see device-change
        /// messages and raise the attach and remove events above.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (USBPort != null)
                USBPort.ProcessWindowsMessage(ref m);
            base.WndProc(ref m);
        }


#region USB関連
        /// <summary>
        /// The timer interval is 1000 ms, so the search runs about once a second.
        /// </summary>
        public void StartPolling()
        {
            UsbConnecttimer.Interval = 1000;
            UsbConnecttimer.Start();
        }

        public void StopPolling()
        {
            UsbConnecttimer.Stop();
        }

        /// <summary>
        /// Sets USBDeviceConnected from a fresh search and makes the UI match it. Both branches
        /// clear CommPortOpen and switch the servo and SBUS2 LEDs off, because an open servo link
        /// never survives this reset.
        /// </summary>
        public void FindUSBFunctions()
        {
            USBDeviceConnected = GetSydazoCommPort();

            if (!USBDeviceConnected)
            {
                // Not found: every command button and menu item is disabled, a waiting message is
                // shown and polling restarts.
                CommPortOpen = false;
                Ciu2Led.State = MyCtrls.Leds.LBLed.LedState.Off;
                ServoLed.State = MyCtrls.Leds.LBLed.LedState.Off;
                Sbus2Led.State = MyCtrls.Leds.LBLed.LedState.Off;
                toolStripStatusLabel1.Text = "";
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


                MessageBoxClass.ViewMesageBox(S_Link.Properties.Resources.MessageBox2, S_Link.Properties.Resources.MessageBox2Title);
                UsbConnecttimer.Interval = 1000;
                UsbConnecttimer.Enabled = true;
            }
            else
            {
                // Found: the waiting message from the other branch is closed.
                MessageBoxClass.Viewend();
                CommPortOpen = false;
                Ciu2Led.State = MyCtrls.Leds.LBLed.LedState.On;
                ServoLed.State = MyCtrls.Leds.LBLed.LedState.Off;
                Sbus2Led.State = MyCtrls.Leds.LBLed.LedState.Off;

                // Only the first command button and the Connect menu are enabled. The adapter is
                // present, but the servo link is made later by ConnectServoComPort.
                CommandButton1.Enabled = true;
                CommandButton2.Enabled = false;
                CommandButton3.Enabled = false;
                CommandButton4.Enabled = false;
                CommandButton5.Enabled = false;

                ConnectMenuItem.Enabled = true;
                DisconnectMenuItem.Enabled = false;
                WritePMenuItem.Enabled = false;
                DefaultMenuItem.Enabled = false;
                OpenMenuItem.Enabled = false;
                SaveMenuItem.Enabled = false;
                SaveAllMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Any result other than D2XX.ERROR counts as found. getcommportname uses the same call's
        /// result as the COM port number.
        /// </summary>
        public bool GetSydazoCommPort()
        {
            if (D2XX.SearchPort() == D2XX.ERROR)
                return false;
            else
                return true;
        }


        /// <summary>
        /// Opens the serial port for the servo and runs the verify sequence, then switches the UI
        /// to the connected state or shows one of four errors. The form is disabled throughout and
        /// re-enabled at the end of every branch.
        /// </summary>
        private void ConnectServoComPort()
        {
            this.Enabled = false;

            // The ComPorts object is created once and reused. A port left open from an earlier
            // link is closed before it is reconfigured.
            if (SydazoCiu2 == null)
            {
                SydazoCiu2 = new USBSerial.ComPorts();
            }
            else if (SydazoCiu2.SelectedPort.IsOpen == true)
            {
                SydazoCiu2.CloseComPort(SydazoCiu2.SelectedPort);
            }

            // FindComPorts is a static scan, and comPortExists gates the whole attempt (Err3004
            // when false).
            USBSerial.ComPorts.FindComPorts();
            if (USBSerial.ComPorts.comPortExists)
            {
                SydazoCiu2.SelectedPort.PortName = getcommportname();
                // Line settings are 9600 baud, 8 data bits, even parity, two stop bits and no
                // handshake.
                SydazoCiu2.SelectedPort.BaudRate = 9600;
                SydazoCiu2.SelectedPort.Parity = Parity.Even;
                SydazoCiu2.SelectedPort.DataBits = 8;
                SydazoCiu2.SelectedPort.StopBits = StopBits.Two;
                SydazoCiu2.SelectedPort.Handshake = Handshake.None;
                SydazoCiu2.OpenComPort();
                if (SydazoCiu2.SelectedPort.IsOpen == true)
                {
                    CommPortOpen = true;
                    // The ID check box decides whether the exchange verifies the group ID. It also
                    // picks the error text if the exchange fails.
                    SydazoCiu2.VerifyId = EquIdGroupBox.Checked;

                    // Success enables the parameter commands and menus, disables Connect and locks
                    // ID editing until DisconnectServoComport unlocks it.
                    if (VerifyCommandSend(SydazoCiu2.VerifyId))
                    {
                        ServoLed.State = MyCtrls.Leds.LBLed.LedState.On;
                        CommandButton1.Enabled = false;
                        CommandButton2.Enabled = true;
                        CommandButton3.Enabled = true;
                        CommandButton4.Enabled = true;
                        CommandButton5.Enabled = true;

                        EquidBoxEnable = false;

                        ConnectMenuItem.Enabled = false;
                        DisconnectMenuItem.Enabled = true;
                        WritePMenuItem.Enabled = true;
                        DefaultMenuItem.Enabled = true;
                        OpenMenuItem.Enabled = true;
                        SaveMenuItem.Enabled = true;
                        SaveAllMenuItem.Enabled = true;
                        ConnectServo = true;
                    }
                    else
                    {
                        if (SydazoCiu2.VerifyId)
                        {
                            MessageBox.Show(S_Link.Properties.Resources.Err3001, S_Link.Properties.Resources.ErrTitle);
                        }
                        else
                        {
                            MessageBox.Show(S_Link.Properties.Resources.Err3002, S_Link.Properties.Resources.ErrTitle);
                        }
                        // A failed exchange closes the port again, so the next Connect starts from
                        // a closed port.
                        SydazoCiu2.CloseComPort(SydazoCiu2.SelectedPort);
                    }
                }
                else
                {
                    // The port did not open (Err3003), so nothing else changes.
                    MessageBox.Show(S_Link.Properties.Resources.Err3003, S_Link.Properties.Resources.ErrTitle);
                }
            }
            else
            {
                MessageBox.Show(S_Link.Properties.Resources.Err3004, S_Link.Properties.Resources.ErrTitle);
            }

            Activate();
            this.Enabled = true;
        }

        /// <summary>
        /// Runs four exchanges in order and stops at the first failure: a dummy record that must
        /// echo, the init command that reads the servo's parameters onto the screen, a send of all
        /// parameters that must return exactly 1, and the LSI version query. Any step other than
        /// the last failing leaves the steps after it unsent.
        /// </summary>
        private bool VerifyCommandSend(bool VerifyFlag)
        {
            if (SendDummyRecord() == false)
                return false;

            if (SendInitCommand() == false)
                return false;

            if (RsSendParameter(SEND_PARAMETER.all) != 1)
                return false;

            if (ReceiveLsiVersion() == false)
                return false;

            return true;
        }

        /// <summary>
        /// Succeeds only when WaitEchoBackRecord returns exactly 1. Any other return value counts
        /// as failure.
        /// </summary>
        private bool SendDummyRecord()
        {
            SydazoCiu2.SendDummyRecord();

            if (SydazoCiu2.WaitEchoBackRecord() == 1)
                return true;

            return false;
        }

        /// <summary>
        /// Sends the verify-parameter command using the servo type and serial number typed by the
        /// user. On a reply it loads the device's values onto the screen. RSDefaultParam reuses it
        /// so the screen shows the values after a reset.
        /// </summary>
        private bool SendInitCommand()
        {
            SydazoCiu2.equid_number.servotype(ServoTypetextBox.Text);
            SydazoCiu2.equid_number.serialnumber(equidtextbox.Text);
            SydazoCiu2.SendVerifyParameter();

            if (SydazoCiu2.waitrecord() == 1)
            {
                // The reply must be copied into the read buffer first, because
                // SetParameterToScreen reads only from _SydazoReadBufferTank.
                SydazoCiu2.SetFReceiveRecToBuffer();
                // _IsSend stays true while the values are applied to the screen and is cleared
                // right after.
                SydazoCiu2._IsSend = true;
                SetParameterToScreen();
                SydazoCiu2._IsSend = false;

                LoadServoData = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Copies the last reply from the read buffer into the form's parameter properties and
        /// identity fields. Flag bytes are reduced to 0 or 1: any nonzero value gives 1, except
        /// StopMode, which needs exactly 1.
        /// </summary>
        private void SetParameterToScreen()
        {
            DeathBand = SydazoCiu2._SydazoReadBufferTank._ReadBuffer._db;
            Streacher = SydazoCiu2._SydazoReadBufferTank._ReadBuffer.st;
            Booster = SydazoCiu2._SydazoReadBufferTank._ReadBuffer.bt;
            DumppingGain = SydazoCiu2._SydazoReadBufferTank._ReadBuffer._dp;
            // The offset is reinterpreted as signed, so a stored byte of 0xFE becomes -2.
            NeutralOffset = (sbyte)SydazoCiu2._SydazoReadBufferTank._ReadBuffer._offset;
            TravelAjustLeft = SydazoCiu2._SydazoReadBufferTank._ReadBuffer._tr1;
            TravelAjustRight = SydazoCiu2._SydazoReadBufferTank._ReadBuffer._tr2;
            NeutralOffset = (sbyte)SydazoCiu2._SydazoReadBufferTank._ReadBuffer._offset;

            if (SydazoCiu2._SydazoReadBufferTank._ReadBuffer.reverse > 0)
            {
                Reverse = 1;
            }
            else
            {
                Reverse = 0;
            }

            if (SydazoCiu2._SydazoReadBufferTank._ReadBuffer.boostlow > 0)
            {
                BoosterLow = 1;
            }
            else
            {
                BoosterLow = 0;
            }

            if (SydazoCiu2._SydazoReadBufferTank._ReadBuffer.StopMode == 1)
            {
                StopMode = 1;
            }
            else
            {
                StopMode = 0;
            }

            if (SydazoCiu2._SydazoReadBufferTank._ReadBuffer.smoth > 0)
            {
                SmothControl = 1;
            }
            else
            {
                SmothControl = 0;
            }

            if (SydazoCiu2._SydazoReadBufferTank._ReadBuffer.alarm > 0)
            {
                Alarm = 1;
            }
            else
            {
                Alarm = 0;
            }

            // A speed of 0 unchecks the group box, and the raw value is copied to SpeedControl
            // either way. SetParameterToBuffer writes 0 while the box is unchecked.
            if (SydazoCiu2._SydazoReadBufferTank._ReadBuffer._speed == 0)
            {
                SpeedGroupBox.Checked = false;
            }
            else
            {
                SpeedGroupBox.Checked = true;
            }

            SpeedControl = SydazoCiu2._SydazoReadBufferTank._ReadBuffer._speed;

            if (SydazoCiu2._SydazoReadBufferTank._ReadBuffer.soft == 0)
            {
                SoftStartGroupBox.Checked = false;
            }
            else
            {
                SoftStartGroupBox.Checked = true;
            }

            SoftStartControl = SydazoCiu2._SydazoReadBufferTank._ReadBuffer.soft;
            getCh = SydazoCiu2._SydazoReadBufferTank._ReadBuffer._ch;
            // Type is padded to three digits and serial to five: type 7 shows "007" and serial 123
            // shows "00123".
            ServoTypetextBox.Text = String.Format("{0:000}", SydazoCiu2._SydazoReadBufferTank._ReadBuffer.type);
            equidtextbox.Text = String.Format("{0:00000}", SydazoCiu2._SydazoReadBufferTank._ReadBuffer.serial);
            // equid_number takes the identity from the reply, so later commands use what the
            // device reported rather than what was typed.
            SydazoCiu2.equid_number.ch = SydazoCiu2._SydazoReadBufferTank._ReadBuffer._ch;
            SydazoCiu2.equid_number.type = SydazoCiu2._SydazoReadBufferTank._ReadBuffer.type;
            SydazoCiu2.equid_number.serial = SydazoCiu2._SydazoReadBufferTank._ReadBuffer.serial;
        }

        /// <summary>
        /// Requests the LSI version and, on exactly one reply, copies it into the buffer and
        /// updates the status bar and SBUS2 state. Any other waitrecord result fails the connect
        /// sequence.
        /// </summary>
        private bool ReceiveLsiVersion()
        {
            SydazoCiu2.SendLsiVersion();

            if (SydazoCiu2.waitrecord() == 1)
            {
                SydazoCiu2.SetSReceiveRecToBuffer();
                SetVersionToStatusBar();
                return true;
            }

            return false;
        }

        /// <summary>
        /// A version above 15 marks the link as SBUS2 capable, which ChangeChannel passes on to its
        /// dialog. The version is shown as four hex digits: 16 shows "Serial 0010" and 15 shows
        /// "Serial 000f" with the SBUS2 LED off.
        /// </summary>
        private void SetVersionToStatusBar()
        {
            int ver = SydazoCiu2._TalvatoWorkBuffer._ReadBuffer._d1;

            if (ver > 15)
            {
                SydazoCiu2._IsSbus2 = true;
                Sbus2Led.State = MyCtrls.Leds.LBLed.LedState.On;
            }
            else
            {
                SydazoCiu2._IsSbus2 = false;
                Sbus2Led.State = MyCtrls.Leds.LBLed.LedState.Off;
            }

            toolStripStatusLabel2.Text = "Serial " + String.Format("{0:x4}", ver);
        }

        /// <summary>
        /// The search result is used directly as the port number, so 3 gives "COM3".
        /// </summary>
        private string getcommportname()
        {
            uint portno = D2XX.SearchPort();
            return "COM" + portno.ToString();
        }

        /// <summary>
        /// Closes the servo link and returns the UI to the "adapter present, not connected" state
        /// set by FindUSBFunctions' found branch. It does nothing unless the port object exists and
        /// is open.
        /// </summary>
        private void DisconnectServoComport()
        {
            if (SydazoCiu2 != null)
            {
                if (SydazoCiu2.SelectedPort.IsOpen == true)
                {
                    SydazoCiu2.CloseComPort(SydazoCiu2.SelectedPort);
                    ServoLed.State = MyCtrls.Leds.LBLed.LedState.Off;
                    Sbus2Led.State = MyCtrls.Leds.LBLed.LedState.Off;
                    CommandButton1.Enabled = true;
                    CommandButton2.Enabled = false;
                    CommandButton3.Enabled = false;
                    CommandButton4.Enabled = false;
                    CommandButton5.Enabled = false;
                    // Unlocks the ID fields that ConnectServoComPort locked on success.
                    EquidBoxEnable = true;

                    ConnectMenuItem.Enabled = true;
                    DisconnectMenuItem.Enabled = false;
                    WritePMenuItem.Enabled = false;
                    DefaultMenuItem.Enabled = false;
                    OpenMenuItem.Enabled = false;
                    SaveMenuItem.Enabled = false;
                    SaveAllMenuItem.Enabled = false;

                    LoadServoData = false;


                    CommPortOpen = false;
                    ConnectServo = false;
                }
            }
        }

        /// <summary>
        /// Restores the servo's default parameters after a confirmation. It refuses while ID
        /// verification is off (Err3005), and any negative code from RSDefaultParam shows Err3006.
        /// </summary>
        private void ServoDefaultParameter()
        {
            if (!EquIdGroupBox.Checked)
            {
                MessageBox.Show(S_Link.Properties.Resources.Err3005, S_Link.Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult result = MessageBox.Show(S_Link.Properties.Resources.Message1001, S_Link.Properties.Resources.Initialize, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                if (RSDefaultParam() < 0)
                {
                    MessageBox.Show(S_Link.Properties.Resources.Err3006, S_Link.Properties.Resources.ErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(S_Link.Properties.Resources.Message1009, S_Link.Properties.Resources.Confirm, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

        }

        /// <summary>
        /// Return codes: -1 no port object, -2 port closed, -3 a send already in progress, -4 no
        /// echo to the default command, -5 the re-read failed, and 1 success.
        /// </summary>
        private int RSDefaultParam()
        {
            if (SydazoCiu2 == null)
                return -1;
            if (SydazoCiu2.SelectedPort.IsOpen == false)
                return -2;
            if (SydazoCiu2._IsSend == true)
                return -3;

            SydazoCiu2.SendDefault();

            if (SydazoCiu2.WaitEchoBackRecord() != 1)
                return -4;

            // Re-reading through SendInitCommand refreshes the screen with the values now on the
            // device.
            if (SendInitCommand() == false)
                return -5;

            return 1;
        }

        #endregion



        /// <summary>
        /// The settings dialog is modal and gets a reference to this form through SetEvent.
        /// </summary>
        private void SettingMenuItem_Click(object sender, EventArgs e)
        {
            SettingsForm settingForm = new SettingsForm();
            settingForm.SetEvent = this;
            settingForm.ShowDialog();
        }

        /// <summary>
        /// Lets the user pick a new channel in ChForm and sends it. The channel box and _ch go back
        /// to the previous value when the dialog gives no channel (_ch below 0) or when
        /// RsSendChannel returns a negative code. Cancel leaves everything unchanged.
        /// </summary>
        private void ChangeChannel()
        {
            int tmpch = getCh;
            ChForm chform = new ChForm();
            chform.SetEvent(this);
            chform._ch = getCh;
            
            // The SBUS2 state is handed to the dialog only when _NoViewSbus2Ch is false.
            if (!_NoViewSbus2Ch)
                chform.IsSbus2 = SydazoCiu2._IsSbus2;

            if (chform.ShowDialog() == DialogResult.OK)
            {
                if (_ch < 0)
                {
                    _ch = tmpch;
                    return;
                }

                // The channel text box is updated before the send, and reverted below if the send
                // fails.
                getCh = _ch;

                int retcode = RsSendChannel();

                if (retcode < 0)
                {
                    _ch = tmpch;
                    getCh = tmpch;

                    MessageBox.Show(S_Link.Properties.Resources.Err3007, S_Link.Properties.Resources.ErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show(S_Link.Properties.Resources.Message1008, S_Link.Properties.Resources.AppWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Runs after both outcomes. After a failed send, _ch already holds the previous
                // channel again.
                SydazoCiu2.equid_number.ch = (byte)_ch;
            }

        }



        /// <summary>
        /// Ignored while the form is loading. Otherwise the box state is saved, and unchecking it
        /// while no servo is connected shows the Err3008 warning.
        /// </summary>
        private void EquIdGroupBox_CheckedChanged(object sender, EventArgs e)
        {
            if (FormLoadFlag)
                return;

            Settings.Default.equidValue = EquIdGroupBox.Checked;

            if (!EquIdGroupBox.Checked && !FormLoadFlag && !ConnectServo)
            {
                MessageBox.Show(S_Link.Properties.Resources.Err3008, S_Link.Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Writes the screen's parameters to the device and checks them by reading back. Any
        /// missing echo, missing reply or mismatch shows Err3009. _IsSend guards the exchange and
        /// is cleared on both exit paths.
        /// </summary>
        private void WriteParameterToEEprom()
        {
            if (SydazoCiu2 == null)
                return;
            if (SydazoCiu2.SelectedPort.IsOpen == false)
                return;
            if (SydazoCiu2._IsSend == true)
                return;

            SydazoCiu2._IsSend = true;

            SetParameterToBuffer(SydazoCiu2._SydazoWriteBufferTank);

            SydazoCiu2.SendWriteSydazoParameter();

            // The order is write, wait for the echo, request the parameters, wait for the reply,
            // then compare with what was written. Only a 1 at every step reaches the success
            // message.
            if (SydazoCiu2.WaitEchoBackRecord() == 1)
            {
                SydazoCiu2.SendVerifyParameter();
                if (SydazoCiu2.waitrecord() == 1)
                {
                    if (SydazoCiu2.VerifyWriteFParameter() == 1)
                    {
                        // The read buffer is refreshed only after a confirmed write.
                        SydazoCiu2.RefreshReadBuffer();
                        MessageBox.Show(S_Link.Properties.Resources.Message1002, S_Link.Properties.Resources.AppWarning, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        SydazoCiu2._IsSend = false;
                        return;
                    }
                }
            }

            MessageBox.Show(S_Link.Properties.Resources.Err3009, S_Link.Properties.Resources.ErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            SydazoCiu2._IsSend = false;
        }

        /// <summary>
        /// Packs the form's parameters into the write buffer in the device's byte layout. _md1md2
        /// and the high nibble of _dfqsoftstr are copied from the last read, so those bits are
        /// written back unchanged.
        /// </summary>
        private void SetParameterToBuffer(USBSerial.SydazoWriteBuffer buffer)
        {
            buffer._WriteBuffer._ch = (byte)getCh;

            buffer._WriteBuffer._db = (byte)DeathBand;
            // Stretcher goes in the high nibble and booster in the low nibble: stretcher 7 and
            // booster 3 give 0x73. Only the low four bits of each are kept.
            buffer._WriteBuffer._strbt = (byte)(((Streacher & 0x0F) << 4) | Booster & 0x0F);
            buffer._WriteBuffer._md1md2 = SydazoCiu2._SydazoReadBufferTank._ReadBuffer._md1md2;
            buffer._WriteBuffer._dp = (byte)DumppingGain;

            buffer._WriteBuffer._tr1 = (byte)TravelAjustLeft;
            buffer._WriteBuffer._tr2 = (byte)TravelAjustRight;
            buffer._WriteBuffer._offset = (byte)NeutralOffset;

            if (SpeedGroupBox.Checked == false)
            {
                buffer._WriteBuffer._speed = 0;
            }
            else
            {
                buffer._WriteBuffer._speed = (byte)SpeedControl;
            }

            if (SoftStartGroupBox.Checked == false)
            {
                // The soft-start nibble is cleared when the box is unchecked: a read value of 0xA5
                // gives 0xA0, and with the box checked and SoftStartControl 3 it gives 0xA3.
                buffer._WriteBuffer._dfqsoftstr = (byte)(SydazoCiu2._SydazoReadBufferTank._ReadBuffer._dfqsoftstr & 0xF0);
            }
            else
            {
                buffer._WriteBuffer._dfqsoftstr = (byte)((SydazoCiu2._SydazoReadBufferTank._ReadBuffer._dfqsoftstr & 0xF0) | (SoftStartControl & 0x0F));
            }

            // _set starts at 0 and gains one bit per flag: reverse 0x80, booster low 0x40, stop
            // mode 0x10 and smooth 0x01. Reverse with smooth gives 0x81.
            buffer._WriteBuffer._set = 0;

            if (Reverse == 1)
                buffer._WriteBuffer._set |= 0x80;
            if (BoosterLow == 1)
                buffer._WriteBuffer._set |= 0x40;
            if (StopMode == 1)
                buffer._WriteBuffer._set |= 0x10;
            if (SmothControl == 1)
                buffer._WriteBuffer._set |= 0x01;

            // CMD_USERBIT is always set, and CMD_ALARM is added only when Alarm is 1.
            if (Alarm == 1)
                buffer._WriteBuffer._cmd = USBSerial.ComPorts.CMD_USERBIT | USBSerial.ComPorts.CMD_ALARM;
            else
                buffer._WriteBuffer._cmd = USBSerial.ComPorts.CMD_USERBIT;
        }




        /// <summary>
        /// Maps between the channel text and the channel number. Numeric text below 18 is shown
        /// one-based and stored zero-based, so "01" gives 0. "DG1" and "DG2" map to 0x10 and 0x11.
        /// Any other text that is not a number gives 0.
        /// </summary>
        private int getCh
        {
            // Examples: "05" gives 4, "17" gives 16, "18" gives 18, "DG2" gives 0x11, and empty
            // text throws FormatException inside Convert.ToInt32 and gives 0.
            get
            {
                int getvalue;
                try
                {
                    getvalue = Convert.ToInt32(ChtextBox.Text);
                    if (getvalue < 0x12)
                    {
                        return getvalue - 1;
                    }
                    else
                    {
                        return getvalue;
                    }
                }
                catch (FormatException)
                {
                    if (ChtextBox.Text == "DG1")
                    {
                        return 0x10;
                    }
                    else if (ChtextBox.Text == "DG2")
                    {
                        return 0x11;
                    }
                    else
                    {
                        return 0x00;
                    }
                }
            }

            // The reverse mapping pads to two digits: 4 shows "05", 0 shows "01", 0x10 shows "DG1"
            // and 20 shows "20".
            set
            {
                if (value == 0x10)
                {
                    ChtextBox.Text = "DG1";
                }
                else if (value == 0x11)
                {
                    ChtextBox.Text = "DG2";
                }
                else if (value < 0x12)
                {
                    ChtextBox.Text = String.Format("{0:00}", value + 1);
                }
                else
                {
                    ChtextBox.Text = String.Format("{0:00}", value);
                }
            }
        }






        /// <summary>
        /// Entering the box highlights it, saves the text for Escape and selects all of it, so the
        /// first digit typed replaces the old value.
        /// </summary>
        private void ServoTypetextBox_Enter(object sender, EventArgs e)
        {
            MouseClickFunction(sender);
            MouseDoubleClickFunction(sender);

        }

        /// <summary>
        /// Leaving pads the value to the three-digit form and restores the saved background colour.
        /// </summary>
        private void ServoTypetextBox_Leave(object sender, EventArgs e)
        {
            MouseLeaveFunction(sender, (int)maxcol.maxcolumt3);
        }

        private void ServoTypetextBox_Click(object sender, EventArgs e)
        {
            MouseClickFunction(sender);
        }


        private void ServoTypetextBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MouseDoubleClickFunction(sender);
        }



        private void ServoTypetextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressFunction(sender, e, (int)maxcol.maxcolumt3);
        }




        private void equidtextbox_MouseClick(object sender, MouseEventArgs e)
        {
            MouseClickFunction(sender);
        }

        private void equidtextbox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MouseDoubleClickFunction(sender);
        }

        /// <summary>
        /// The text is normalized first, so Convert.ToInt32 gets digits produced by int.Parse and
        /// String.Format rather than raw user input.
        /// </summary>
        private void equidtextbox_Leave(object sender, EventArgs e)
        {
            MouseLeaveFunction(sender, (int)maxcol.maxcolumt5);
            Settings.Default.id = Convert.ToInt32(equidtextbox.Text);
        }

        private void equidtextbox_Enter(object sender, EventArgs e)
        {
            MouseClickFunction(sender);
            MouseDoubleClickFunction(sender);
        }

        private void equidtextbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressFunction(sender, e, (int)maxcol.maxcolumt5);
        }





        /// <summary>
        /// Parses the box as an integer, with anything unparsable becoming 0, and rewrites it
        /// padded to three or five digits according to col. "7" becomes "007", and "abc" with the
        /// five-digit column becomes "00000". Any other col leaves the text alone. The background
        /// colour saved by MouseClickFunction is restored in every case.
        /// </summary>
        private void MouseLeaveFunction(object objectValue, int col)
        {
            int value;
            TextBox tempobj = (TextBox)objectValue;

            try
            {
                value = int.Parse(tempobj.Text);
            }
            catch
            {
                value = 0;
            }


            switch (col)
            {
                case (int)maxcol.maxcolumt3:
                    tempobj.Text = String.Format("{0:000}", value);
                    break;
                case (int)maxcol.maxcolumt5:
                    tempobj.Text = String.Format("{0:00000}", value);
                    break;
                default:
                    break;
            }
            tempobj.BackColor = TextBackColor;
        }


        /// <summary>
        /// Saves the current background only when it is not already khaki, so a second click or
        /// entry does not overwrite the saved colour with the highlight. It also saves the text so
        /// Escape can restore it.
        /// </summary>
        private void MouseClickFunction(object objectValue)
        {
            TextBox tempobj = (TextBox)objectValue;

            if (tempobj.BackColor != Color.Khaki)
            {
                TextBackColor = tempobj.BackColor;
            }
            tempobj.BackColor = Color.Khaki;
            keybackup = tempobj.Text;
        }


        /// <summary>
        /// Selects the whole text so typing replaces it.
        /// </summary>
        private void MouseDoubleClickFunction(object objectValue)
        {
            TextBox tempobj = (TextBox)objectValue;

            tempobj.SelectionStart = 0;
            tempobj.SelectionLength = tempobj.Text.Length;
        }

        /// <summary>
        /// Filters keys for the numeric ID boxes. Enter commits and pads the value, Escape restores
        /// the text saved at entry or at the last Enter, Backspace passes through, and any other
        /// non-digit is swallowed.
        /// </summary>
        private void KeyPressFunction(object objectValue, KeyPressEventArgs e, int len)
        {
            TextBox tempobj = (TextBox)objectValue;

            switch (e.KeyChar)
            {
                case (char)Keys.Enter:
                    // The saved text is taken before padding, so a later Escape restores the text
                    // as typed before this Enter.
                    keybackup = tempobj.Text;
                    int returnvalue;
                    try
                    {
                        returnvalue = int.Parse(tempobj.Text);
                    }
                    catch
                    {
                        returnvalue = 0;
                    }

                    // Any len other than the three-digit column gets five digits. "42" becomes
                    // "00042".
                    if (len == (int)maxcol.maxcolumt3)
                    {
                        tempobj.Text = String.Format("{0:000}", returnvalue);
                    }
                    else
                    {
                        tempobj.Text = String.Format("{0:00000}", returnvalue);
                    }

                    tempobj.SelectionStart = 0;
                    tempobj.SelectionLength = tempobj.Text.Length;
                    e.Handled = true;
                    break;

                case (char)Keys.Escape:
                    tempobj.Text = keybackup;
                    tempobj.SelectionStart = 0;
                    tempobj.SelectionLength = tempobj.Text.Length;
                    e.Handled = true;
                    break;

                case (char)Keys.Back:
                    break;


                default:
                    if (Char.IsDigit(e.KeyChar))
                    {
                        // When text is selected, the box is cleared first, so a digit typed over a
                        // selection starts a new value.
                        if (tempobj.SelectionLength > 0)
                        {
                            tempobj.Text = "";
                        }

                        // The digit is dropped only when the text is already longer than len.
                        if (tempobj.Text.Length > len)
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = true;     // 他のキーは無効、切り捨てる。
                    }


                    break;
            }
        }


#region その他

        /// <summary>
        /// グループIDの編集可否
        /// </summary>
        private bool EquidBoxEnable
        {
            get
            {
                return EquIdGroupBox.Enabled;
            }

            // Locks or unlocks ID editing together with the box colours: white means editable, and
            // light yellow means locked while a servo is connected.
            set
            {
                EquIdGroupBox.Enabled = value;
                if (value == true)
                {
                    ServoTypetextBox.BackColor = Color.White;
                    equidtextbox.BackColor = Color.White;
                }
                else
                {
                    ServoTypetextBox.BackColor = Color.LightGoldenrodYellow;
                    equidtextbox.BackColor = Color.LightGoldenrodYellow;
                }

            }
        }


        /// <summary>
        /// Sends a servo position unless there is no port object, the port is closed or a send is
        /// already in progress. It marks _IsSend before sending, and this method does not clear it.
        /// The value is kept in _SendPositon.
        /// </summary>
        private void RSSendPosition(uint value)
        {
            if (SydazoCiu2 == null)
                return;
            if (SydazoCiu2.SelectedPort.IsOpen == false)
                return;
            if (SydazoCiu2._IsSend == true)
                return;
            SydazoCiu2._IsSend = true;
            _SendPositon = value;
            SydazoCiu2.SendSerialServoData(value);
        }
#endregion

#endregion
    }
}
