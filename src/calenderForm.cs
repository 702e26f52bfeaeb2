/*
 * A small dialog that only shows a month calendar, dark when the display mode is 1, and closes on
 * Enter or Escape without returning a date.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pomeditor
{
    public class calenderForm : Form
    {
        private int monColor;

        public calenderForm(int colorNum)
        {
            InitializeComponent();
            monColor = colorNum;
            haikeiHenkou();         //背景変更情報
        }

        /// <summary>
        /// 背景色を変更する（monColorの情報を見ます）
        /// 
        /// 0 = モノクロ表示を採用しない
        /// 1 = モノクロ表示を採用する
        /// </summary>
        private void haikeiHenkou()
        {
            // Only mode 1 changes colors. Mode 0 or any other value keeps the designer's
            // 211,224,203 background.
            switch (monColor)
            {
                case 1: //色が濃いとき
                    this.BackColor = Color.FromArgb(0, 0, 0);       //背景を黒色にする
                    this.ForeColor = Color.FromArgb(211, 224, 203); //フォーカスされていない文字を白色
                    break;
            }
        }

        /// <summary>
        /// Wired to both the calendar's and the form's KeyDown, so these keys close the dialog
        /// whether or not the calendar has focus. KeyData includes modifiers, so Shift+Enter
        /// matches neither case and does nothing.
        /// </summary>
        private void calenderForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Return:
                case Keys.Escape:
                    this.Close();   //申し込みフォームを閉じる
                    base.Dispose();
                    break;
            }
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
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.SuspendLayout();
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Location = new System.Drawing.Point(16, 19);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 0;
            this.monthCalendar1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calenderForm_KeyDown);
            // 
            // calenderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(211, 224, 203);
            this.ClientSize = new System.Drawing.Size(170, 182);
            this.Controls.Add(this.monthCalendar1);
            this.Name = "calenderForm";
            this.Text = "カレンダー表示";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calenderForm_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.ComponentModel.IContainer components = null;
    }
}
