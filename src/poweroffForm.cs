using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pomeditor
{
    /// <summary>
    /// Auto power-off dialog. as_endSetTime returns the index of the chosen item, which is the
    /// value timerStart maps to seconds; Escape returns the value given.
    /// </summary>
    public class poweroffForm : Form
    {
        private int _endSetTime;
        private int monColor;

        public poweroffForm(int endSetTime, int colorNum)
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            _endSetTime = endSetTime;
            monColor = colorNum;
            haikeiHenkou();         //背景変更情報
            // The items stand in the order timerStart maps them, so the setting is the index.
            timeListBox.SelectedIndex = endSetTime;
        }

        public int as_endSetTime()
        {
            return _endSetTime;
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
                this.BackColor = Color.FromArgb(0, 0, 0);                       //背景を黒色にする
                this.ForeColor = Color.FromArgb(211, 224, 203);                 //文字を白色
                timeListBox.BackColor = Color.FromArgb(0, 0, 0);                //背景を黒色にする
                timeListBox.ForeColor = Color.FromArgb(211, 224, 203);          //文字を白色
            }
        }

        private void timeListBox_KeyDown(object sender, KeyEventArgs e)    //キーを押したとき
        {
            switch (e.KeyData)
            {
                case Keys.Return:       //エンターキーのとき
                    _endSetTime = timeListBox.SelectedIndex;
                    this.Close();
                    break;
                case Keys.Escape:       //エスケープキーを押したとき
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
            this.label1 = new System.Windows.Forms.Label();
            this.timeListBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(197, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "電源が切れるまでの時間を選んでください。";
            // 
            // timeListBox
            // 
            this.timeListBox.BackColor = System.Drawing.Color.FromArgb(211, 224, 203);
            this.timeListBox.Items.AddRange(new object[] {
            "OFF",
            "1分",
            "3分",
            "5分",
            "10分",
            "15分",
            "30分",
            "45分",
            "1時間"});
            this.timeListBox.Location = new System.Drawing.Point(24, 27);
            this.timeListBox.Name = "timeListBox";
            this.timeListBox.Size = new System.Drawing.Size(120, 124);
            this.timeListBox.TabIndex = 0;
            this.timeListBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timeListBox_KeyDown);
            // 
            // poweroffForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(211, 224, 203);
            this.ClientSize = new System.Drawing.Size(292, 163);
            this.Controls.Add(this.timeListBox);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.Black;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "poweroffForm";
            this.Text = "オートパワーオフの設定";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox timeListBox;
        private System.ComponentModel.IContainer components = null;
    }
}
