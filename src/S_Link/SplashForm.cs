/*
 * Shows a borderless, topmost window sized to a resource image at screen center. ShowSplash
 * creates and paints it, and CloseSplash closes it and clears the static field.
 */
using System.Drawing;
using System.Windows.Forms;

namespace S_Link
{
    /// <summary>
    /// 起動時のスプラッシュ画面。SYDAZO の画像を枠なしで画面中央に表示する。
    /// </summary>
    public class SplashForm : Form
    {
        private static SplashForm _splash = null;

        private SplashForm()
        {
            Bitmap image = Properties.Resources.SYDAZO;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            // The client area matches the image, so the background fills it exactly.
            this.ClientSize = image.Size;
            this.BackgroundImage = image;
        }

        /// <summary>
        /// スプラッシュ表示。Program.Main は表示したまま待つので、ここで描画まで済ませる。
        /// </summary>
        public static void ShowSplash(IWin32Window owner)
        {
            _splash = new SplashForm();
            _splash.Show(owner);
            // Pending messages are handled and a repaint is forced, so the image is drawn before
            // the caller goes on.
            Application.DoEvents();
            _splash.Refresh();
        }

        /// <summary>
        /// スプラッシュ終了
        /// </summary>
        public static void CloseSplash()
        {
            if (_splash != null)
            {
                _splash.Close();
                _splash = null;
            }
        }
    }
}
