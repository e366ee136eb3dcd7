using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace S_Link
{
    public class VersionForm : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。　
        /// このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersionForm));
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(94, 94);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(101, 33);
            this.button1.TabIndex = 0;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(21, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(196, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Copyright © Sydazo Corporation 2012";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(67, 66);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(128, 12);
            this.linkLabel1.TabIndex = 3;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "http://www.maker.example/";
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            // 
            // VersionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(287, 139);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VersionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VersionForm";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region フォーム初期化
        public VersionForm()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
            // The icon, label and link text set below replace the designer's values, so these
            // calls must follow InitializeComponent.
            this.setIconToPictureBox();
            this.setCommentInTextBox();
            //表示言語取得
            string LocaleID = System.Globalization.CultureInfo.CurrentCulture.Name;
            // Only the exact culture name ja-JP selects the first address; every other name gets
            // the second, and linkLabel1_Click repeats this test when opening it.
            if (LocaleID == "ja-JP")
            {
                this.linkLabel1.Text = "http://www.rc.maker.example/";
            }
            else
            {
                this.linkLabel1.Text = "http://www.rc.maker.example/english/";
            }
        }
        #endregion

        #region Icon/Copyright取得表示

        private void setCommentInTextBox()
        {
            //Copyright 取得
            string copyright;
            Assembly myAssembly = Assembly.GetEntryAssembly();
            object[] attributes
             = myAssembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            if (attributes != null && attributes.Length > 0)
            {    //アセンブリに CopyrightAttribute が１つ以上あるかどうか？
                copyright = ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
            else
            {    //アセンブリに CopyrightAttribute がない時の処理
                copyright = "";
            }
            //Version 取得
            label1.Text = string.Format("{0} Version {1:000}\n{2:000}", Application.ProductName,  ApplicationVersion(), copyright);

            this.Text = Properties.Resources.AppVersion;
        }

        private string ApplicationVersion()
        {
            string[] versionStr;
            string retValue;

            try
            {
                versionStr = Application.ProductVersion.Split('.');
                retValue = string.Format("{0}.{1}{2:d2}", versionStr[0], versionStr[1], Convert.ToInt32(versionStr[2]));
            }
            catch 
            {
                // Fewer than three parts or a non-numeric third part throws, and ProductVersion is
                // returned unchanged, so "1.0" stays "1.0".
                retValue = Application.ProductVersion;
            }
            return retValue;
        }

        // See Microsoft Knowledge Base Article 319350 for a discussion of the technique used here.
        #region Use GetFileInfo to retrieve the icon that represents the application.

        [System.Runtime.InteropServices.DllImport("shell32.dll")]
        static extern IntPtr SHGetFileInfo(string pszPath,
                                                uint dwFileAttributes,
                                                ref SHFILEINFO psfi,
                                                uint cbSizeFileInfo,
                                                uint uFlags);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern bool DestroyIcon(IntPtr hIcon);

        private const uint SHGFI_ICON = 0x100; // get icon
        /// <summary>
        /// Zero, so passing SHGFI_ICON alone, as setIconToPictureBox does, asks for the large icon.
        /// </summary>
        private const uint SHGFI_LARGEICON = 0x0; // get large icon
        private const uint SHGFI_SMALLICON = 0x1; // get small icon

        /// <summary>
        /// Field order and fixed string lengths must match the native structure, because
        /// SHGetFileInfo writes into it by reference and is told its size through Marshal.SizeOf.
        /// </summary>
        private struct SHFILEINFO
        {
            public IntPtr hIcon;
            public IntPtr iIcon;
            public uint dwAttributes;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        };
        #endregion

        private void setIconToPictureBox()
        {
            Icon iconForm;
            SHFILEINFO shinfo;

            shinfo = new SHFILEINFO();
            //Use GetFileInfo to retrieve the icon
            Assembly myAssembly = Assembly.GetEntryAssembly();
            // With SHGFI_ICON a nonzero return means the icon handle was written to shinfo.hIcon.
            IntPtr IconIntPtr = SHGetFileInfo(myAssembly.Location, 0, ref shinfo, (uint)Marshal.SizeOf(shinfo), SHGFI_ICON);
            //If true, retrieval succeeded
            if (IconIntPtr != IntPtr.Zero)
            {    // Use IconForm to get a .NET Icon object for the 
                // current program and show it in the title bar.
                iconForm = Icon.FromHandle(shinfo.hIcon);
            }
            else
            {    //Otherwise, use the default application icon.
                // No shell handle was obtained in this case, so the release below is skipped.
                iconForm = SystemIcons.Application;
            }
            // Convert icon to bitmap type and show it in PictureBox.
            this.pictureBox1.Image = iconForm.ToBitmap();
            // The icon handle from the shell is released once the bitmap holds a copy.
            if (IconIntPtr != IntPtr.Zero)
            {
                DestroyIcon(shinfo.hIcon);
            }
        }

        #endregion

        /// <summary>
        /// OKボタンが押された時の処理
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// URLをクリックされた時の処理
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            // Chooses the address by the same culture test as the constructor.
            string LocaleID = System.Globalization.CultureInfo.CurrentCulture.Name;
            string target;

            if (LocaleID == "ja-JP")
            {
                target = "http://www.rc.maker.example/";
            }
            else
            {
                target = "http://www.rc.maker.example/english/";
            } 
            //通常のブラウザで表示する
            this.linkLabel1.LinkVisited = true;
            // Process.Start hands the address to the shell's default handler; any exception is
            // caught and ignored, so a failure to open shows nothing to the user.
            try
            {
                System.Diagnostics.Process.Start(target);
            }
            catch
            { }
        }
    }
}
