// Stand-in for the outside check group box: a GroupBox whose caption is a check box. The other
// controls in the group are enabled only while it is checked.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UIToolbox
{
    public class CheckGroupBox : GroupBox
    {
        readonly CheckBox box = new CheckBox { AutoSize = true, Checked = true, Location = new Point(6, 0) };

        /// <summary>Raised only when Checked changes.</summary>
        public event EventHandler CheckedChanged;

        public CheckGroupBox()
        {
            box.CheckedChanged += (s, e) =>
            {
                foreach (Control c in Controls) if (c != box) c.Enabled = box.Checked;
                if (CheckedChanged != null) CheckedChanged(this, e);
            };
            Controls.Add(box);
        }

        public bool Checked { get { return box.Checked; } set { box.Checked = value; } }

        // The check box is drawn over the group's own caption, so both carry the same text.
        public override string Text { get { return base.Text; } set { base.Text = value; box.Text = value; } }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != box) e.Control.Enabled = box.Checked;
        }
    }
}
