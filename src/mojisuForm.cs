using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pomeditor
{
    /// <summary>
    /// 文章情報表示フォームクラス
    /// </summary>
    public class mojisuForm : System.Windows.Forms.Form
    {
        #region デザイナ管理のアイテム
        private System.Windows.Forms.Label mojisuLabel;
        private int monColor;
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
            this.mojisuLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mojisuLabel
            // 
            this.mojisuLabel.Location = new System.Drawing.Point(12, 12);
            this.mojisuLabel.Name = "mojisuLabel";
            this.mojisuLabel.Size = new System.Drawing.Size(267, 124);
            this.mojisuLabel.TabIndex = 0;
            // 
            // mojisuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(224)))), ((int)(((byte)(203)))));
            this.ClientSize = new System.Drawing.Size(292, 145);
            this.Controls.Add(this.mojisuLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mojisuForm";
            this.Text = "文章情報表示";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mojisuForm_KeyDown);
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// mojisu is the character count without CR and LF, bytecnt the Shift_JIS byte count.
        /// </summary>
        public mojisuForm(int mojisu, int colorNum, int bytecnt)
        {
            // Windows フォーム デザイナ サポートに必要です。
            InitializeComponent();

            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;

            monColor = colorNum;
            haikeiHenkou();
            mojisuLabel.Text = "文字数： " + mojisu + " 文字" + "\n\n" + "バイト数： " + bytecnt + " バイト" + "\n\n\n" +
                                                "終了する場合は、ＥＮＴＥＲキーを\n\n" + "押してください。";
        }

        /// <summary>
        /// Only the form colours change; the label takes the form's.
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
                    break;
            }
        }

        private void mojisuForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Return:                       //Enterキー
                case Keys.Escape:                       //ESC
                    this.Close();
                    break;
            }
        }
    }
}
