/*
 * A one-line dialog for editing a note text, prefilled with the text passed to the constructor.
 * Pressing Enter in the text box stores the box's text in _fusenWord and closes the form. Escape,
 * or Enter or Escape caught at form level, closes it without storing anything. On closing, a
 * still-null _fusenWord is replaced by the original text, so fusenWord and fusenAnswer return
 * either the confirmed text or the starting one.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pomeditor
{
    public class fusenForm : Form
    {
        private int monColor;
        /// <summary>
        /// Copy of the constructor's text, used to restore the result when the dialog closes
        /// without confirming.
        /// </summary>
        private string fusenBackup;
        /// <summary>
        /// Result text. It stays null until Enter is pressed in the text box, which is how the
        /// closing handler tells a cancel from a confirm.
        /// </summary>
        private string _fusenWord;

        /// <summary>
        /// 使用するResourcesを破棄する。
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fusenForm));
            this.fusenLabel = new System.Windows.Forms.Label();
            this.fusenTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // fusenLabel
            // 
            this.fusenLabel.AutoSize = true;
            this.fusenLabel.Location = new System.Drawing.Point(12, 9);
            this.fusenLabel.Name = "fusenLabel";
            this.fusenLabel.Size = new System.Drawing.Size(194, 12);
            this.fusenLabel.TabIndex = 0;
            this.fusenLabel.Text = ">>>設定する付箋文を入力してください。";
            // 
            // fusenTextBox
            // 
            this.fusenTextBox.BackColor = System.Drawing.Color.FromArgb(211, 224, 203);
            this.fusenTextBox.Location = new System.Drawing.Point(29, 27);
            this.fusenTextBox.Name = "fusenTextBox";
            this.fusenTextBox.Size = new System.Drawing.Size(251, 19);
            this.fusenTextBox.TabIndex = 1;
            this.fusenTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fusenTextBox_KeyDown);
            // 
            // fusenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(211, 224, 203);
            this.ClientSize = new System.Drawing.Size(290, 53);
            this.Controls.Add(this.fusenTextBox);
            this.Controls.Add(this.fusenLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fusenForm";
            this.Text = "付箋文の設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fusenForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fusenForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label fusenLabel;
        private System.Windows.Forms.TextBox fusenTextBox;
        private System.ComponentModel.IContainer components = null;

        public fusenForm(int colorNum, string fusenWord)
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            monColor = colorNum;
            haikeiHenkou();         //背景変更情報
            fusenTextBox.Text = fusenWord;
            fusenBackup = fusenWord;
        }

        /// <summary>
        /// 背景色を変更する（monColorの情報を見ます）
        /// 
        /// 0 = モノクロ表示を採用しない
        /// 1 = モノクロ表示を採用する
        /// </summary>
        private void haikeiHenkou()
        {
            switch (monColor)
            {
                case 1:
                    this.BackColor = Color.FromArgb(0, 0, 0);                   //背景を黒色にする
                    this.ForeColor = Color.FromArgb(211, 224, 203);             //フォーカスされていない文字を白色
                    fusenTextBox.BackColor = Color.FromArgb(0, 0, 0);           //背景を黒色にする
                    fusenTextBox.ForeColor = Color.FromArgb(211, 224, 203);     //フォーカスされていない文字を白色
                    break;
            }   //switch
        }

        private void fusenTextBox_KeyDown(object sender, KeyEventArgs e)    //キーを押したとき
        {
            switch (e.KeyData)
            {
                case Keys.Return:           //エンターキーのとき
                    // Marks the key as handled so the text box does no further processing of
                    // Enter.
                    e.Handled = true;   
                    // An empty box gives an empty string, not null, so clearing the box and
                    // pressing Enter yields an empty note instead of the original.
                    _fusenWord = fusenTextBox.Text;    //付箋に入力した文字を渡す
                    this.Close();                //申し込みフォームを閉じる
                    base.Dispose();
                    break;
                case Keys.Escape:           //エスケープキーを押したとき
                    this.Close();                //申し込みフォームを閉じる
                    base.Dispose();
                    break;
            }
        }

        private void fusenForm_KeyDown(object sender, KeyEventArgs e)   //キーを押したとき
        {
            switch (e.KeyData)
            {
                case Keys.Return:           //エンターキーのとき
                case Keys.Escape:           //エスケープキーを押したとき
                    this.Close();           //申し込みフォームを閉じる
                    break;
            }
        }

        public string fusenAnswer()
        {
            return fusenWord;                           //付箋に入力した文字を返す
        }

        public string fusenWord                 //入力文字列の取得
        {
            get { return _fusenWord; }
            set { _fusenWord = value; }
        }

        /// <summary>
        /// ウインドウ閉じかけイベント
        /// 
        /// 入力が確定していなければ元の付箋文に戻す
        /// </summary>
        private void fusenForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Example: the user presses Escape, so _fusenWord is still null here and becomes the
            // starting text. If the constructor was given null, the result stays null.
            if(_fusenWord == null)
            {
                _fusenWord = fusenBackup;
            }
        }
    }
}
