/*
 * A small dialog for choosing one channel. A combo box shows the current choice and drops down a
 * tree of channel numbers; double-clicking a number leaf, DG1 or DG2 copies its text into the
 * combo box, and typing into it is blocked. The getCh property converts between that text and a
 * zero-based channel value. The OK and Cancel buttons write either that value or -1 into the _ch
 * field of the MainForm passed to SetEvent, then set DialogResult. Setting IsSbus2 rebuilds the
 * tree, adding extended channel groups when true, and SetEvent must be called before either button
 * is pressed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace S_Link
{
    public class ChForm : Form
    {
        #region Variables/構成要素関連
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Tree shown as the combo box's drop-down; its nodes are rebuilt whenever IsSbus2 is set,
        /// and double-clicking a leaf copies its text into ChComboBox.
        /// </summary>
        private TreeView ChtreeView;
        /// <summary>
        /// Holds the selected channel as display text, such as "05" or "DG1"; getCh reads and
        /// writes this text, and key presses are discarded, so it changes only through the tree or
        /// getCh.
        /// </summary>
        private CustomComboBox.CustomComboBox ChComboBox;
        private System.Windows.Forms.Button CommandButton2;
        private System.Windows.Forms.Button CommandButton1;
        /// <summary>
        /// Buttons in the order CommandButtons_Click expects: index 0 is OK and index 1 is Cancel.
        /// </summary>
        private Button[] CommandButtons;
        /// <summary>
        /// Static, so it is shared by every ChForm instance and the most recent SetEvent call wins;
        /// the OK and Cancel handlers both write through it.
        /// </summary>
        static private MainForm _mainForm = null;
        public int _ch;
        /// <summary>
        /// Backing field for IsSbus2; it is assigned before the tree is rebuilt, so the setter's
        /// branch reads the new value.
        /// </summary>
        private Boolean _IsSbus2;
        #endregion

        /// <summary>
        /// Releases designer components when disposing from code, then lets the base form release
        /// the rest.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChForm));
            this.ChtreeView = new System.Windows.Forms.TreeView();
            this.ChComboBox = new CustomComboBox.CustomComboBox();
            this.CommandButton2 = new System.Windows.Forms.Button();
            this.CommandButton1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ChtreeView
            // 
            this.ChtreeView.AccessibleDescription = null;
            this.ChtreeView.AccessibleName = null;
            resources.ApplyResources(this.ChtreeView, "ChtreeView");
            this.ChtreeView.BackgroundImage = null;
            this.ChtreeView.Font = null;
            this.ChtreeView.Name = "ChtreeView";
            this.ChtreeView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ChtreeView_MouseDoubleClick);
            // 
            // ChComboBox
            // 
            this.ChComboBox.AccessibleDescription = null;
            this.ChComboBox.AccessibleName = null;
            this.ChComboBox.AllowResizeDropDown = true;
            resources.ApplyResources(this.ChComboBox, "ChComboBox");
            this.ChComboBox.BackgroundImage = null;
            this.ChComboBox.ControlSize = new System.Drawing.Size(1, 1);
            this.ChComboBox.DropDownControl = null;
            this.ChComboBox.DropSize = new System.Drawing.Size(121, 106);
            this.ChComboBox.Font = null;
            this.ChComboBox.Name = "ChComboBox";
            this.ChComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChComboBox_KeyPress);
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
            // ChForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.CommandButton1);
            this.Controls.Add(this.CommandButton2);
            this.Controls.Add(this.ChComboBox);
            this.Controls.Add(this.ChtreeView);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
        #endregion
        #region フォーム初期化
        /// <summary>
        /// フォーム初期化
        /// </summary>
        public ChForm()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
            // Set after InitializeComponent, so this title replaces any caption applied there from
            // resources.
            this.Text = Properties.Resources.Message1007;
            //InitializeComponent を呼び出した後に、初期化を行ってください。
            InitControl();
        }
        /// <summary>
        /// デフォルト値を設定し、コントロールドを初期化
        /// </summary>
        private void InitControl()
        {
            //デフォルト値設定
            CommandButtons = new Button[] { this.CommandButton1, this.CommandButton2 };
            // Both buttons share one handler, which tells them apart by their position in
            // CommandButtons.
            foreach (Button targetButton in CommandButtons)
            {   //ボタンのからクリックイベントのデリゲートを設定
                targetButton.Click += new System.EventHandler(this.CommandButtons_Click);
            }
            CommandButton1.Enabled = true;
            CommandButton2.Enabled = true;
            // Setting the property, not the field, builds the tree for the first time with only
            // the standard channels.
            IsSbus2 = false; // default false

            // Makes the combo box drop down the tree instead of a list; ChtreeView must already
            // exist, which InitializeComponent has ensured.
            ChComboBox.DropDownControl = ChtreeView;
            // Channel 0 is written as "01" through the getCh setter, so the dialog opens showing
            // the first channel.
            getCh = 0;
        }
        #endregion
        #region プロパティ
        /// <summary>
        /// Assigning any value, even the current one, clears and rebuilds the whole tree; the combo
        /// box text is left unchanged.
        /// </summary>
        public Boolean IsSbus2
        {
            get { return _IsSbus2; }
            set
            {
                _IsSbus2 = value;
                //S.BUSの拡張チャンネルに合わせてCHを選択するコンボ ボックスを更新
                ChtreeView.Nodes.Clear();   //ツリー クリア
                // Root 0 always holds channels 01 to 16 followed by DG1 and DG2, eighteen leaves
                // in all, which getCh maps to 0 through 17.
                ChtreeView.Nodes.Add("CH"); // "CH" ルート
                ChtreeView.Nodes[0].Nodes.Add("01");
                ChtreeView.Nodes[0].Nodes.Add("02");
                ChtreeView.Nodes[0].Nodes.Add("03");
                ChtreeView.Nodes[0].Nodes.Add("04");
                ChtreeView.Nodes[0].Nodes.Add("05");
                ChtreeView.Nodes[0].Nodes.Add("06");
                ChtreeView.Nodes[0].Nodes.Add("07");
                ChtreeView.Nodes[0].Nodes.Add("08");
                ChtreeView.Nodes[0].Nodes.Add("09");
                ChtreeView.Nodes[0].Nodes.Add("10");
                ChtreeView.Nodes[0].Nodes.Add("11");
                ChtreeView.Nodes[0].Nodes.Add("12");
                ChtreeView.Nodes[0].Nodes.Add("13");
                ChtreeView.Nodes[0].Nodes.Add("14");
                ChtreeView.Nodes[0].Nodes.Add("15");
                ChtreeView.Nodes[0].Nodes.Add("16");
                ChtreeView.Nodes[0].Nodes.Add("DG1");
                ChtreeView.Nodes[0].Nodes.Add("DG2");
                // The extra roots are looked up by index, so they must be added in this order
                // right after the clear: Nodes[1] is the extended root and Nodes[2] is OTHER.
                if (_IsSbus2 == true)
                {
                    ChtreeView.Nodes.Add("Extended CH SX");  // "CH" 2ルート
                    // Eight groups of eight leaves cover channels 32 to 95; each group node is
                    // addressed by the index it got when added, 0 through 7.
                    ChtreeView.Nodes[1].Nodes.Add("32-39");
                    ChtreeView.Nodes[1].Nodes[0].Nodes.Add("32");
                    ChtreeView.Nodes[1].Nodes[0].Nodes.Add("33");
                    ChtreeView.Nodes[1].Nodes[0].Nodes.Add("34");
                    ChtreeView.Nodes[1].Nodes[0].Nodes.Add("35");
                    ChtreeView.Nodes[1].Nodes[0].Nodes.Add("36");
                    ChtreeView.Nodes[1].Nodes[0].Nodes.Add("37");
                    ChtreeView.Nodes[1].Nodes[0].Nodes.Add("38");
                    ChtreeView.Nodes[1].Nodes[0].Nodes.Add("39");
                    ChtreeView.Nodes[1].Nodes.Add("40-47");
                    ChtreeView.Nodes[1].Nodes[1].Nodes.Add("40");
                    ChtreeView.Nodes[1].Nodes[1].Nodes.Add("41");
                    ChtreeView.Nodes[1].Nodes[1].Nodes.Add("42");
                    ChtreeView.Nodes[1].Nodes[1].Nodes.Add("43");
                    ChtreeView.Nodes[1].Nodes[1].Nodes.Add("44");
                    ChtreeView.Nodes[1].Nodes[1].Nodes.Add("45");
                    ChtreeView.Nodes[1].Nodes[1].Nodes.Add("46");
                    ChtreeView.Nodes[1].Nodes[1].Nodes.Add("47");
                    ChtreeView.Nodes[1].Nodes.Add("48-55");
                    ChtreeView.Nodes[1].Nodes[2].Nodes.Add("48");
                    ChtreeView.Nodes[1].Nodes[2].Nodes.Add("49");
                    ChtreeView.Nodes[1].Nodes[2].Nodes.Add("50");
                    ChtreeView.Nodes[1].Nodes[2].Nodes.Add("51");
                    ChtreeView.Nodes[1].Nodes[2].Nodes.Add("52");
                    ChtreeView.Nodes[1].Nodes[2].Nodes.Add("53");
                    ChtreeView.Nodes[1].Nodes[2].Nodes.Add("54");
                    ChtreeView.Nodes[1].Nodes[2].Nodes.Add("55");
                    ChtreeView.Nodes[1].Nodes.Add("56-63");
                    ChtreeView.Nodes[1].Nodes[3].Nodes.Add("56");
                    ChtreeView.Nodes[1].Nodes[3].Nodes.Add("57");
                    ChtreeView.Nodes[1].Nodes[3].Nodes.Add("58");
                    ChtreeView.Nodes[1].Nodes[3].Nodes.Add("59");
                    ChtreeView.Nodes[1].Nodes[3].Nodes.Add("60");
                    ChtreeView.Nodes[1].Nodes[3].Nodes.Add("61");
                    ChtreeView.Nodes[1].Nodes[3].Nodes.Add("62");
                    ChtreeView.Nodes[1].Nodes[3].Nodes.Add("63");
                    ChtreeView.Nodes[1].Nodes.Add("64-71");
                    ChtreeView.Nodes[1].Nodes[4].Nodes.Add("64");
                    ChtreeView.Nodes[1].Nodes[4].Nodes.Add("65");
                    ChtreeView.Nodes[1].Nodes[4].Nodes.Add("66");
                    ChtreeView.Nodes[1].Nodes[4].Nodes.Add("67");
                    ChtreeView.Nodes[1].Nodes[4].Nodes.Add("68");
                    ChtreeView.Nodes[1].Nodes[4].Nodes.Add("69");
                    ChtreeView.Nodes[1].Nodes[4].Nodes.Add("70");
                    ChtreeView.Nodes[1].Nodes[4].Nodes.Add("71");
                    ChtreeView.Nodes[1].Nodes.Add("72-79");
                    ChtreeView.Nodes[1].Nodes[5].Nodes.Add("72");
                    ChtreeView.Nodes[1].Nodes[5].Nodes.Add("73");
                    ChtreeView.Nodes[1].Nodes[5].Nodes.Add("74");
                    ChtreeView.Nodes[1].Nodes[5].Nodes.Add("75");
                    ChtreeView.Nodes[1].Nodes[5].Nodes.Add("76");
                    ChtreeView.Nodes[1].Nodes[5].Nodes.Add("77");
                    ChtreeView.Nodes[1].Nodes[5].Nodes.Add("78");
                    ChtreeView.Nodes[1].Nodes[5].Nodes.Add("79");
                    ChtreeView.Nodes[1].Nodes.Add("80-87");
                    ChtreeView.Nodes[1].Nodes[6].Nodes.Add("80");
                    ChtreeView.Nodes[1].Nodes[6].Nodes.Add("81");
                    ChtreeView.Nodes[1].Nodes[6].Nodes.Add("82");
                    ChtreeView.Nodes[1].Nodes[6].Nodes.Add("83");
                    ChtreeView.Nodes[1].Nodes[6].Nodes.Add("84");
                    ChtreeView.Nodes[1].Nodes[6].Nodes.Add("85");
                    ChtreeView.Nodes[1].Nodes[6].Nodes.Add("86");
                    ChtreeView.Nodes[1].Nodes[6].Nodes.Add("87");
                    ChtreeView.Nodes[1].Nodes.Add("88-95");
                    ChtreeView.Nodes[1].Nodes[7].Nodes.Add("88");
                    ChtreeView.Nodes[1].Nodes[7].Nodes.Add("89");
                    ChtreeView.Nodes[1].Nodes[7].Nodes.Add("90");
                    ChtreeView.Nodes[1].Nodes[7].Nodes.Add("91");
                    ChtreeView.Nodes[1].Nodes[7].Nodes.Add("92");
                    ChtreeView.Nodes[1].Nodes[7].Nodes.Add("93");
                    ChtreeView.Nodes[1].Nodes[7].Nodes.Add("94");
                    ChtreeView.Nodes[1].Nodes[7].Nodes.Add("95");
                    ChtreeView.Nodes.Add("OTHER");  // "CH" 3ルート
                    // Four groups of sixteen leaves cover 96 to 159; group labels such as "96-111"
                    // do not parse as integers, so double-clicking them selects nothing.
                    ChtreeView.Nodes[2].Nodes.Add("96-111");
                    ChtreeView.Nodes[2].Nodes[0].Nodes.Add("96");
                    ChtreeView.Nodes[2].Nodes[0].Nodes.Add("97");
                    ChtreeView.Nodes[2].Nodes[0].Nodes.Add("98");
                    ChtreeView.Nodes[2].Nodes[0].Nodes.Add("99");
                    ChtreeView.Nodes[2].Nodes[0].Nodes.Add("100");
                    ChtreeView.Nodes[2].Nodes[0].Nodes.Add("101");
                    ChtreeView.Nodes[2].Nodes[0].Nodes.Add("102");
                    ChtreeView.Nodes[2].Nodes[0].Nodes.Add("103");
                    ChtreeView.Nodes[2].Nodes[0].Nodes.Add("104");
                    ChtreeView.Nodes[2].Nodes[0].Nodes.Add("105");
                    ChtreeView.Nodes[2].Nodes[0].Nodes.Add("106");
                    ChtreeView.Nodes[2].Nodes[0].Nodes.Add("107");
                    ChtreeView.Nodes[2].Nodes[0].Nodes.Add("108");
                    ChtreeView.Nodes[2].Nodes[0].Nodes.Add("109");
                    ChtreeView.Nodes[2].Nodes[0].Nodes.Add("110");
                    ChtreeView.Nodes[2].Nodes[0].Nodes.Add("111");
                    ChtreeView.Nodes[2].Nodes.Add("112-127");
                    ChtreeView.Nodes[2].Nodes[1].Nodes.Add("112");
                    ChtreeView.Nodes[2].Nodes[1].Nodes.Add("113");
                    ChtreeView.Nodes[2].Nodes[1].Nodes.Add("114");
                    ChtreeView.Nodes[2].Nodes[1].Nodes.Add("115");
                    ChtreeView.Nodes[2].Nodes[1].Nodes.Add("116");
                    ChtreeView.Nodes[2].Nodes[1].Nodes.Add("117");
                    ChtreeView.Nodes[2].Nodes[1].Nodes.Add("118");
                    ChtreeView.Nodes[2].Nodes[1].Nodes.Add("119");
                    ChtreeView.Nodes[2].Nodes[1].Nodes.Add("120");
                    ChtreeView.Nodes[2].Nodes[1].Nodes.Add("121");
                    ChtreeView.Nodes[2].Nodes[1].Nodes.Add("122");
                    ChtreeView.Nodes[2].Nodes[1].Nodes.Add("123");
                    ChtreeView.Nodes[2].Nodes[1].Nodes.Add("124");
                    ChtreeView.Nodes[2].Nodes[1].Nodes.Add("125");
                    ChtreeView.Nodes[2].Nodes[1].Nodes.Add("126");
                    ChtreeView.Nodes[2].Nodes[1].Nodes.Add("127");
                    ChtreeView.Nodes[2].Nodes.Add("128-143");
                    ChtreeView.Nodes[2].Nodes[2].Nodes.Add("128");
                    ChtreeView.Nodes[2].Nodes[2].Nodes.Add("129");
                    ChtreeView.Nodes[2].Nodes[2].Nodes.Add("130");
                    ChtreeView.Nodes[2].Nodes[2].Nodes.Add("131");
                    ChtreeView.Nodes[2].Nodes[2].Nodes.Add("132");
                    ChtreeView.Nodes[2].Nodes[2].Nodes.Add("133");
                    ChtreeView.Nodes[2].Nodes[2].Nodes.Add("134");
                    ChtreeView.Nodes[2].Nodes[2].Nodes.Add("135");
                    ChtreeView.Nodes[2].Nodes[2].Nodes.Add("136");
                    ChtreeView.Nodes[2].Nodes[2].Nodes.Add("137");
                    ChtreeView.Nodes[2].Nodes[2].Nodes.Add("138");
                    ChtreeView.Nodes[2].Nodes[2].Nodes.Add("139");
                    ChtreeView.Nodes[2].Nodes[2].Nodes.Add("140");
                    ChtreeView.Nodes[2].Nodes[2].Nodes.Add("141");
                    ChtreeView.Nodes[2].Nodes[2].Nodes.Add("142");
                    ChtreeView.Nodes[2].Nodes[2].Nodes.Add("143");
                    ChtreeView.Nodes[2].Nodes.Add("144-159");
                    ChtreeView.Nodes[2].Nodes[3].Nodes.Add("144");
                    ChtreeView.Nodes[2].Nodes[3].Nodes.Add("145");
                    ChtreeView.Nodes[2].Nodes[3].Nodes.Add("146");
                    ChtreeView.Nodes[2].Nodes[3].Nodes.Add("147");
                    ChtreeView.Nodes[2].Nodes[3].Nodes.Add("148");
                    ChtreeView.Nodes[2].Nodes[3].Nodes.Add("149");
                    ChtreeView.Nodes[2].Nodes[3].Nodes.Add("150");
                    ChtreeView.Nodes[2].Nodes[3].Nodes.Add("151");
                    ChtreeView.Nodes[2].Nodes[3].Nodes.Add("152");
                    ChtreeView.Nodes[2].Nodes[3].Nodes.Add("153");
                    ChtreeView.Nodes[2].Nodes[3].Nodes.Add("154");
                    ChtreeView.Nodes[2].Nodes[3].Nodes.Add("155");
                    ChtreeView.Nodes[2].Nodes[3].Nodes.Add("156");
                    ChtreeView.Nodes[2].Nodes[3].Nodes.Add("157");
                    ChtreeView.Nodes[2].Nodes[3].Nodes.Add("158");
                    ChtreeView.Nodes[2].Nodes[3].Nodes.Add("159");
                } // End Sbus2 nodes 
            }
        }
        #endregion
        /// <summary>
        /// Stores the form that receives the result; must be called before OK or Cancel is pressed,
        /// because both write to its _ch field.
        /// </summary>
        public void SetEvent(MainForm mainForm)
        {
            _mainForm = mainForm;
        }
        #region イベント ハンドラー関数（内部処理）
        /// <summary>
        /// ボタンを押して動作する関数
        /// </summary>
        private void CommandButtons_Click(object sender, System.EventArgs e)
        {
            // An index of -1, from a sender not in CommandButtons, falls to the default case and
            // does nothing.
            switch (GetbuttonArrayIndex(sender, this.CommandButtons))
            {
                case 0://[OK]ボタン：Save the settings
                    OkButtonPressed();
                    break;	//決定

                case 1://[Cancel]ボタン：discard the settings
                    CancelButtonPressed();
                    break;	//取り消し
                default:
                    break;
            }
        }
        /// <summary>
        /// ボタン参照用の配列内でボタン参照が何番目かを取得する
        /// </summary>
        private int GetbuttonArrayIndex(Object sender, Button[] target)
        {
            // Control does not override Equals, so this compares references and finds the exact
            // button instance.
            for (int arrayCounter = 0; arrayCounter < target.Length; arrayCounter++)
            {
                if (target[arrayCounter].Equals(sender)) 
                {
                    return arrayCounter;
                }
            }
            // Returned when sender matches no element, including when target is empty.
            return -1;
        }
        /// <summary>
        /// 決定ボタンが押された時の処理
        /// </summary>
        private void OkButtonPressed()
        {
            // Reads the combo box text through getCh at the moment of pressing; for "05" the main
            // form receives 4, for "DG1" it receives 16.
            _mainForm._ch = getCh;  // 選択変更

            // Assigning DialogResult closes the form when it was shown with ShowDialog, returning
            // OK to the caller.
            this.DialogResult = DialogResult.OK;  // OK で戻る
        }
        /// <summary>
        /// 取り消しボタンが押された時の処理
        /// </summary>
        private void CancelButtonPressed()
        {
            // Writes -1 in place of a channel value before returning Cancel.
            _mainForm._ch = -1;  // 選択不変
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
        #region ツリーから選ぶ時の処理
        /// <summary>
        /// Runs on any double-click in the tree, including on root and group nodes.
        /// </summary>
        private void ChtreeView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TreeView treeView1 = (TreeView)sender;
            int chTemp = 0;
            // Only leaves pass: number leaves parse as integers and DG1 or DG2 are matched by
            // text, while "CH", "Extended CH SX", "OTHER" and range labels such as "32-39" fail
            // every test and leave the drop-down open.
            if (int.TryParse(treeView1.SelectedNode.Text, out chTemp))
            {
                this.ChComboBox.Text = treeView1.SelectedNode.Text;
                this.ChComboBox.HideDropDown();
            }
            else if (treeView1.SelectedNode.Text == "DG1")
            {
                this.ChComboBox.Text = "DG1";
                this.ChComboBox.HideDropDown();
            }
            else if (treeView1.SelectedNode.Text == "DG2")
            {
                this.ChComboBox.Text = "DG2";
                this.ChComboBox.HideDropDown();
            }
        }
        #endregion
        #region コンボボックスCH:値に変換(CH:01-18 ←→ numTemp:0-17)(DG1<->16,DG2<->17)
        /// <summary>
        /// Converts between the combo box text and a channel value: the texts 01 to 16 become 0 to
        /// 15, DG1 and DG2 become 16 and 17, and numbers above 18 pass through unchanged, so "32"
        /// stays 32.
        /// </summary>
        private int getCh
        {
            get
            {
                try
                {
                    // Convert.ToInt32 throws FormatException for non-numeric text such as "DG1"
                    // and for an empty string, which sends control to the catch block.
                    int numTemp = Convert.ToInt32(this.ChComboBox.Text);
                    // For example "05" gives 5, which is at most 18, so 4 is returned; "40" gives
                    // 40 and is returned as is.
                    return (numTemp <= 18) ? numTemp - 1 : numTemp;
                }
                catch (FormatException)
                {
                    // Any other text that is not a number yields 0, the first channel.
                    if (this.ChComboBox.Text == "DG1") return 16;
                    else if (this.ChComboBox.Text == "DG2") return 17;
                    else return 0;
                }
            }
            set
            {
                // Reverses the getter: 16 and 17 become DG1 and DG2, smaller values get one added
                // and are padded to two digits, so 4 shows as "05", and 18 or more are shown
                // unchanged, so 32 shows as "32".
                if (value == 16) this.ChComboBox.Text = "DG1";
                else if (value == 17) this.ChComboBox.Text = "DG2";
                else if (value < 18) this.ChComboBox.Text = string.Format("{0:00}", value + 1);
                else this.ChComboBox.Text = string.Format("{0:00}", value);
            }
        }
        #endregion
        #region コンボボックス値選択動作
        private void ChComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press handled stops typed characters from entering the text, so
            // only the tree or getCh can change it.
            e.Handled = true;   //不可表示
        }
        #endregion
    }
}
