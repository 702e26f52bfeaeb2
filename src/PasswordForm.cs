/*
 * Collects a new password for an in-memory string, and checks the current one first when one is
 * already set. A non-empty password passed to the constructor enlarges the form, shows changePanel
 * and relabels the inputs as new-password fields. Enter in any of the three text boxes calls
 * passCheck, which compares the boxes with _passWord and then either updates it and closes or
 * clears the boxes. The caller reads the result through passWord or as_passWord after the form
 * closes; Escape leaves _passWord unchanged.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pomeditor
{
    public class passwordForm : System.Windows.Forms.Form
    {

        #region フィールド変数
        /// <summary>
        /// Current password; an empty string means none is set. It is replaced only by passCheck or
        /// the passWord setter.
        /// </summary>
        private string _passWord;
        /// <summary>
        /// Colour scheme number read by haikeiHenkou: 1 switches to dark colours, and any other
        /// value keeps the designer colours.
        /// </summary>
        private int monColor;
        #endregion

        #region デザイナ管理のアイテム
        private System.Windows.Forms.TextBox passinputTextBox;        //パスワード入力
        private System.Windows.Forms.TextBox passReinputTextBox;      //パスワード再入力
        private System.Windows.Forms.Label passLabel;                 //ラベルパスワード
        private System.Windows.Forms.Label passinputLabel;            //ラベルパスワード入力
        private System.Windows.Forms.Label passReinputLabel;          //ラベルパスワード再入力
        private System.Windows.Forms.Panel changePanel;               //変更用パネル
        private System.Windows.Forms.Label label1;                    //ラベル(解除説明)
        private System.Windows.Forms.Label nowpassLabel;              //ラベルパスワード確認
        private System.Windows.Forms.TextBox nowpassTextBox;          //パスワード確認
        #endregion

        /// <summary>
        /// デザイナ変数。
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region コンストラクタ
        public passwordForm(int colorNum, string passWord)
        {
            // Windows フォーム デザイナ サポートに必要です。
            InitializeComponent();

            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;

            monColor = colorNum;

            _passWord = passWord;

            haikeiHenkou();

            if (_passWord != "")
            {
                // The two new-password boxes and their labels are anchored to the bottom, so
                // growing the form moves them down clear of changePanel.
                this.Size = new Size(243, 201);
                changePanel.Visible = true;

                nowpassTextBox.Select();

                passinputLabel.Text = "新パスワード入力";
                passReinputLabel.Text = "新パスワード再入力";
            }
        }
        #endregion

        /// <summary>
        /// Labels set no colour of their own and follow the form's ForeColor, but the text boxes
        /// carry explicit designer colours, so each box must be recoloured here.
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

                    passinputTextBox.BackColor = System.Drawing.Color.Black;
                    passinputTextBox.ForeColor = System.Drawing.Color.FromArgb(211, 224, 203);

                    passReinputTextBox.BackColor = System.Drawing.Color.Black;
                    passReinputTextBox.ForeColor = System.Drawing.Color.FromArgb(211, 224, 203);

                    nowpassTextBox.BackColor = System.Drawing.Color.Black;
                    nowpassTextBox.ForeColor = System.Drawing.Color.FromArgb(211, 224, 203);

                    break;
            }
        }



        public string as_passWord()
        {
            return _passWord;
        }

        #region プロパティ
        public string passWord
        {
            get
            {
                return _passWord;
            }

            set
            {
                _passWord = value;
            }
        }
        #endregion

        #region パスワード入力関連処理
        /// <summary>
        /// パスワードを入力してEnterキーでパスワード変更とする
        /// パスワードチェックを行い、正しければパスワードの設定
        /// 正しくなければ"パスワードが間違っています"を表示。
        /// </summary>
        private void passinputBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+Enter or Ctrl+Escape match neither case and
            // are ignored.
            switch (e.KeyData)
            {
                case Keys.Escape:                       //ESC
                    this.Close();
                    break;

                case Keys.Return:                       //Enterキー
                    passCheck();
                    break;
            }

        }


        /// <summary>
        /// パスワードのチェックと設定処理
        /// </summary>
        private void passCheck()
        {
            string _pass = passinputTextBox.Text;
            string _passRe = passReinputTextBox.Text;
            string _nowpass = nowpassTextBox.Text;
            // Only the re-entry length is measured, but every accepting branch also requires _pass
            // == _passRe, so it equals the new password's length. Together with MaxLength 8 on the
            // boxes, > 3 allows 4 to 8 characters.
            int maxlngth = _passRe.Length;

            // First set: no password yet, and both entries are equal and at least 4 characters
            // long. The current-password box is hidden in this mode and is not checked.
            if ((_passWord == "") && (_pass == _passRe) && (maxlngth > 3))
            {
                _passWord = _pass;
                System.Windows.Forms.MessageBox.Show("パスワードを設定しました。\nＥＮＴＥＲキーを押してください。", "pomeditor",
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
            }
            else if ((_passWord == _nowpass) && (_pass == _passRe) && (_pass != "") && (maxlngth > 3))
            {
                _passWord = _pass;
                System.Windows.Forms.MessageBox.Show("パスワードを設定しました。\nＥＮＴＥＲキーを押してください。", "pomeditor",
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
            }
            else if ((_passWord == _nowpass) && (_pass == _passRe) && (_pass == ""))
            {
                _passWord = _pass;

                System.Windows.Forms.MessageBox.Show("パスワードを解除しました。\nＥＮＴＥＲキーを押してください。", "pomeditor",
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
            }
            else
            {

                System.Windows.Forms.MessageBox.Show("パスワードが間違っています。\n正しいパスワードを入力してください。\nＥＮＴＥＲキーを押してください。",
                                                                                "pomeditor", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                passinputTextBox.Clear();
                passReinputTextBox.Clear();
                nowpassTextBox.Clear();

                // Focus returns to the first box on screen, since the current-password box is
                // visible only in change mode.
                if (_passWord == "")
                {        
                     passinputTextBox.Select();
                }
                else
                {
                     nowpassTextBox.Select();
                }
            }

        }

        /// <summary>
        /// Serves all three boxes. Marking the event handled drops the character, so only ASCII
        /// digits, letters and backspace (code 8) reach the text; paste is shut off separately by
        /// ShortcutsEnabled = false.
        /// </summary>
        private void passTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //(半角英数(小文字)(大文字)及びBackSpace)以外・・・キーを押してもイベントを取り消す
            if ( !(((e.KeyChar >= '0')&&(e.KeyChar <= '9')) || 
                    ((e.KeyChar >= 'a') && (e.KeyChar <= 'z')) || 
                    ((e.KeyChar >= 'A') && (e.KeyChar <= 'Z')) || (e.KeyChar == 8)))
            {
                e.Handled = true;
            }
        }

        #endregion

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(passwordForm));
            this.passinputTextBox = new System.Windows.Forms.TextBox();
            this.passReinputTextBox = new System.Windows.Forms.TextBox();
            this.passLabel = new System.Windows.Forms.Label();
            this.passinputLabel = new System.Windows.Forms.Label();
            this.passReinputLabel = new System.Windows.Forms.Label();
            this.changePanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.nowpassLabel = new System.Windows.Forms.Label();
            this.nowpassTextBox = new System.Windows.Forms.TextBox();
            this.changePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // passinputTextBox
            // 
            this.passinputTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.passinputTextBox.BackColor = System.Drawing.Color.FromArgb(211, 224, 203);
            this.passinputTextBox.ForeColor = System.Drawing.Color.Black;
            this.passinputTextBox.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.passinputTextBox.Location = new System.Drawing.Point(13, 66);
            this.passinputTextBox.MaxLength = 8;
            this.passinputTextBox.Name = "passinputTextBox";
            this.passinputTextBox.ShortcutsEnabled = false;
            this.passinputTextBox.Size = new System.Drawing.Size(100, 19);
            this.passinputTextBox.TabIndex = 1;
            this.passinputTextBox.UseSystemPasswordChar = true;
            this.passinputTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.passinputBox_KeyDown);
            this.passinputTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.passTextBox_KeyPress);
            // 
            // passReinputTextBox
            // 
            this.passReinputTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.passReinputTextBox.BackColor = System.Drawing.Color.FromArgb(211, 224, 203);
            this.passReinputTextBox.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.passReinputTextBox.Location = new System.Drawing.Point(13, 91);
            this.passReinputTextBox.MaxLength = 8;
            this.passReinputTextBox.Name = "passReinputTextBox";
            this.passReinputTextBox.ShortcutsEnabled = false;
            this.passReinputTextBox.Size = new System.Drawing.Size(100, 19);
            this.passReinputTextBox.TabIndex = 2;
            this.passReinputTextBox.UseSystemPasswordChar = true;
            this.passReinputTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.passinputBox_KeyDown);
            this.passReinputTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.passTextBox_KeyPress);
            // 
            // passLabel
            // 
            this.passLabel.AutoSize = true;
            this.passLabel.Location = new System.Drawing.Point(12, 9);
            this.passLabel.Name = "passLabel";
            this.passLabel.Size = new System.Drawing.Size(207, 48);
            this.passLabel.TabIndex = 3;
            this.passLabel.Text = "設定するパスワードを入力してください。\r\n\r\nパスワードは、４文字から８文字の英数字を\r\n入力してください。";
            // 
            // passinputLabel
            // 
            this.passinputLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.passinputLabel.AutoSize = true;
            this.passinputLabel.Location = new System.Drawing.Point(119, 69);
            this.passinputLabel.Name = "passinputLabel";
            this.passinputLabel.Size = new System.Drawing.Size(76, 12);
            this.passinputLabel.TabIndex = 5;
            this.passinputLabel.Text = "パスワード入力";
            // 
            // passReinputLabel
            // 
            this.passReinputLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.passReinputLabel.AutoSize = true;
            this.passReinputLabel.Location = new System.Drawing.Point(119, 94);
            this.passReinputLabel.Name = "passReinputLabel";
            this.passReinputLabel.Size = new System.Drawing.Size(88, 12);
            this.passReinputLabel.TabIndex = 6;
            this.passReinputLabel.Text = "パスワード再入力";
            // 
            // changePanel
            // 
            this.changePanel.Controls.Add(this.label1);
            this.changePanel.Controls.Add(this.nowpassLabel);
            this.changePanel.Controls.Add(this.nowpassTextBox);
            this.changePanel.Location = new System.Drawing.Point(2, 60);
            this.changePanel.Name = "changePanel";
            this.changePanel.Size = new System.Drawing.Size(227, 60);
            this.changePanel.TabIndex = 7;
            this.changePanel.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(184, 24);
            this.label1.TabIndex = 10;
            this.label1.Text = "新パスワード未記入で決定した場合、\r\nパスワード設定が解除されます。";
            // 
            // nowpassLabel
            // 
            this.nowpassLabel.AutoSize = true;
            this.nowpassLabel.Location = new System.Drawing.Point(117, 37);
            this.nowpassLabel.Name = "nowpassLabel";
            this.nowpassLabel.Size = new System.Drawing.Size(100, 12);
            this.nowpassLabel.TabIndex = 9;
            this.nowpassLabel.Text = "現在パスワード入力";
            // 
            // nowpassTextBox
            // 
            this.nowpassTextBox.BackColor = System.Drawing.Color.FromArgb(211, 224, 203);
            this.nowpassTextBox.ForeColor = System.Drawing.Color.Black;
            this.nowpassTextBox.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.nowpassTextBox.Location = new System.Drawing.Point(11, 34);
            this.nowpassTextBox.MaxLength = 8;
            this.nowpassTextBox.Name = "nowpassTextBox";
            this.nowpassTextBox.ShortcutsEnabled = false;
            this.nowpassTextBox.Size = new System.Drawing.Size(100, 19);
            this.nowpassTextBox.TabIndex = 0;
            this.nowpassTextBox.UseSystemPasswordChar = true;
            this.nowpassTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.passinputBox_KeyDown);
            this.nowpassTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.passTextBox_KeyPress);
            // 
            // passwordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(211, 224, 203);
            this.ClientSize = new System.Drawing.Size(235, 115);
            this.Controls.Add(this.changePanel);
            this.Controls.Add(this.passReinputLabel);
            this.Controls.Add(this.passinputLabel);
            this.Controls.Add(this.passLabel);
            this.Controls.Add(this.passReinputTextBox);
            this.Controls.Add(this.passinputTextBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "passwordForm";
            this.Text = "パスワードの設定";
            this.changePanel.ResumeLayout(false);
            this.changePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }

}
