/*
 * A fixed-size dialog that lets the user pick one of three line-spacing values, 0, 1 or 2, each
 * bound to one button. The constructor takes the current value and a display mode, darkens the
 * form when the mode is 1, and selects the matching button. Each button's Enter handler recolors
 * all three buttons through paintWhite and paintBlack, which share the changeButton field, so the
 * focused button stands out. A click stores that button's value in _textBetween and closes the
 * form. Escape closes it with the value passed in unchanged, and the caller reads the result
 * through textBetween or as_textBetween.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace pomeditor
{
    public class betweenForm : Form
    {
        /// <summary>
        /// Spacing chosen in the dialog. It starts as the constructor's value and only a button
        /// click overwrites it.
        /// </summary>
        private int _textBetween;
        private int monColor;
        /// <summary>
        /// Scratch reference that paintWhite and paintBlack set to the button they are recoloring.
        /// It keeps its last value between calls.
        /// </summary>
        private Button changeButton;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合は true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(betweenForm));
            this.smallButton = new System.Windows.Forms.Button();
            this.midleButton = new System.Windows.Forms.Button();
            this.bigButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // smallButton
            // 
            this.smallButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.smallButton.Location = new System.Drawing.Point(74, 12);
            this.smallButton.Name = "smallButton";
            this.smallButton.Size = new System.Drawing.Size(150, 23);
            this.smallButton.TabIndex = 0;
            this.smallButton.Text = "行間 小";
            this.smallButton.UseVisualStyleBackColor = true;
            this.smallButton.Click += new System.EventHandler(this.smallButton_Click);
            this.smallButton.Enter += new System.EventHandler(this.smallButton_Enter);
            this.smallButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.smallButton_KeyDown);
            // 
            // midleButton
            // 
            this.midleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.midleButton.Location = new System.Drawing.Point(74, 42);
            this.midleButton.Name = "midleButton";
            this.midleButton.Size = new System.Drawing.Size(150, 23);
            this.midleButton.TabIndex = 1;
            this.midleButton.Text = "行間 中";
            this.midleButton.UseVisualStyleBackColor = true;
            this.midleButton.Click += new System.EventHandler(this.midleButton_Click);
            this.midleButton.Enter += new System.EventHandler(this.midleButton_Enter);
            this.midleButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.smallButton_KeyDown);
            // 
            // bigButton
            // 
            this.bigButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bigButton.Location = new System.Drawing.Point(74, 72);
            this.bigButton.Name = "bigButton";
            this.bigButton.Size = new System.Drawing.Size(150, 23);
            this.bigButton.TabIndex = 2;
            this.bigButton.Text = "行間 大";
            this.bigButton.UseVisualStyleBackColor = true;
            this.bigButton.Click += new System.EventHandler(this.bigButton_Click);
            this.bigButton.Enter += new System.EventHandler(this.bigButton_Enter);
            this.bigButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.smallButton_KeyDown);
            // 
            // betweenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(211, 224, 203);
            this.ClientSize = new System.Drawing.Size(292, 107);
            this.Controls.Add(this.bigButton);
            this.Controls.Add(this.midleButton);
            this.Controls.Add(this.smallButton);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "betweenForm";
            this.Text = "行間設定";
            this.ResumeLayout(false);

        }

        #endregion

        private Button smallButton;
        private Button midleButton;
        private Button bigButton;
        private System.ComponentModel.IContainer components = null;

        public betweenForm(int colorNum, int textBetween)
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            _textBetween = textBetween;
            monColor = colorNum;
            haikeiHenkou();         //背景変更情報
            // Only 0, 1 and 2 select a button. Any other value leaves no button selected, but that
            // same value is still returned if the user presses Escape.
            switch (textBetween)
            {
                case 0:
                    this.smallButton.Select();      //色を当てる
                    break;
                case 1:
                    this.midleButton.Select();      //色を当てる
                    break;
                case 2:
                    this.bigButton.Select();        //色を当てる
                    break;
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
            if (monColor == 1)
            {
                this.BackColor = Color.FromArgb(0, 0, 0);       //背景を黒色にする
                this.ForeColor = Color.FromArgb(211, 224, 203); //フォーカスされていない文字を白色
            }
        }

        public int textBetween  //行間情報の取得
        {
            get { return _textBetween; }
            set { _textBetween = value; }
        }

        public int as_textBetween()
        {
            return _textBetween;            //行間情報を返す
        }

        private void smallButton_Enter(object sender, EventArgs e)
        {
            // In mode 0 the focused button gets the dark style and the other two the light one.
            // Mode 1 reverses this, so the focused button still contrasts with the black form. Any
            // other mode repaints nothing.
            switch (monColor)
            {
                case 0: //色が薄いとき
                    paintWhite(0);
                    paintBlack(1);
                    paintBlack(2);
                    break;
                case 1: //色が濃いとき
                    paintBlack(0);
                    paintWhite(1);
                    paintWhite(2);
                    break;
            }
        }

        private void midleButton_Enter(object sender, EventArgs e)
        {
            switch (monColor)
            {
                case 0: //色が薄いとき
                    paintBlack(0);
                    paintWhite(1);
                    paintBlack(2);
                    break;
                case 1: //色が濃いとき
                    paintWhite(0);
                    paintBlack(1);
                    paintWhite(2);
                    break;
            }
        }

        private void bigButton_Enter(object sender, EventArgs e)
        {
            switch (monColor)
            {
                case 0: //色が薄いとき
                    paintBlack(0);
                    paintBlack(1);
                    paintWhite(2);
                    break;
                case 1: //色が濃いとき
                    paintWhite(0);
                    paintWhite(1);
                    paintBlack(2);
                    break;
            }
        }

        /// <summary>
        /// Gives button 0, 1 or 2 a black background with 211,224,203 text, the inverse of
        /// paintBlack. Only those three numbers assign changeButton.
        /// </summary>
        private void paintWhite(int num)    //ブッシュ色を白にする
        {
            switch (num)
            {
                case 0: changeButton = smallButton; break;
                case 1: changeButton = midleButton; break;
                case 2: changeButton = bigButton; break;
            }
            changeButton.BackColor = Color.FromArgb(0, 0, 0);
            changeButton.ForeColor = Color.FromArgb(211, 224, 203);
        }

        private void paintBlack(int num)    //ブッシュ色を黒にする
        {
            switch (num)
            {
                case 0: changeButton = smallButton; break;
                case 1: changeButton = midleButton; break;
                case 2: changeButton = bigButton; break;
            }
            changeButton.BackColor = Color.FromArgb(211, 224, 203);
            changeButton.ForeColor = Color.FromArgb(0, 0, 0);
        }

        /// <summary>
        /// Shared KeyDown handler for all three buttons, so Escape cancels from whichever one has
        /// focus.
        /// </summary>
        private void smallButton_KeyDown(object sender, KeyEventArgs e) //何かキーを押したとき
        {
            switch (e.KeyData)
            {
                case Keys.Escape:                               //エスケープキーを押したとき
                    this.Close();
                    base.Dispose();
                    break;
            }
        }

        private void smallButton_Click(object sender, EventArgs e)
        {
            // The value is stored before Close so the caller can read it once the dialog ends.
            _textBetween = 0;
            this.Close();
            base.Dispose();
        }

        private void midleButton_Click(object sender, EventArgs e)
        {
            _textBetween = 1;
            this.Close();
            base.Dispose();
        }

        private void bigButton_Click(object sender, EventArgs e)
        {
            _textBetween = 2;
            this.Close();
            base.Dispose();
        }
    }
}
