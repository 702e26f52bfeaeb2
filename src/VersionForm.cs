/*
 * Shows a fixed text in a small non-resizable window, in the light or dark colour scheme chosen by
 * the number passed to the constructor, and closes on Enter or Escape.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pomeditor
{
    /// <summary>
    /// バージョン情報フォームクラス
    /// </summary>
    public class versionForm : System.Windows.Forms.Form
    {
        #region デザイナ管理のアイテム
        private System.Windows.Forms.Label versionLabel;
        /// <summary>
        /// 1 selects the dark scheme in haikeiHenkou; any other value keeps the designer colours.
        /// </summary>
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(versionForm));
            this.versionLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // versionLabel
            // 
            this.versionLabel.Location = new System.Drawing.Point(12, 12);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(267, 88);
            this.versionLabel.TabIndex = 0;
            // 
            // versionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(224)))), ((int)(((byte)(203)))));
            this.ClientSize = new System.Drawing.Size(292, 109);
            this.Controls.Add(this.versionLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "versionForm";
            this.Text = "バージョン情報";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.versionForm_KeyDown);
            this.ResumeLayout(false);

        }
        #endregion


        public versionForm(int colorNum)
        {
            // Windows フォーム デザイナ サポートに必要です。
            InitializeComponent();

            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;

            monColor = colorNum;
            haikeiHenkou();
            // The text is set here in code, since InitializeComponent leaves versionLabel empty.
            versionLabel.Text = "ファームウェア： Ver.1.1.0 - 0.8" + "\n\n\n\n" +
                                                "終了する場合は、ＥＮＴＥＲキーを\n\n" + "押してください。";
        }

        private void haikeiHenkou()
        {
            switch (monColor)
            {
                case 0:
                    break;
                case 1:
                    // Only the form's colours change, because versionLabel sets none of its own
                    // and follows them.
                    this.BackColor = System.Drawing.Color.Black;
                    this.ForeColor = System.Drawing.Color.FromArgb(211, 224, 203);
                    break;
            }
        }

        private void versionForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyData includes modifiers, so only a plain Enter or Escape closes the form, and
            // Dispose then releases it at once.
            switch (e.KeyData)
            {
                case Keys.Return:                       //Enterキー
                case Keys.Escape:                       //ESC
                    this.Close();
                    this.Dispose();
                    break;
            }
        }
    }
}
