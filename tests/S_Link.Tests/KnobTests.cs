using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace S_Link.Tests
{
    /// <summary>
    /// The knob rules the main window's handlers rest on.
    /// </summary>
    public class KnobTests
    {
        /// <summary>
        /// DeathBand shows the counter divided by 64 and stops at 255: 250 plus 8 gives 255, shown
        /// as 3.98 in LightCoral. Three steps down give 252, shown as 3.94 in the normal colour.
        /// </summary>
        [Fact]
        public void RotaryKnobsCountTurnsWithinTheirClampsAndTheGaugeEnds()
        {
            var form = Ui.NewMainForm();
            var deadBand = Ui.Get<TextBox>(form, "DeathBandTextBox");
            Ui.SetProperty(form, "DeathBand", 250);
            Ui.Wheel(form, "DeathBandknob", 8);
            Assert.Equal("3.98", deadBand.Text);
            Assert.Equal(Color.LightCoral, deadBand.BackColor);
            Ui.Wheel(form, "DeathBandknob", -3);
            Assert.Equal("3.94", deadBand.Text);
            Assert.Equal(Color.LightGoldenrodYellow, deadBand.BackColor);

            Ui.Wheel(form, "SpeedKnob", -5);
            Assert.Equal("12.0", Ui.Get<TextBox>(form, "SpeedtextBox").Text);

            Ui.SetProperty(form, "TravelAjustLeft", 255);
            Ui.SetProperty(form, "NeutralOffset", -40);
            // Neutral moves 0.25 per step. From -40, five steps down reach -45 (-11.25), and a
            // further step down leaves it there.
            Ui.Wheel(form, "NeutralKnob", -5);
            Assert.Equal("-11.25", Ui.Get<TextBox>(form, "NeutralTextBox").Text);
            Ui.Wheel(form, "NeutralKnob", -1);
            Assert.Equal("-11.25", Ui.Get<TextBox>(form, "NeutralTextBox").Text);
            Ui.Wheel(form, "NeutralKnob", 1);
            Assert.Equal("-11.00", Ui.Get<TextBox>(form, "NeutralTextBox").Text);
            form.Close();
        }

        [Fact]
        public void FirstValueRefreshesTheDisplayWithoutSending()
        {
            using (var link = new ServoLink())
            {
                var form = Ui.Connect();
                Assert.Equal("", link.During(() => Ui.SetProperty(form, "DeathBand", 40)));
                Assert.Equal("0.63", Ui.Get<TextBox>(form, "DeathBandTextBox").Text);
                Assert.Equal("", link.During(() => Ui.SetProperty(form, "Streacher", 12)));
                Assert.Equal("3.0", Ui.Get<TextBox>(form, "StretcherTextBox").Text);
                // Only a turn sends, counting from the value set above, so 40 + 1 goes out as db
                // 41.
                Assert.Contains("db 41 ", link.During(() => Ui.Wheel(form, "DeathBandknob", 1)));
                form.Close();
            }
        }
    }
}
