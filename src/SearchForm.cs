/*
 * Collects search settings for the caller: search word, replacement word, direction and case
 * sensitivity, seeded from the previous values passed to the constructor. The radio buttons'
 * CheckedChanged handlers write the direction and case fields as soon as a button changes. The
 * words are copied from the text boxes only when Enter is pressed in a text box or a radio button,
 * which also sets _searchRun and closes the form. The caller reads the fields afterwards through
 * the properties or the matching as_ accessors, and setting Mode to searchMode.Replace enlarges
 * the form and shows the replacement box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pomeditor
{
    /// <summary>
    /// 検索・置換フォーム
    /// </summary>
    public class searchForm : System.Windows.Forms.Form
    {

        #region フィールド変数
        private string _searchWord;
        /// <summary>
        /// true means search downward (downRadioButton), false means upward.
        /// </summary>
        private bool _updownCheck;
        /// <summary>
        /// true means upper and lower case are told apart (suruRadioButton).
        /// </summary>
        private bool _lgsmCheck;
        /// <summary>
        /// Set to true only when the user confirms with Enter; if the form is closed any other way,
        /// it keeps the constructor value.
        /// </summary>
        private bool _searchRun;
        private int monColor;
        private searchMode _mode;
        #endregion

        #region デザイナ管理のアイテム
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox searchTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton shinaiRadioButton;
        private System.Windows.Forms.RadioButton suruRadioButton;
        private System.Windows.Forms.RadioButton downRadioButton;
        private System.Windows.Forms.RadioButton upRadioButton;
        private System.Windows.Forms.Panel replacePanel;
        private System.Windows.Forms.TextBox replaceTextBox;
        private System.Windows.Forms.Label label2;
        #endregion

         /// <summary>
        /// デザイナ変数。
        /// </summary>
        private System.ComponentModel.Container components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード 
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(searchForm));
            this.label1 = new System.Windows.Forms.Label();
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.shinaiRadioButton = new System.Windows.Forms.RadioButton();
            this.suruRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.downRadioButton = new System.Windows.Forms.RadioButton();
            this.upRadioButton = new System.Windows.Forms.RadioButton();
            this.replacePanel = new System.Windows.Forms.Panel();
            this.replaceTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.replacePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // searchTextBox
            // 
            this.searchTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(224)))), ((int)(((byte)(203)))));
            resources.ApplyResources(this.searchTextBox, "searchTextBox");
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchTextBox_KeyDown);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.shinaiRadioButton);
            this.groupBox1.Controls.Add(this.suruRadioButton);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // shinaiRadioButton
            // 
            resources.ApplyResources(this.shinaiRadioButton, "shinaiRadioButton");
            this.shinaiRadioButton.Checked = true;
            this.shinaiRadioButton.Name = "shinaiRadioButton";
            this.shinaiRadioButton.TabStop = true;
            this.shinaiRadioButton.UseVisualStyleBackColor = true;
            this.shinaiRadioButton.CheckedChanged += new System.EventHandler(this.shinaiRadioButton_CheckedChanged);
            this.shinaiRadioButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.suruRadioButton_KeyDown);
            // 
            // suruRadioButton
            // 
            resources.ApplyResources(this.suruRadioButton, "suruRadioButton");
            this.suruRadioButton.Name = "suruRadioButton";
            this.suruRadioButton.UseVisualStyleBackColor = true;
            this.suruRadioButton.CheckedChanged += new System.EventHandler(this.suruRadioButton_CheckedChanged);
            this.suruRadioButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.suruRadioButton_KeyDown);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.downRadioButton);
            this.groupBox2.Controls.Add(this.upRadioButton);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // downRadioButton
            // 
            resources.ApplyResources(this.downRadioButton, "downRadioButton");
            this.downRadioButton.Checked = true;
            this.downRadioButton.Name = "downRadioButton";
            this.downRadioButton.TabStop = true;
            this.downRadioButton.UseVisualStyleBackColor = true;
            this.downRadioButton.CheckedChanged += new System.EventHandler(this.downRadioButton_CheckedChanged);
            this.downRadioButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.suruRadioButton_KeyDown);
            // 
            // upRadioButton
            // 
            resources.ApplyResources(this.upRadioButton, "upRadioButton");
            this.upRadioButton.Name = "upRadioButton";
            this.upRadioButton.UseVisualStyleBackColor = true;
            this.upRadioButton.CheckedChanged += new System.EventHandler(this.upRadioButton_CheckedChanged);
            this.upRadioButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.suruRadioButton_KeyDown);
            // 
            // replacePanel
            // 
            this.replacePanel.Controls.Add(this.replaceTextBox);
            this.replacePanel.Controls.Add(this.label2);
            resources.ApplyResources(this.replacePanel, "replacePanel");
            this.replacePanel.Name = "replacePanel";
            // 
            // replaceTextBox
            // 
            this.replaceTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(224)))), ((int)(((byte)(203)))));
            resources.ApplyResources(this.replaceTextBox, "replaceTextBox");
            this.replaceTextBox.Name = "replaceTextBox";
            this.replaceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchTextBox_KeyDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // searchForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(224)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.replacePanel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.searchTextBox);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.Black;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "searchForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.searchForm_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.replacePanel.ResumeLayout(false);
            this.replacePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        /// <summary>
        /// Starts as "" but is overwritten by the constructor with its replaceWord argument.
        /// </summary>
        private string _replaceWord = "";

        public searchForm(string searchWord, string replaceWord, bool updownCheck, bool lgsmCheck,
                                            bool searchRun, int colorNum, searchMode mode)
        {
            // Windows フォーム デザイナ サポートに必要
            InitializeComponent();

            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;

            // Assigned through the property so that a Replace mode applies its size, title and
            // panel before the seeded values are shown.
            Mode = mode;
            monColor = colorNum;
            haikeiHenkou();

            _searchWord = searchWord;
            _replaceWord = replaceWord;

            searchTextBox.Text = _searchWord;
            replaceTextBox.Text = _replaceWord;

            // The fields are stored before the radio buttons are checked, and checking a button
            // raises CheckedChanged, which writes the same fields again. For example, updownCheck
            // false checks upRadioButton, whose handler sets _updownCheck to false. With true,
            // downRadioButton is already checked by the designer, so no event fires and the stored
            // true stands.
            _updownCheck = updownCheck;
            _lgsmCheck = lgsmCheck;
            _searchRun = searchRun;

            if (!updownCheck) upRadioButton.Checked = true;
            else if (updownCheck == true) downRadioButton.Checked = true;

            // The designer checks shinaiRadioButton, so lgsmCheck false changes nothing and only
            // true raises events.
            if (lgsmCheck) suruRadioButton.Checked = true; 
            else shinaiRadioButton.Checked = true;

            // The search box takes the focus, so typing starts there.
            searchTextBox.Select();
        }

        /// <summary>
        /// The group boxes carry an explicit black ForeColor from the designer and would not follow
        /// the form, so they are recoloured along with the two text boxes. Any scheme number other
        /// than 1 keeps the designer colours.
        /// </summary>
        private void haikeiHenkou()
        {
            switch (monColor)
            {
                case 0:
                    break;
                case 1:
                    this.BackColor = System.Drawing.Color.Black;
                    this.ForeColor = System.Drawing.Color.FromArgb(211, 224, 203);
                    
                    searchTextBox.BackColor = System.Drawing.Color.Black;
                    searchTextBox.ForeColor = System.Drawing.Color.FromArgb(211, 224, 203);
                    
                    replaceTextBox.BackColor = System.Drawing.Color.Black;
                    replaceTextBox.ForeColor = System.Drawing.Color.FromArgb(211, 224, 203);
                    
                    groupBox1.ForeColor = System.Drawing.Color.FromArgb(211, 224, 203);
                    groupBox2.ForeColor = System.Drawing.Color.FromArgb(211, 224, 203);

                    break;
            }
        }

        #region プロパティ
        /// <summary>
        /// 前回の検索ワード
        /// </summary>
        public string searchWord
        {
            get
            {
                return _searchWord;
            }

            set
            {
                _searchWord = value;
            }
        }

        /// <summary>
        /// 前回の置換ワード
        /// </summary>
        public string replaceWord
        {
            get
            {
                return _replaceWord;
            }

            set
            {
                _replaceWord = value;
            }
        }

        /// <summary>
        /// 前回の検索方向
        /// </summary>
        public bool updownCheck
        {
            get
            {
                return _updownCheck;
            }

            set
            {
                _updownCheck = value;
            }
        }

        /// <summary>
        /// 前回の大文字小文字区別 true..区別致します
        /// </summary>
        public bool lgsmCheck
        {
            get
            {
                return _lgsmCheck;
            }

            set
            {
                _lgsmCheck = value;
            }
        }

        /// <summary>
        /// 本検索を実行したかどうか
        /// </summary>
        public bool searchRun
        {
            get
            {
                return _searchRun;
            }

            set
            {
                _searchRun = value;
            }
        }

        #endregion

        #region プロパティ使用のアクセッサ
        public string as_searchWord()
        {
            return _searchWord;
        }

        public string as_replaceWord()
        {
            return _replaceWord;
        }


        public bool as_updownCheck()
        {
            return _updownCheck;
        }

        public bool as_lgsmCheck()
        {
            return _lgsmCheck;
        }

        public bool as_searchRun()
        {
            return _searchRun;
        }

        public searchMode as_searchMode()
        {
            return _mode;
        }

        #endregion

        private void searchForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// 検索ワードにてEnterキーを押したとき、本検索が実行されたとする
        /// </summary>
        private void searchTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape closes without copying the text boxes, so searchWord and replaceWord keep the
            // constructor values. Radio changes already made remain in _updownCheck and
            // _lgsmCheck.
            switch (e.KeyData)
            {
                case Keys.Escape:                       //ESC
                    Close();
                    break;
                    
                case Keys.Return:                       //Enterキー
                    _searchWord = this.searchTextBox.Text;
                    // The replacement text is copied whatever the mode.
                    _replaceWord = this.replaceTextBox.Text;
                    _searchRun = true;
                    Close();
                    break;
            }
        }

        /// <summary>
        /// ラジオボタンにてEnterキーを押したとき、本検索が実行されたとする
        /// </summary>
        private void suruRadioButton_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // This handler serves all four radio buttons, so Enter on any of them confirms just
            // like Enter in a text box.
            switch (e.KeyData)
            {
                case Keys.Escape:                       //ESC
                    Close();
                    break;

                case Keys.Return:                       //Enterキー
                    _searchWord = this.searchTextBox.Text;
                    _replaceWord = this.replaceTextBox.Text;
                    _searchRun = true;
                    Close();
                    break;
            }
        }

        private void suruRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            // CheckedChanged fires both when a button is checked and when it is unchecked, and
            // this handler sets the field in either case.
            _lgsmCheck = true;
        }

        private void shinaiRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            _lgsmCheck = false;
        }

        private void upRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            _updownCheck = false;
        }

        private void downRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            _updownCheck = true;
        }


        /// <summary>
        /// 本フォームモード設定
        /// </summary>
        public searchMode Mode
        {
            get
            {
                return _mode;
            }

            set
            {
                _mode = value;

                // Only Replace changes the form; setting another mode stores it but leaves size,
                // title and replacePanel as they are.
                if (_mode == searchMode.Replace)
                {
                    this.Size = new System.Drawing.Size(327, 219);
                    this.Text = "置換";
                    this.replacePanel.Visible = true;
                }
            }
        }

    }
}
