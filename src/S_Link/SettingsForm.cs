/*
 * A modal-style settings dialog with OK and Cancel buttons and two checkboxes. InitControl loads
 * the checkboxes from Settings.Default and routes both buttons to one click handler, which picks
 * the action by the button's position in CommandButtons. OK writes both checkbox states to
 * Settings.Default, saves them, copies them into the MainForm held in the static _mainForm, then
 * closes. SetEvent must be assigned before OK is pressed, because OkButtonPressed dereferences
 * _mainForm.
 */
namespace S_Link
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using S_Link.Properties;

    public class SettingsForm : Form
    {
        /// <summary>
        /// Static, so one reference is shared by every SettingsForm instance; the last value given
        /// through SetEvent wins.
        /// </summary>
        private static MainForm _mainForm;
        private System.Windows.Forms.Button[] CommandButtons;
        private IContainer components = null;
        private System.Windows.Forms.Button CommandButton2;
        private System.Windows.Forms.Button CommandButton1;
        private CheckBox CheckBoxItem2;
        private CheckBox CheckBoxItem3;

        public SettingsForm()
        {
            this.InitializeComponent();
            this.InitControl();
            this.Text = Resources.Setting;
        }

        private void InitControl()
        {
            // Array position sets the action in CommandButtons_Click: index 0 is OK, index 1 is
            // Cancel.
            this.CommandButtons = new System.Windows.Forms.Button[2];
            this.CommandButtons[0] = this.CommandButton1;
            this.CommandButtons[1] = this.CommandButton2;
            for (int i = 0; i < this.CommandButtons.Length; i++)
            {
                this.CommandButtons[i].Click += new EventHandler(this.CommandButtons_Click);
            }
            this.CheckBoxItem2.Checked = Settings.Default.NoSaveViewData;
            this.CheckBoxItem3.Checked = Settings.Default.NoViewSbus2;
        }

        private void CommandButtons_Click(object sender, EventArgs e)
        {
            // A sender not found in the array gives -1, which matches no case, so the click is
            // ignored.
            switch (this.GetbuttonArrayIndex(sender, this.CommandButtons))
            {
                case 0:
                    this.OkButtonPressed();
                    break;

                case 1:
                    this.CancelButtonPressed();
                    break;
            }
        }

        /// <summary>
        /// Linear search by Equals (reference equality for controls); returns the first matching
        /// index or -1.
        /// </summary>
        private int GetbuttonArrayIndex(object sender, System.Windows.Forms.Button[] target)
        {
            for (int i = 0; i < target.Length; i++)
            {
                if (target[i].Equals(sender))
                {
                    return i;
                }
            }
            return -1;
        }

        private void OkButtonPressed()
        {
            // Settings are saved before the main form's fields are updated, so the stored values
            // and MainForm agree even if later steps fail.
            Settings.Default.NoSaveViewData = this.CheckBoxItem2.Checked;
            Settings.Default.NoViewSbus2 = this.CheckBoxItem3.Checked;
            Settings.Default.Save();
            _mainForm._NoSaveViewData = this.CheckBoxItem2.Checked;
            _mainForm._NoViewSbus2Ch = this.CheckBoxItem3.Checked;
            this.Close();
        }

        private void CancelButtonPressed()
        {
            this.Close();
        }

        /// <summary>
        /// Write-only; there is no getter, so the form cannot hand the reference back.
        /// </summary>
        public MainForm SetEvent
        {
            set
            {
                _mainForm = value;
            }
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を設定し、その他の場合は false を設定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            this.CommandButton2 = new System.Windows.Forms.Button();
            this.CommandButton1 = new System.Windows.Forms.Button();
            this.CheckBoxItem2 = new System.Windows.Forms.CheckBox();
            this.CheckBoxItem3 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            //
            // CommandButton2
            //
            this.CommandButton2.AccessibleDescription = null;
            this.CommandButton2.AccessibleName = null;
            resources.ApplyResources(this.CommandButton2, "CommandButton2");
            this.CommandButton2.BackgroundImage = null;
            this.CommandButton2.Font = null;
            this.CommandButton2.Name = "CommandButton2";
            this.CommandButton2.UseVisualStyleBackColor = true;
            //
            // CommandButton1
            //
            this.CommandButton1.AccessibleDescription = null;
            this.CommandButton1.AccessibleName = null;
            resources.ApplyResources(this.CommandButton1, "CommandButton1");
            this.CommandButton1.BackgroundImage = null;
            this.CommandButton1.Font = null;
            this.CommandButton1.Name = "CommandButton1";
            this.CommandButton1.UseVisualStyleBackColor = true;
            //
            // CheckBoxItem2
            //
            this.CheckBoxItem2.AccessibleDescription = null;
            this.CheckBoxItem2.AccessibleName = null;
            resources.ApplyResources(this.CheckBoxItem2, "CheckBoxItem2");
            this.CheckBoxItem2.BackgroundImage = null;
            this.CheckBoxItem2.Font = null;
            this.CheckBoxItem2.Name = "CheckBoxItem2";
            this.CheckBoxItem2.UseVisualStyleBackColor = true;
            //
            // CheckBoxItem3
            //
            this.CheckBoxItem3.AccessibleDescription = null;
            this.CheckBoxItem3.AccessibleName = null;
            resources.ApplyResources(this.CheckBoxItem3, "CheckBoxItem3");
            this.CheckBoxItem3.BackgroundImage = null;
            this.CheckBoxItem3.Font = null;
            this.CheckBoxItem3.Name = "CheckBoxItem3";
            this.CheckBoxItem3.UseVisualStyleBackColor = true;
            //
            // SettingsForm
            //
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.CheckBoxItem3);
            this.Controls.Add(this.CheckBoxItem2);
            this.Controls.Add(this.CommandButton1);
            this.Controls.Add(this.CommandButton2);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
