// Stand-in for the outside custom combo box: a ComboBox whose drop-down shows DropDownControl,
// sized DropSize, in a borderless popup below the box instead of a list of items.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomComboBox
{
    public class CustomComboBox : ComboBox, IMessageFilter
    {
        const int WM_LBUTTONDOWN = 0x0201, WM_LBUTTONDBLCLK = 0x0203, WM_RBUTTONDOWN = 0x0204, WM_NCLBUTTONDOWN = 0x00A1;
        // A borderless form holds the drop-down control; it closes on a click anywhere outside it.
        readonly Form popup = new Form
        {
            FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual,
            TopMost = true, KeyPreview = true
        };
        Control dropControl;
        Size dropSize = new Size(121, 106);

        public CustomComboBox()
        {
            DropDownHeight = 1;
            popup.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) HideDropDown(); };
            popup.VisibleChanged += (s, e) => { if (!popup.Visible) Application.RemoveMessageFilter(this); };
        }

        /// <summary>The control shown in the drop-down; it is taken from its current parent.</summary>
        public Control DropDownControl
        {
            get { return dropControl; }
            set
            {
                if (value == dropControl) return;
                if (dropControl != null) popup.Controls.Remove(dropControl);
                dropControl = value;
                if (value == null) return;
                if (value.Parent != null) value.Parent.Controls.Remove(value);
                value.Dock = DockStyle.Fill;
                value.Visible = true;
                popup.Controls.Add(value);
            }
        }

        /// <summary>Size of the drop-down; it is never narrower than the box.</summary>
        public Size DropSize { get { return dropSize; } set { dropSize = value; } }
        // Kept for the designer; the drop-down is not resizable and its control fills it.
        public bool AllowResizeDropDown { get; set; }
        public Size ControlSize { get; set; }

        public void ShowDropDown()
        {
            if (dropControl == null || popup.Visible) return;
            popup.Font = Font;
            popup.Bounds = new Rectangle(PointToScreen(new Point(0, Height)), new Size(Math.Max(dropSize.Width, Width), dropSize.Height));
            Application.AddMessageFilter(this);
            popup.Show(FindForm());
            dropControl.Focus();
        }

        public void HideDropDown() { if (popup.Visible) popup.Hide(); }

        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN || m.Msg == WM_NCLBUTTONDOWN)
            {
                Control c = Control.FromChildHandle(m.HWnd);
                while (c != null && c != popup && c != this) c = c.Parent;
                if (c == null) HideDropDown();
            }
            return false;
        }

        protected override void WndProc(ref Message m)
        {
            // A click on the box opens or closes the drop-down instead of the built-in list.
            if ((m.Msg == WM_LBUTTONDOWN || m.Msg == WM_LBUTTONDBLCLK) && dropControl != null)
            {
                if (popup.Visible) HideDropDown(); else ShowDropDown();
                return;
            }
            base.WndProc(ref m);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowDropDown(); e.Handled = true; }
            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { Application.RemoveMessageFilter(this); popup.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
