/*
 * A dialog that asks for a line number to jump to, prefilled with the value passed in and limited
 * by a four-digit mask. Enter parses the text into _lineCount, falling back to 0, and closes the
 * form. Escape closes it without parsing. The caller reads the number through lineCount or
 * as_lineCount after the dialog ends.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pomeditor
{
    public class jumpForm : Form
    {
        /// <summary>
        /// The constructor never sets this, so it reads 0 after Escape as well as after an
        /// unparsable entry.
        /// </summary>
        private int _lineCount;
        private int monColor;

        public jumpForm(int lineCount,int colorNum)
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            monColor = colorNum;
            haikeiHenkou();         //背景変更情報
            // Only the text box receives the starting number. The mask 9999 holds at most four
            // digits.
            inputTextBox.Text = lineCount.ToString();
        }

        private void inputTextBox_KeyDown(object sender, KeyEventArgs e)    //キーを押したとき
        {
            switch (e.KeyData)
            {
                case Keys.Return:       //エンターキーのとき
                    // Parsing happens only on Enter. For example, text 42 gives 42, while an empty
                    // box fails int.TryParse and gives 0.
                    inputCheck(inputTextBox.Text, out _lineCount);    //入力文字列整数変換テスト
                    this.Close();               //ウィンドウを閉じる
                    base.Dispose();
                    break;
                case Keys.Escape:       //エスケープキーを押したとき
                    this.Close();               //申し込みフォームを閉じる
                    base.Dispose();
                    break;
            }
        }

        public int lineCount    //ジャンプ先行番号
        {
            get { return _lineCount; }
            set { _lineCount = value; }
        }
        public int as_lineCount()   //ジャンプ先行位置
        {
            return _lineCount;
        }

        /// <summary>
        /// The out parameter is written on every path, so _lineCount always changes on Enter even
        /// when the text is invalid.
        /// </summary>
        private void inputCheck(string textValue,out int value) //入力値が整数かどうかチェックする
        {
            if (!int.TryParse(textValue, out value))
            {
                value = 0;      //要素チェック ０ = 要素外（削除する為）
            }
        }

        /// <summary>
        /// 背景色を変更する（monColorの情報を見ます）
        /// 
        /// 0 = モノクロ表示を採用しない
        /// 1 = モノクロ表示を採用する
        /// </summary>
        private void haikeiHenkou()
        {
            // Mode 1 darkens both the form and the text box. Other values keep the designer's
            // colors.
            if (monColor == 1)
            {
                this.BackColor = Color.FromArgb(0, 0, 0);                       //背景を黒色にする
                this.ForeColor = Color.FromArgb(211, 224, 203);                 //フォーカスされていない文字を白色
                inputTextBox.BackColor = Color.FromArgb(0, 0, 0);               //背景を黒色にする
                inputTextBox.ForeColor = Color.FromArgb(211, 224, 203);         //フォーカスされていない文字を白色
            }
        }

        private void jumpForm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// 入力箇所に到着したら、入力文字を全部選択する
        /// </summary> 
        private void inputTextBox_Enter(object sender, EventArgs e)
        {
            // Selecting all on entry lets a typed number replace the prefilled one instead of
            // being added to it.
            inputTextBox.Focus();       //カーソルを入力箇所にあわせる
            inputTextBox.SelectAll();   //入力文字全部選択
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(jumpForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.inputTextBox = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ジャンプ先の行";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(81, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "行目";
            // 
            // inputTextBox
            // 
            this.inputTextBox.BackColor = System.Drawing.Color.FromArgb(211, 224, 203);
            this.inputTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inputTextBox.Location = new System.Drawing.Point(24, 23);
            this.inputTextBox.Mask = "9999";
            this.inputTextBox.Name = "inputTextBox";
            this.inputTextBox.Size = new System.Drawing.Size(51, 19);
            this.inputTextBox.TabIndex = 3;
            this.inputTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inputTextBox_KeyDown);
            this.inputTextBox.Enter += new System.EventHandler(this.inputTextBox_Enter);
            // 
            // jumpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(211, 224, 203);
            this.ClientSize = new System.Drawing.Size(292, 51);
            this.Controls.Add(this.inputTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "jumpForm";
            this.Text = "行指定ジャンプ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.jumpForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox inputTextBox;
        private System.ComponentModel.IContainer components = null;
    }
}
