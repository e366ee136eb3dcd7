/*
 * Checks, without a servo, how the main window starts from and stores its settings: stored values
 * shown at start-up, saving on close unless the no-save option is on, the settings dialog, and the
 * key handling of the two ID boxes. Private handlers are invoked through Ui.Call, and
 * Settings.Default.Reload reads back what the form saved.
 */
using System.Drawing;
using System.Windows.Forms;
using S_Link.Properties;
using Xunit;

namespace S_Link.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowStartsFromTheStoredSettings()
        {
            // Stored counts appear as scaled text: dead band 40 shows 0.63, stretcher 3 shows 0.50
            // and left travel 255 shows 149.6. Type 7 and ID 42 are padded to three and five
            // digits.
            var form = Ui.NewMainForm(s =>
            {
                s.DeathBandCounter = 40;
                s.StretcherValue = 3;
                s.SpeedControlOn = 1;
                s.TravelAjustL = 255;
                s.ServoReverse = 1;
                s.type = 7;
                s.id = 42;
            });
            Assert.Equal("0.63", Ui.Get<TextBox>(form, "DeathBandTextBox").Text);
            Assert.Equal("0.50", Ui.Get<TextBox>(form, "StretcherTextBox").Text);
            Assert.Equal("149.6", Ui.Get<TextBox>(form, "TravelAjustLtextBox").Text);
            Assert.True(Ui.Get<RadioButton>(form, "ServoReverseR").Checked);
            Assert.True(Ui.Get<UIToolbox.CheckGroupBox>(form, "SpeedGroupBox").Checked);
            Assert.Equal("007", Ui.Get<TextBox>(form, "ServoTypetextBox").Text);
            Assert.Equal("00042", Ui.Get<TextBox>(form, "equidtextbox").Text);
            Assert.True(Ui.Get<ToolStripMenuItem>(form, "LanguageEnglishMenuItem").Checked);
            // FindUSBFunctions has not been called, so Connect stays disabled.
            Assert.False(Ui.Get<Button>(form, "CommandButton1").Enabled);
            form.Close();
        }

        [Fact]
        public void ClosingStoresTheSettingsUnlessSwitchedOff()
        {
            var form = Ui.NewMainForm();
            Ui.Get<RadioButton>(form, "SmothOn").Checked = true;
            Ui.Get<RadioButton>(form, "AlarmActiveOn").Checked = true;
            Ui.SetProperty(form, "DeathBand", 40);
            form.DesktopLocation = new Point(123, 45);
            // Closing saves the radio buttons, the DeathBand property and the window position;
            // after Reload the alarm radio reads back as 1.
            form.Close();
            Settings.Default.Reload();
            Assert.Equal(40, Settings.Default.DeathBandCounter);
            Assert.Equal(1, Settings.Default.Alarm);
            Assert.Equal(new Point(123, 45), Settings.Default.MainPosition);

            // This window is built without Ui.NewMainForm, so the settings are not reset and it
            // starts from what the first window stored.
            form = new MainForm();
            Assert.True(Ui.Get<RadioButton>(form, "SmothOn").Checked);
            Assert.True(Ui.Get<RadioButton>(form, "AlarmActiveOn").Checked);
            // With _NoSaveViewData on, closing does not store the new dead band 80, so the stored
            // value stays 40.
            form._NoSaveViewData = true;
            Ui.SetProperty(form, "DeathBand", 80);
            form.Show();
            form.Close();
            Settings.Default.Reload();
            Assert.Equal(40, Settings.Default.DeathBandCounter);
        }

        [Fact]
        public void SettingsDialogOkStoresBothOptions()
        {
            var form = Ui.NewMainForm();
            // SetEvent links the dialog to the main window, so OK both saves the two options and
            // sets the window's matching fields.
            var dialog = new SettingsForm { SetEvent = form };
            dialog.Show();
            Ui.Get<CheckBox>(dialog, "CheckBoxItem2").Checked = true;
            Ui.Get<CheckBox>(dialog, "CheckBoxItem3").Checked = true;
            Ui.Get<Button>(dialog, "CommandButton1").PerformClick();
            Settings.Default.Reload();
            Assert.True(Settings.Default.NoSaveViewData && Settings.Default.NoViewSbus2);
            Assert.True(form._NoSaveViewData && form._NoViewSbus2Ch);
            form.Close();
        }

        [Fact]
        public void IdBoxesTakeDigitsPadOnEnterRestoreOnEscapeAndStoreOnLeave()
        {
            var form = Ui.NewMainForm();
            var type = Ui.Get<TextBox>(form, "ServoTypetextBox");
            var id = Ui.Get<TextBox>(form, "equidtextbox");
            // The Enter handler runs first so the box has a value to restore on Escape; a handled
            // key press means the key was rejected.
            Ui.Call(form, "ServoTypetextBox_Enter", type, System.EventArgs.Empty);
            Assert.True(Press(form, "ServoTypetextBox_KeyPress", type, 'x'));
            type.Text = "12";
            type.SelectionLength = 0;
            // With no selection, a digit after two typed digits is accepted, but a fourth digit
            // after three is refused.
            Assert.False(Press(form, "ServoTypetextBox_KeyPress", type, '5'));
            type.Text = "125";
            Assert.True(Press(form, "ServoTypetextBox_KeyPress", type, '6'));
            type.Text = "4";
            // Escape restores 000, the value the box held on entry after the settings reset; Enter
            // then pads 9 to 009.
            Press(form, "ServoTypetextBox_KeyPress", type, (char)Keys.Escape);
            Assert.Equal("000", type.Text);
            type.Text = "9";
            Press(form, "ServoTypetextBox_KeyPress", type, (char)Keys.Enter);
            Assert.Equal("009", type.Text);

            Ui.Call(form, "equidtextbox_Enter", id, System.EventArgs.Empty);
            id.Text = "123";
            // Leaving the ID box pads it to five digits and stores 123 in the settings.
            Ui.Call(form, "equidtextbox_Leave", id, System.EventArgs.Empty);
            Assert.Equal("00123", id.Text);
            Assert.Equal(123, Settings.Default.id);
            form.Close();
        }

        /// <summary>
        /// Returns e.Handled, which is true when the handler swallowed the key.
        /// </summary>
        static bool Press(MainForm form, string handler, TextBox box, char key)
        {
            var e = new KeyPressEventArgs(key);
            Ui.Call(form, handler, box, e);
            return e.Handled;
        }
    }
}
