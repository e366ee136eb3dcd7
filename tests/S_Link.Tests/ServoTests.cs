using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyCtrls.Leds;
using S_Link.Properties;
using Xunit;

namespace S_Link.Tests
{
    /// <summary>
    /// The servo jobs, run through the main window against the servo stand-in.
    /// </summary>
    public class ServoTests
    {
        /// <summary>
        /// Presses the button and returns one entry per modal box it opened, each answered with
        /// answer; callers use Single or indexes to check how many boxes appeared and in what
        /// order.
        /// </summary>
        static System.Collections.Generic.List<string> Click(MainForm form, string button, DialogResult answer = DialogResult.OK)
        {
            return Ui.Answer(() => Ui.Get<Button>(form, button).PerformClick(), answer);
        }

        static string Text(MainForm form, string box)
        {
            return Ui.Get<TextBox>(form, box).Text;
        }

        [Fact]
        public void ConnectReadsTheServoAndDisconnectGreysTheButtons()
        {
            using (var link = new ServoLink())
            {
                var form = Ui.Connect();
                Assert.Equal(LBLed.LedState.On, Ui.Get<LBLed>(form, "ServoLed").State);
                Assert.Equal(LBLed.LedState.On, Ui.Get<LBLed>(form, "Sbus2Led").State);
                Assert.Equal("Serial 0012", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel2").Text);
                Assert.Equal("021", Text(form, "ServoTypetextBox"));
                Assert.Equal("12345", Text(form, "equidtextbox"));
                Assert.True(Ui.Get<Button>(form, "CommandButton5").Enabled);
                Assert.True(link.Printed("dummy") && link.Printed("read any") && link.Printed("register 0x00"));

                // CommandButton2 disconnects: the servo LED goes off and the write button greys
                // out, while Connect becomes available again.
                Click(form, "CommandButton2");
                Assert.Equal(LBLed.LedState.Off, Ui.Get<LBLed>(form, "ServoLed").State);
                Assert.False(Ui.Get<Button>(form, "CommandButton5").Enabled);
                Assert.True(Ui.Get<Button>(form, "CommandButton1").Enabled);

                // The adapter unplugged while the servo is connected.
                Click(form, "CommandButton1");
                // Deleting the COM5 link removes the port. The window is then handed a
                // WM_DEVICECHANGE message carrying DBT_DEVICEREMOVECOMPLETE directly, because no
                // device event arrives on a pseudo-terminal.
                File.Delete("COM5");
                Ui.Call(form, "WndProc", Message.Create(form.Handle, 0x0219, (IntPtr)0x8004, IntPtr.Zero));
                // The result is awaited rather than assumed, since the disconnect may settle over
                // later message-loop turns; Until pumps events and gives up after about five
                // seconds (100 tries of 50 ms).
                ServoLink.Until(() => !Ui.Get<Button>(form, "CommandButton2").Enabled);
                Assert.Equal(LBLed.LedState.Off, Ui.Get<LBLed>(form, "Ciu2Led").State);
                Assert.False(Ui.Get<Button>(form, "CommandButton1").Enabled);
                Assert.True(Ui.Get<UIToolbox.CheckGroupBox>(form, "EquIdGroupBox").Enabled);
                MessageBoxClass.Viewend();
                form.Close();
            }
        }

        [Fact]
        public void ConnectByIdFindsOnlyThatServoAndWithoutIdNeedsAnAnswer()
        {
            using (var link = new ServoLink("--type 21 --serial 12345 --version 9"))
            {
                var form = Ui.NewMainForm(s => { s.equidValue = true; s.type = 21; s.id = 999; });
                form.FindUSBFunctions();
                Assert.Contains(Resources.Err3001, Click(form, "CommandButton1").Single());
                Assert.Equal(LBLed.LedState.Off, Ui.Get<LBLed>(form, "ServoLed").State);
                form.Close();

                form = Ui.Connect(s => { s.equidValue = true; s.type = 21; s.id = 12345; });
                Assert.Equal(LBLed.LedState.Off, Ui.Get<LBLed>(form, "Sbus2Led").State);
                Assert.Equal("Serial 0009", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel2").Text);
                form.Close();

                link.StopServo();
                form = Ui.NewMainForm();
                form.FindUSBFunctions();
                Assert.Contains(Resources.Err3002, Click(form, "CommandButton1").Single());
                form.Close();
            }
        }

        [Fact]
        public void KnobsRadioButtonsAndResetButtonsSendWhatTheyShow()
        {
            using (var link = new ServoLink())
            {
                var form = Ui.Connect();
                // After the settings reset the dead band starts at 16 (0.25). Three notches send
                // 19, shown as 0.30, which is about a sixty-fourth per count; the start-up test
                // likewise shows 40 as 0.63.
                Assert.Contains("db 19 ", link.During(() => Ui.Wheel(form, "DeathBandknob", 3)));
                Assert.Equal("0.30", Text(form, "DeathBandTextBox"));
                Assert.Contains("set 0x80", link.During(() => Ui.Get<RadioButton>(form, "ServoReverseR").Checked = true));
                Assert.Contains("alarm on", link.During(() => Ui.Get<RadioButton>(form, "AlarmActiveOn").Checked = true));
                // The reset button sends the dead band back to 16 and returns the box to 0.25.
                Assert.Contains("db 16 ", link.During(() => Click(form, "ResetButton2")));
                Assert.Equal("0.25", Text(form, "DeathBandTextBox"));
                Assert.Contains("st 9 bt 2", link.During(() => Ui.Wheel(form, "StretcherKnob", 2)));
                Assert.Equal("1.5", Text(form, "StretcherTextBox"));
                form.Close();
            }
        }

        [Fact]
        public void PositionControlsSendTheServoWord()
        {
            using (var link = new ServoLink())
            {
                var form = Ui.Connect();
                var box = Ui.Get<NumericUpDown>(form, "ServoUpDown");
                // The box's ends, 920 and 2120, go on the wire as 64 and 1984, so 1200 box units
                // span 1920 servo counts; 920 shows as 100.00.
                Assert.Contains("position 64 ", link.During(() => box.Value = 920));
                Assert.Equal("100.00", Text(form, "ServoTextBox"));
                Assert.Contains("position 1984 ", link.During(() => box.Value = 2120));
                // SendPosButton3 sends the centre word 1024 and sets the track bar to 0. One notch
                // down on the track bar then sends 1023 and moves the box to 1519.
                Assert.Contains("position 1024 ", link.During(() => Click(form, "SendPosButton3")));
                Assert.Equal(0, Ui.Get<TrackBar>(form, "ServoTrackBar").Value);
                Assert.Contains("position 1023 ", link.During(() => Ui.Wheel(form, "ServoTrackBar", -1)));
                Assert.Equal(1519, box.Value);
                form.Close();
            }
        }

        [Fact]
        public void WriteStoresInTheServoAndFactoryDefaultsNeedTheIdCheck()
        {
            using (var link = new ServoLink())
            {
                var form = Ui.Connect();
                // Six notches take the dumper from 144 to 150, and the write stores it with the
                // other current values.
                Ui.Wheel(form, "DumperKnob", 6);
                Assert.Contains(Resources.Message1002, Click(form, "CommandButton5").Single());
                Assert.True(link.Printed("write memory db 16 st 7 bt 2 md 0xff dp 150"));
                // Without the ID check, factory defaults are refused with Err3005.
                Assert.Contains(Resources.Err3005, Click(form, "CommandButton3").Single());
                form.Close();

                // A fresh connect reads 150 back, which shows the write reached the servo's memory
                // and not only the window.
                form = Ui.Connect();
                Assert.Equal("150", Text(form, "DumpertextBox"));
                form.Close();

                // With the ID check on, factory defaults first ask (Message1001) and then report
                // Message1009, and the dumper returns to 144.
                form = Ui.Connect(s => { s.equidValue = true; s.type = 21; s.id = 12345; });
                var boxes = Click(form, "CommandButton3");
                Assert.Contains(Resources.Message1001, boxes[0]);
                Assert.Contains(Resources.Message1009, boxes[1]);
                Assert.True(link.Printed("default:"));
                Assert.Equal("144", Text(form, "DumpertextBox"));
                form.Close();
            }
        }

        [Fact]
        public void NegativeNeutralOffsetReadsBackSigned()
        {
            using (var link = new ServoLink())
            {
                var form = Ui.Connect();
                // Ten notches down give an offset of -10, shown as -2.50, a quarter per notch.
                Ui.Wheel(form, "NeutralKnob", -10);
                Assert.Equal("-2.50", Text(form, "NeutralTextBox"));
                Click(form, "CommandButton5");
                form.Close();

                form = Ui.Connect();
                Assert.Equal("-2.50", Text(form, "NeutralTextBox"));
                Assert.Contains("offset -10 ", link.Lines[link.Lines.Count - 2]);
                form.Close();
            }
        }

        [Fact]
        public void ChannelChangeIsSentAndVerified()
        {
            using (var link = new ServoLink())
            {
                var form = Ui.Connect();
                int roots = 0;
                // The callback fills in the channel dialog when it appears, choosing 05 and
                // pressing its OK, and answers every other box with OK; roots records the tree's
                // top-level node count.
                var boxes = Ui.Answer(() => Ui.Get<Button>(form, "CommandButton4").PerformClick(), box =>
                {
                    var dialog = box as ChForm;
                    if (dialog == null) return DialogResult.OK;
                    roots = Ui.Get<TreeView>(dialog, "ChtreeView").Nodes.Count;
                    Ui.Get<ComboBox>(dialog, "ChComboBox").Text = "05";
                    Ui.Get<Button>(dialog, "CommandButton1").PerformClick();
                    return DialogResult.OK;
                });
                Assert.Equal(3, roots);
                Assert.Contains(Resources.Message1008, boxes.Last());
                Assert.True(link.Printed("channel CH5"));
                Assert.Equal("05", Text(form, "ChtextBox"));

                // With _NoViewSbus2Ch set, the tree has a single top-level node; the dialog is
                // cancelled, so nothing is sent.
                form._NoViewSbus2Ch = true;
                Ui.Answer(() => Ui.Get<Button>(form, "CommandButton4").PerformClick(), box =>
                {
                    var dialog = box as ChForm;
                    if (dialog != null) roots = Ui.Get<TreeView>(dialog, "ChtreeView").Nodes.Count;
                    return DialogResult.Cancel;
                });
                Assert.Equal(1, roots);
                form.Close();
            }
        }

        [Fact]
        public void ParameterFilesSaveAndOpen()
        {
            using (var link = new ServoLink())
            {
                var form = Ui.Connect();
                string file = Path.GetFullPath("set.ftb");
                Ui.Wheel(form, "SpeedKnob", 0);
                Ui.Get<UIToolbox.CheckGroupBox>(form, "SpeedGroupBox").Checked = true;
                // With the speed group switched on, 47 notches make the saved file hold SPEED =
                // 48.
                Ui.Wheel(form, "SpeedKnob", 47);
                // Pick types a path without an extension; the saved file gains .ftb, and the
                // window caption ends with its name.
                Ui.Answer(() => Ui.Get<ToolStripMenuItem>(form, "SaveAllMenuItem").PerformClick(), box => Pick(box, Path.GetFullPath("set")));
                Assert.Contains("SPEED = 48", File.ReadAllText(file));
                Assert.EndsWith("set.ftb", form.Text);

                // The knob is moved and the group switched off, so opening the file has to send
                // speed 48 back to the servo.
                Ui.Wheel(form, "SpeedKnob", -40);
                Ui.Get<UIToolbox.CheckGroupBox>(form, "SpeedGroupBox").Checked = false;
                Assert.Contains("speed 48 ", link.During(() => Ui.Answer(() =>
                    Ui.Get<ToolStripMenuItem>(form, "OpenMenuItem").PerformClick(), box => Pick(box, file))));
                Assert.Equal("0.25", Text(form, "SpeedtextBox"));

                // A file with the header and end markers but SPEED = 3 is rejected, with Err3011
                // as the last box.
                File.WriteAllText("bad.ftb", "#SYDAZO_PARAMETER\nSPEED = 3\n#END\n");
                Assert.Contains(Resources.Err3011, Ui.Answer(() => Ui.Get<ToolStripMenuItem>(form, "OpenMenuItem").PerformClick(),
                    box => Pick(box, Path.GetFullPath("bad.ftb"))).Last());
                form.Close();
            }
        }

        /// <summary>
        /// Answers a file dialog by typing the name and pressing its Open/Save button, any other
        /// box with OK.
        /// </summary>
        static DialogResult Pick(Form box, string name)
        {
            // Only a box whose type is named DialogForm hosts a file dialog, reached through its
            // owner field; the result returned is whatever the button press set.
            var dialog = box.GetType().Name == "DialogForm" ? Ui.Get<FileDialog>(box, "owner") : null;
            if (dialog == null) return DialogResult.OK;
            Ui.Get<ComboBox>(dialog, "fileNameComboBox").Text = name;
            Ui.Get<Button>(dialog, "openSaveButton").PerformClick();
            return box.DialogResult;
        }
    }
}
