/*
 * Keeps at most one modeless, topmost message window in the static _box field. ViewMesageBox
 * builds it on first use or once it has been disposed; otherwise it only replaces the title and
 * text before showing it. Viewend closes it and clears the field, so the next call builds a new
 * one.
 */
using System.Drawing;
using System.Windows.Forms;

namespace S_Link
{
    /// <summary>
    /// モードレスのメッセージボックス。表示したままでもメインフォームのポーリングは続く。
    /// </summary>
    public class MessageBoxClass : Form
    {
        private static MessageBoxClass _box = null;
        private Label MessageLabel;
        private Button OkButton;

        private MessageBoxClass()
        {
            this.MessageLabel = new Label();
            this.OkButton = new Button();
            this.MessageLabel.Location = new Point(12, 12);
            this.MessageLabel.Size = new Size(336, 60);
            this.OkButton.Location = new Point(273, 80);
            this.OkButton.Size = new Size(75, 25);
            this.OkButton.Text = "OK";
            // Closing a form shown modelessly disposes it, which is why ViewMesageBox checks
            // IsDisposed.
            this.OkButton.Click += delegate { this.Close(); };
            this.ClientSize = new Size(360, 116);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.OkButton);
            // Enter also presses OK.
            this.AcceptButton = this.OkButton;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
        }

        /// <summary>
        /// メッセージ表示。表示中ならテキストとタイトルだけ更新する。
        /// </summary>
        public static void ViewMesageBox(string text, string title)
        {
            if ((_box == null) || _box.IsDisposed)
            {
                _box = new MessageBoxClass();
            }
            _box.Text = title;
            _box.MessageLabel.Text = text;
            // Show returns at once, so the caller keeps running while the box is up.
            _box.Show();
        }

        /// <summary>
        /// メッセージ終了
        /// </summary>
        public static void Viewend()
        {
            if (_box != null)
            {
                _box.Close();
                _box = null;
            }
        }
    }
}
