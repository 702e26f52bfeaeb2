using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pomeditor
{
    /// <summary>
    /// Background dialog. Like mojiSize, the choice leaves the dialog by writing "背景を白" or
    /// "背景を黒" into the caller's Label; Escape leaves the label as it was.
    /// </summary>
    public class haikei : Form
    {
        private Label _haikeiLabel;

        public haikei(Label haikeiLabel)
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            _haikeiLabel = haikeiLabel;
            haikeiHenkou();             //背景変更情報

            switch (_haikeiLabel.Text)  //今の背景情報をとって
            {
                case "背景を白":
                    this.whiteButton.Select();      //色を当てる
                    break;
                case "背景を黒":
                    this.blackButton.Select();      //色を当てる
                    break;
            }
        }

        /// <summary>
        /// 背景色を変更する（ラベルの情報を見ます）
        /// 
        /// 背景を白 = モノクロ表示を採用しない
        /// 背景を黒 = モノクロ表示を採用する
        /// </summary>
        private void haikeiHenkou()
        {
            if (_haikeiLabel.Text == "背景を黒")
            {
                this.BackColor = Color.FromArgb(0, 0, 0);       //背景を黒色にする
                this.ForeColor = Color.FromArgb(211, 224, 203); //文字を白色
            }
        }

        private void whiteButton_Click(object sender, EventArgs e)
        {
            // Writing the caller's Label is the only way this choice reaches the caller.
            _haikeiLabel.Text = "背景を白";
            this.Close();
        }

        private void blackButton_Click(object sender, EventArgs e)
        {
            _haikeiLabel.Text = "背景を黒";
            this.Close();
        }

        private void whiteButton_KeyDown(object sender, KeyEventArgs e)  //何かキーを押したとき
        {
            switch (e.KeyData)
            {
                case Keys.Escape:                               //エスケープキーを押したとき
                    this.Close();
                    break;
            }
        }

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
            this.whiteButton = new System.Windows.Forms.Button();
            this.blackButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // whiteButton
            // 
            this.whiteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.whiteButton.Location = new System.Drawing.Point(71, 12);
            this.whiteButton.Name = "whiteButton";
            this.whiteButton.Size = new System.Drawing.Size(150, 23);
            this.whiteButton.TabIndex = 0;
            this.whiteButton.Text = "背景を白";
            this.whiteButton.UseVisualStyleBackColor = true;
            this.whiteButton.Click += new System.EventHandler(this.whiteButton_Click);
            this.whiteButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.whiteButton_KeyDown);
            // 
            // blackButton
            // 
            this.blackButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.blackButton.Location = new System.Drawing.Point(71, 42);
            this.blackButton.Name = "blackButton";
            this.blackButton.Size = new System.Drawing.Size(150, 23);
            this.blackButton.TabIndex = 1;
            this.blackButton.Text = "背景を黒";
            this.blackButton.UseVisualStyleBackColor = true;
            this.blackButton.Click += new System.EventHandler(this.blackButton_Click);
            this.blackButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.whiteButton_KeyDown);
            // 
            // haikei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(211, 224, 203);
            this.ClientSize = new System.Drawing.Size(292, 77);
            this.Controls.Add(this.blackButton);
            this.Controls.Add(this.whiteButton);
            this.ForeColor = System.Drawing.Color.Black;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "haikei";
            this.Text = "背景表示設定";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button whiteButton;
        private System.Windows.Forms.Button blackButton;
        private System.ComponentModel.IContainer components = null;
    }
}
