/*
 * Checks that the stored language setting picks both the main window's captions and the shared
 * resource strings, and that the version dialog builds with an image, a label naming the version,
 * and the application version as its caption.
 */
using System.Windows.Forms;
using S_Link.Properties;
using Xunit;

namespace S_Link.Tests
{
    public class LanguageTests
    {
        [Theory]
        [InlineData(0, "Connect", "Settings")]
        [InlineData(1, "Connect", "Settings")]
        [InlineData(2, "接続", "設定")]
        [InlineData(3, "Verbinden", "Einstellungen")]
        public void StoredLanguageChoosesCaptionsAndMessages(int language, string connect, string setting)
        {
            // Languages 0 and 1 both give the English captions.
            var form = Ui.NewMainForm(s => s.Language = language);
            Assert.Equal(connect, Ui.Get<Button>(form, "CommandButton1").Text);
            Assert.Equal(setting, Resources.Setting);
            form.Close();
        }

        [Fact]
        public void VersionDialogBuildsWithItsFallbackIcon()
        {
            var dialog = new VersionForm();
            Assert.NotNull(Ui.Get<PictureBox>(dialog, "pictureBox1").Image);
            Assert.Contains("Version", Ui.Get<Label>(dialog, "label1").Text);
            Assert.Equal(Resources.AppVersion, dialog.Text);
            dialog.Dispose();
        }
    }
}
