/*
 * A dialog that switches the display text size among three presets, each button labeled with its
 * dot font size, characters per line and line count. The caller passes a Label whose text names
 * the current preset, and the constructor selects the matching button. A click writes the new
 * preset text back into that same Label, which is how the choice reaches the caller. Escape closes
 * the form without touching the Label. Three preview labels beside the buttons show the same
 * character at growing font sizes. Enter handlers recolor the buttons through paintWhite and
 * paintBlack so the focused one stands out.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Text;

namespace pomeditor
{
    public class mojiSize : Form
    {
        private int monColor;
        /// <summary>
        /// Label owned by the caller. This form reads and writes its Text but does not create it.
        /// </summary>
        private Label _sizeLabel;
        private Button changeButton;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mojiSize));
            this.sizeButton26 = new System.Windows.Forms.Button();
            this.sizeButton20 = new System.Windows.Forms.Button();
            this.sizeButton13 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // sizeButton26
            // 
            this.sizeButton26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sizeButton26.Location = new System.Drawing.Point(69, 14);
            this.sizeButton26.Name = "sizeButton26";
            this.sizeButton26.Size = new System.Drawing.Size(151, 44);
            this.sizeButton26.TabIndex = 0;
            this.sizeButton26.Text = "　　24×24 ドットフォント　　26文字、17行　表示";
            this.sizeButton26.UseVisualStyleBackColor = true;
            this.sizeButton26.Click += new System.EventHandler(this.sizeButton26_Click);
            this.sizeButton26.Enter += new System.EventHandler(this.sizeButton26_Enter);
            this.sizeButton26.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sizeButton26_KeyDown_1);
            // 
            // sizeButton20
            // 
            this.sizeButton20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sizeButton20.Location = new System.Drawing.Point(69, 64);
            this.sizeButton20.Name = "sizeButton20";
            this.sizeButton20.Size = new System.Drawing.Size(151, 44);
            this.sizeButton20.TabIndex = 1;
            this.sizeButton20.Text = "　　32×32 ドットフォント　　20文字、12行　表示";
            this.sizeButton20.UseVisualStyleBackColor = true;
            this.sizeButton20.Click += new System.EventHandler(this.sizeButton20_Click);
            this.sizeButton20.Enter += new System.EventHandler(this.sizeButton20_Enter);
            this.sizeButton20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sizeButton26_KeyDown_1);
            // 
            // sizeButton13
            // 
            this.sizeButton13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sizeButton13.Location = new System.Drawing.Point(69, 114);
            this.sizeButton13.Name = "sizeButton13";
            this.sizeButton13.Size = new System.Drawing.Size(151, 44);
            this.sizeButton13.TabIndex = 2;
            this.sizeButton13.Text = "　　48×48 ドットフォント　　13文字、8行　表示";
            this.sizeButton13.UseVisualStyleBackColor = true;
            this.sizeButton13.Click += new System.EventHandler(this.sizeButton13_Click);
            this.sizeButton13.Enter += new System.EventHandler(this.sizeButton13_Enter);
            this.sizeButton13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sizeButton26_KeyDown_1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(228, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "あ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("ＭＳ ゴシック", 16.75F);
            this.label2.Location = new System.Drawing.Point(226, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 23);
            this.label2.TabIndex = 4;
            this.label2.Text = "あ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("ＭＳ ゴシック", 26.25F);
            this.label3.Location = new System.Drawing.Point(220, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 35);
            this.label3.TabIndex = 5;
            this.label3.Text = "あ";
            // 
            // mojiSize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(211, 224, 203);
            this.ClientSize = new System.Drawing.Size(292, 170);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.sizeButton13);
            this.Controls.Add(this.sizeButton20);
            this.Controls.Add(this.sizeButton26);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mojiSize";
            this.Text = "表示文字サイズの切り換え";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button sizeButton26;
        private System.Windows.Forms.Button sizeButton20;
        private System.Windows.Forms.Button sizeButton13;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.ComponentModel.IContainer components = null;

        public mojiSize(int colorNum,Label sizeLabel)
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            monColor = colorNum;
            _sizeLabel = sizeLabel;
            haikeiHenkou();             //背景変更情報

            // Matching is an exact string comparison. 20文字、12行 selects sizeButton20, while any
            // other text, even one with an extra space, selects no button.
            switch (_sizeLabel.Text)    //行サイズ情報をとって
            {
                case "26文字、17行":
                    this.sizeButton26.Select();      //色を当てる
                    break;
                case "20文字、12行":
                    this.sizeButton20.Select();      //色を当てる
                    break;
                case "13文字、8行":
                    this.sizeButton13.Select();      //色を当てる
                    break;
            }
        }

        /// <summary>
        /// Returns the same Label object passed in, whose Text already holds the result after a
        /// click.
        /// </summary>
        public Label sizeLabel  //文字サイズ情報
        {
            get { return _sizeLabel; }
            set { _sizeLabel = value; }
        }

        /// <summary>
        /// 背景色を変更する（monColorの情報を見ます）
        /// 
        /// 0 = モノクロ表示を採用しない
        /// 1 = モノクロ表示を採用する
        /// </summary>
        private void haikeiHenkou()
        {
            // Only mode 1 darkens the form. The buttons get their colors from the Enter handlers.
            if (monColor == 1)
            {
                this.BackColor = Color.FromArgb(0, 0, 0);       //背景を黒色にする
                this.ForeColor = Color.FromArgb(211, 224, 203); //フォーカスされていない文字を白色
            }
        }

        private void sizeButton26_Enter(object sender, EventArgs e)
        {
            // Buttons are identified by their character counts 26, 20 and 13, the numbers
            // paintWhite and paintBlack accept. In mode 0 the focused button gets the dark style,
            // in mode 1 the light one, and any other mode repaints nothing.
            switch (monColor)
            {
                case 0: //色が薄いとき
                    paintWhite(26);
                    paintBlack(20);
                    paintBlack(13);
                    break;
                case 1: //色が濃いとき
                    paintBlack(26);
                    paintWhite(20);
                    paintWhite(13);
                    break;
            }
        }

        private void sizeButton20_Enter(object sender, EventArgs e)
        {
            switch (monColor)
            {
                case 0: //色が薄いとき
                    paintBlack(26);
                    paintWhite(20);
                    paintBlack(13);
                    break;
                case 1: //色が濃いとき
                    paintWhite(26);
                    paintBlack(20);
                    paintWhite(13);
                    break;
            }
        }

        private void sizeButton13_Enter(object sender, EventArgs e)
        {
            switch (monColor)
            {
                case 0: //色が薄いとき
                    paintBlack(26);
                    paintBlack(20);
                    paintWhite(13);
                    break;
                case 1: //色が濃いとき
                    paintWhite(26);
                    paintWhite(20);
                    paintBlack(13);
                    break;
            }
        }

        /// <summary>
        /// Only 26, 20 and 13 pick a button, and changeButton keeps that button after the call.
        /// </summary>
        private void paintWhite(int num)    //ブッシュ色を白にする
        {
            switch (num)
            {
                case 26: changeButton = sizeButton26; break;
                case 20: changeButton = sizeButton20; break;
                case 13: changeButton = sizeButton13; break;
            }
            changeButton.BackColor = Color.FromArgb(0, 0, 0);
            changeButton.ForeColor = Color.FromArgb(211, 224, 203);
        }

        private void paintBlack(int num)    //ブッシュ色を黒にする
        {
            switch (num)
            {
                case 26: changeButton = sizeButton26; break;
                case 20: changeButton = sizeButton20; break;
                case 13: changeButton = sizeButton13; break;
            }
            changeButton.BackColor = Color.FromArgb(211, 224, 203);
            changeButton.ForeColor = Color.FromArgb(0, 0, 0);
        }

        private void sizeButton26_Click(object sender, EventArgs e)
        {
            // This string must match a case in the constructor's switch exactly, or reopening the
            // dialog will select no button.
            _sizeLabel.Text = "26文字、17行";
            this.Close();
            base.Dispose();
        }

        private void sizeButton20_Click(object sender, EventArgs e)
        {
            _sizeLabel.Text = "20文字、12行";
            this.Close();
            base.Dispose();
        }

        private void sizeButton13_Click(object sender, EventArgs e)
        {
            _sizeLabel.Text = "13文字、8行";
            this.Close();
            base.Dispose();
        }

        /// <summary>
        /// Shared by all three buttons. Only plain Escape is acted on.
        /// </summary>
        private void sizeButton26_KeyDown_1(object sender, KeyEventArgs e)  //何かキーを押したとき
        {
            switch (e.KeyData)
            {
                case Keys.Escape:                               //エスケープキーを押したとき
                    this.Close();
                    base.Dispose();
                    break;
            }
        }
    }
}
