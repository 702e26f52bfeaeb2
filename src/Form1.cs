/*
 * A single-window text editor. At startup it opens the last edited file, or a file given on the
 * command line. If the previous session closed with unsaved text, it restores that text from a
 * temp file that backupFile writes beside the executable on closing. Saving and opening go through
 * dialogs whose FileOk handlers do the reading and writing, and the path, colors, layout, sticky
 * word, idle limit, password and line spacing are kept in application settings. Every search
 * (quick search, the find and replace dialogs, F3 and F5) runs through fusenSearch, whose window
 * start, counting flag and direction counters are fields that caret moves reset through
 * countReset. A one-second timer hides the text and disables the menus after an idle limit, and
 * resetSleep, called on typing, clicks, focus and arrow keys, undoes that, asking for the password
 * first when one is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;


namespace pomeditor
{
    /// <summary>
    /// Form1 の概要の説明です。
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        // クラスをインスタンス化する
        haikei haikeiColor = null;
        /// <summary>
        /// Each of these fields keeps the last instance of one modal dialog; handlers create a
        /// fresh instance for every use, show it with ShowDialog, and several of them read the
        /// chosen values back once it closes.
        /// </summary>
        mojiSize monSize = null;
        fusenForm fusenForm = null;
        versionForm versionForm = null;
        mojisuForm mojisuForm = null;
        calenderForm calenderForm = null;
        searchForm searchForm = null;
        replaceForm replaceForm = null;
        poweroffForm poweroffForm = null;
        jumpForm jumpForm = null;
        passwordForm passwordForm = null;
        betweenForm betweenForm = null;


        private string pomeraDrive = null; //pomeraのドライブ名
        /// <summary>
        /// driveGet sets this to the drive listed right after the one holding pomeraCopy.exe, or to
        /// なし when that drive is last; pomeraCheck counts any non-null value, なし included, as
        /// present.
        /// </summary>
        private string sdDrive = null; //microsdカードのドライブ名
        /// <summary>
        /// fileSave overwrites this field with the save dialog's result, so code that reads it
        /// after calling fileSave sees OK or Cancel from that dialog instead of the earlier Yes;
        /// menuOpen_Click and textBox1_DragDrop rely on that.
        /// </summary>
        private DialogResult choice; // 確認ダイアログの選択結果を保存
        /// <summary>
        /// Index where the next search window begins; fusenSearch moves it to the end of a match
        /// when searching down and to the start of a match when searching up.
        /// </summary>
        int fusenStartIndex = 0;
        /// <summary>
        /// When false, fusenSearch ignores fusenStartIndex and starts at the caret; a successful
        /// search sets it, and countReset clears it on caret moves, clicks and edits.
        /// </summary>
        bool fusenCount = false;
        /// <summary>
        /// Cleared at the start of every search and set only when a search finds nothing;
        /// menuReplace_Click uses it to tell whether a match is selected and to end Replace All.
        /// </summary>
        bool replaceCount = false;
        /// <summary>
        /// Press counters for upward (f3Plus) and downward (f3Minus) F3 searches; a press in one
        /// direction zeroes both when the other counter is nonzero, and a failed search sets both
        /// to 1.
        /// </summary>
        int f3Plus = 0;
        int f3Minus = 0;
        /// <summary>
        /// endTime is the idle limit in timer ticks derived from endSetTime, nowTime the ticks
        /// counted since the last timerStart; the tick handler locks the screen when they become
        /// equal.
        /// </summary>
        int endTime = 0;
        int nowTime = 0;
        string searchWord = "";
        string replaceWord = "";
        /// <summary>
        /// Search direction: true searches down toward the end of the text, false searches up; kept
        /// in step with the two radio buttons.
        /// </summary>
        bool updownCheck = true;
        /// <summary>
        /// True compares with case using CurrentCulture; false uses CurrentCultureIgnoreCase.
        /// </summary>
        bool lgsmCheck = false;
        /// <summary>
        /// Copied from the search dialog; a search runs after the dialog only when it is true, and
        /// searchStart sets it back to false afterwards.
        /// </summary>
        bool searchRun = false;
        /// <summary>
        /// True from startup and after an idle lock; while it is true and a password is set,
        /// passwordInput shows the password panel instead of unlocking.
        /// </summary>
        bool sleepFlag = true;
        /// <summary>
        /// Full path of the last pomeraCopy.exe found by driveGet; a new scan does not clear it.
        /// </summary>
        string openFile = null;
        /// <summary>
        /// These fields start from the saved settings; FormClosing writes back all of them except
        /// editFilePath and editFileName, which readText, saveFileDlg_FileOk and shinki store as
        /// they change. monColor is 0 for the light scheme and 1 for the dark one.
        /// </summary>
        int monColor = Properties.Settings.Default.monColor;
        string mojiLabel = Properties.Settings.Default.mojiLabel;
        string fusenWord = Properties.Settings.Default.fusenWord;
        string editFilePath = Properties.Settings.Default.editFilePath;
        string editFileName = Properties.Settings.Default.editFileName;
        /// <summary>
        /// The value saved at the last close tells openCheck whether that session ended with
        /// unsaved text, and so whether to restore the temp backup.
        /// </summary>
        bool dirtyFlag = Properties.Settings.Default.dirtyFlag;
        int endSetTime = Properties.Settings.Default.endSetTime;
        string passWord = Properties.Settings.Default.passWord;
        /// <summary>
        /// Result of the last search: the match index, or -1 when nothing was found.
        /// </summary>
        int findPoint = 0;
        int findStringLength = 0;
        /// <summary>
        /// Line number last chosen in the jump dialog; it is handed back to the dialog as the
        /// default next time.
        /// </summary>
        int lineCount = 0;
        /// <summary>
        /// Text box heights in pixels for the three size layouts, filled by betweenChange from
        /// textBetween and read by mojiHenkou.
        /// </summary>
        int textHeight = 0;
        int textHeight2 = 0;
        int textHeight3 = 0;
        /// <summary>
        /// Line-spacing choice 0, 1 or 2, read by betweenChange.
        /// </summary>
        int textBetween = Properties.Settings.Default.textBetween;
        /// <summary>
        /// Choice from the replace dialog: replace this match, replace all, or anything else for no
        /// change.
        /// </summary>
        replaceSelect _select;

        private Label label1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuItemFile;
        private ToolStripMenuItem menuNew;
        private ToolStripMenuItem menuOpen;
        private ToolStripMenuItem menuSave;
        private ToolStripMenuItem mnuSaveAdd;
        private ToolStripMenuItem filecopyMenu;
        private ToolStripMenuItem filemoveMenu;
        private ToolStripMenuItem filedeleteMenu;
        private ToolStripMenuItem filechangeMenu;
        private ToolStripMenuItem menuHenshu;
        private ToolStripMenuItem menuEnd;
        private ToolStripMenuItem menuItemHenshu;
        private ToolStripMenuItem 元に戻すToolStripMenuItem;
        private ToolStripMenuItem menuCut;
        private ToolStripMenuItem コピーToolStripMenuItem;
        private ToolStripMenuItem menuPaste;
        private ToolStripMenuItem 削除ToolStripMenuItem;
        private ToolStripMenuItem menuMojiP;
        private ToolStripMenuItem menuJump;
        private ToolStripMenuItem menuAllSelect;
        private ToolStripMenuItem menuTimeStump;
        private ToolStripMenuItem menuItemSearch;
        private ToolStripMenuItem menuFind;
        private ToolStripMenuItem menuNext;
        private ToolStripMenuItem menuReplace;
        private ToolStripMenuItem menuItemDayMonth;
        private ToolStripMenuItem menuCalender;
        private ToolStripMenuItem menuDateTime;
        private ToolStripMenuItem menuItemShoshiki;
        private ToolStripMenuItem inputstyleMenu;
        private ToolStripMenuItem menuMojiSize;
        private ToolStripMenuItem betweenMenu;
        private ToolStripMenuItem menuMojisu;
        private ToolStripMenuItem menuItemDictionary;
        private ToolStripMenuItem dictourokuMenu;
        private ToolStripMenuItem dicutilityMenu;
        private ToolStripMenuItem menuItemSetting;
        private ToolStripMenuItem menuMainData;
        private ToolStripMenuItem menuSdData;
        private ToolStripMenuItem menuMemoryFormat;
        private ToolStripMenuItem menuPoweroff;
        private ToolStripMenuItem passwordMenu;
        private ToolStripMenuItem menuHaikei;
        private ToolStripMenuItem menuPomeLink;
        private ToolStripMenuItem menuVersion;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private SaveFileDialog saveFileDlg;
        private OpenFileDialog openFileDlg;
        public TextBox textBox1;
        private Button haikeiButton;
        private Button hyoujiButton;
        private TextBox searchTextBox;
        private Button searchButton;
        private RadioButton upRadioButton;
        private RadioButton downRadioButton;
        private Label sizeLabel;
        private Label haikeiLabel;
        private ToolStripMenuItem menuFusen;
        private System.Windows.Forms.Timer timerForm1;
        private ToolStripMenuItem menuSDFormat;
        private Panel passPanel;
        private Label passLabel;
        private TextBox passTextBox;
        private ToolStripMenuItem dicimportMenu;
        private ToolStripMenuItem dicexportMenu;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// doubleCheck runs first so a second instance exits before it touches files or the backup;
        /// the color and size labels are set before haikeiHenkou and mojiHenkou read them; the idle
        /// timer and drive scan start before openCheck loads any text.
        /// </summary>
        public Form1()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            //起動チェック
            doubleCheck();

            FormBorderStyle = FormBorderStyle.FixedSingle;//フォーム境界線を変更できないように設定
            // The wheel handler moves the caret three line breaks per notch, and the view scrolls
            // to follow the caret.
            textBox1.MouseWheel += textBox1_MouseWheel;
            //背景白黒設定
            if (monColor == 1)
            {
                // A saved monColor of 1 switches the label to the dark scheme before haikeiHenkou
                // reads it; otherwise the label keeps its initial 背景を白 text.
                haikeiLabel.Text = "背景を黒";
            }
            haikeiHenkou();
            //文字サイズ設定
            sizeLabel.Text = mojiLabel;
            // sizeLabel takes the saved layout text so mojiHenkou picks the matching font and box
            // size.
            mojiHenkou();
            //起動時タイマースタート
            timerStart();
            //pomeraドライブ検出
            pomeraCheck();
            //openによる起動
            openCheck();
            //ドロップによる起動
            this.textBox1.AllowDrop = true;
            this.textBox1.DragEnter += new DragEventHandler(textBox1_DragEnter);
            this.textBox1.DragDrop += new DragEventHandler(textBox1_DragEnter);
        }

        /// <summary>
        /// Counts running processes with this process's name; more than one means another instance
        /// is already open.
        /// </summary>
        private void doubleCheck()
        {
            //起動チェック
            if (System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                MessageBox.Show("多重起動はできません。", "pomeditor");
                Environment.Exit(0); // メッセージループの前なのでプロセスごと終了する
            }
        }

        /// <summary>
        /// Decides the startup text: a command-line file, otherwise the last path kept in settings,
        /// and then, only when the last session closed dirty and no file argument was given, the
        /// temp backup, which replaces whatever was loaded.
        /// </summary>
        private void openCheck()
        {
            // Copy of the dirty flag saved at the last close, used below to decide whether to
            // restore the backup.
            bool allbackup = dirtyFlag;

            //open引数取得
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length > 1)
            {
                // Each argument overwrites editFilePath, so with several arguments only the last
                // one is opened.
                for (int i = 1; i < args.Length; i++)
                {
                    editFilePath = args[i];    // .txtファイルの置き場を記録。テキストファイル復元で使う。
                    allbackup = false; //Open引数での起動時はバックアップ復元を行わない。
                                       //tempファイル削除
                    try
                    {
                        String exe_path = Application.ExecutablePath;
                        String dir_path = System.IO.Path.GetDirectoryName(exe_path);
                        // A command-line open discards any leftover backup so it cannot be
                        // restored later; a failed delete is ignored.
                        string[] backupFiles = Directory.GetFiles(dir_path, "text~.tmp", SearchOption.TopDirectoryOnly);
                        foreach (string fileName in backupFiles)
                        {
                            dir_path = dir_path + @"\text~.tmp";
                            File.Delete(dir_path);
                        }
                    }
                    catch (System.IO.IOException)
                    {
                    }
                }
            }

            // readText shows an error if the saved path no longer points to a readable file, but
            // the window title is still changed to the stored name.
            if (editFilePath != "") //保存しているパスがないならなにもしない
            {
                getFileName(); //ファイル名を取得
                readText(); //テキストファイルを開いて表示
            }
          //保存なしでの中断でテキストを復元処理
            if (allbackup == true)
            {
                try
                {
                    String exe_path = Application.ExecutablePath;
                    String dir_path = System.IO.Path.GetDirectoryName(exe_path);
                    string[] backupFiles = Directory.GetFiles(dir_path, "text~.tmp", SearchOption.TopDirectoryOnly);
                    foreach (string fileName in backupFiles)
                    {
                        dir_path = dir_path + @"\text~.tmp";
                        textBox1.Clear();
                        // The backup is read with the system default encoding, the same one
                        // backupFile writes with; setting Text fires TextChanged, so the restored
                        // text is marked unsaved again.
                        textBox1.Text = File.ReadAllText(dir_path, Encoding.Default);
                        textBox1.Select(0, 0);
                        // Deleting the file after loading means a backup is restored once; closing
                        // again without saving writes a new one.
                        File.Delete(dir_path);
                    }
                }
                catch (System.IO.IOException)
                {
                }

            }
        }

        //ﾏｳｽﾎﾞﾀｨ回転処理
        private void textBox1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Handles exactly one wheel notch each way, a Delta of -120 or 120; any other delta
            // leaves the caret in place but still refocuses and scrolls to it.
            int i;
            int Delta = e.Delta;
            switch (Delta)
            {
                // One notch down: up to three times, put the caret just past the next CR,
                // searching from one character ahead so the break the caret is already in is
                // skipped.
                case -120:
                    for (i = 0; i < 3; i++) //下へ
                    {
                        if (textBox1.SelectionStart < textBox1.Text.Length)
                        {
                            var findPoint = textBox1.Text.IndexOf("\r\n", textBox1.SelectionStart + 1);
                            if (findPoint >= 0)
                            {
                                // findPoint + 1 puts the caret between CR and LF; countReset then
                                // ends search counting because the caret moved.
                                textBox1.SelectionStart = findPoint + 1;
                                textBox1.SelectionLength = 0;
                                countReset();
                            }
                        }
                        else
                        {
                            // At the end of the text each pass keeps the caret there.
                            textBox1.SelectionStart = textBox1.Text.Length;
                            textBox1.SelectionLength = 0;
                        }
                    }
                    break;
                // One notch up: up to three times, move the caret just past the previous CR, or to
                // the start when no earlier break exists.
                case 120:
                    for (i = 0; i < 3; i++) //上へ
                    {
                        if (textBox1.SelectionStart > 0)
                        {
                            // LastIndexOf from SelectionStart - 1 only finds a pair that ends at
                            // or before that index, so the break the caret sits in is passed over
                            // and the caret keeps moving up.
                            var findPoint = textBox1.Text.LastIndexOf("\r\n", textBox1.SelectionStart - 1);
                            if (findPoint >= 0)
                            {
                                textBox1.SelectionStart = findPoint + 1;
                                textBox1.SelectionLength = 0;
                                countReset();
                            }
                            else
                            {
                                textBox1.SelectionStart = 0;
                                textBox1.SelectionLength = 0;
                            }
                        }
                    }
                    break;
            }
            textBox1.Focus();
            textBox1.ScrollToCaret();
        }

        /// <summary>
        /// Rescans the drives and enables the eight pomera drive and file menu items only when
        /// driveGet found both a pomera drive and a following drive, disabling them otherwise.
        /// </summary>
        private void pomeraCheck()
        {
            driveGet();
            if (pomeraDrive != null && sdDrive != null)
            {
                menuMainData.Enabled = true;
                menuMemoryFormat.Enabled = true;
                menuSdData.Enabled = true;
                menuSDFormat.Enabled = true;
                filecopyMenu.Enabled = true;
                filemoveMenu.Enabled = true ;
                filedeleteMenu.Enabled = true ;
                filechangeMenu.Enabled = true ;
            }
            else
            {
                menuMainData.Enabled = false;
                menuMemoryFormat.Enabled = false;
                menuSdData.Enabled = false;
                menuSDFormat.Enabled = false;
                filecopyMenu.Enabled = false;
                filemoveMenu.Enabled = false;
                filedeleteMenu.Enabled = false;
                filechangeMenu.Enabled = false;
            }
        }

        /// <summary>
        /// The single place the dirty flag changes; FormClosing stores it and backupFile checks it.
        /// </summary>
        private void setDirty(bool flag)
        {
            dirtyFlag = flag;
        }

        // テキストボックスが書き換わったときのイベントハンドラ
        private void textBox1_TextChanged(object sender, System.EventArgs e)
        {
            // Any change, including loads and clears done by code, marks the text dirty; code that
            // loads or clears text calls setDirty(false) right after to undo this.
            setDirty(true);
            countReset();
            resetSleep(); //入力が行われたらスリープ時間を更新する。
        }

        //確認ダイアログ
        private DialogResult confirmDestructionText(string msgboxTitle, string MSG_BOX_STRING)
        {
            // Prompts Yes/No/Cancel only when there are unsaved changes; clean text returns No, so
            // callers go straight to discarding without a prompt.
            if (dirtyFlag)
            {
                choice = MessageBox.Show(MSG_BOX_STRING, msgboxTitle,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                return choice;
            }
            else
            {
                return DialogResult.No;
            }
        }

        //新規作成
        private void menuNew_Click(object sender, EventArgs e)
        {
            // ファイルの編集内容が保存でされているか確認
            choice = confirmDestructionText("新規作成", "すでにファイルが開かれています。\n\n編集中のファイルを保存しますか？");
            // shinki saves on Yes, clears to an untitled document on No and does nothing on
            // Cancel.
            shinki(choice); //新規作成処理
        }

        private void menuHenshu_Click(object sender, EventArgs e)
        {
            // ファイルの編集内容が保存でされているか確認
            choice = confirmDestructionText("編集終了", "ファイルの内容は変更されています。\n\n変更を保存しますか？");
            // Ending editing takes the same path as New, with a different prompt.
            shinki(choice); //新規作成処理
        }

        /// <summary>
        /// The parameter shadows the choice field. Yes only opens the save dialog and leaves the
        /// text in place; the document is cleared only on No.
        /// </summary>
        private void shinki(DialogResult choice)
        {
            if (choice == DialogResult.Yes) // 編集した結果を保存する
            {
                fileSave();
            }
            else if (choice == DialogResult.No) // 編集した結果を破棄する
            {
                this.Text = "無題"; // タイトル名を編集中のファイルから無題に戻して表記
                textBox1.Clear(); // テキストボックスの中身を消す
                editFilePath = ""; // ファイルパスを無しに戻す
                editFileName = ""; // ファイル名も無しに戻す

                // Clear fired TextChanged and set the dirty flag, so it is reset here.
                setDirty(false);
                
                // Storing the empty path means the next start opens no file, since openCheck skips
                // an empty editFilePath.
                Properties.Settings.Default.editFileName = editFileName; // ファイル名を保存
                Properties.Settings.Default.editFilePath = editFilePath; // ファイルパスを保存
                Properties.Settings.Default.Save(); // _settingsを保存
            }
        }

        //保存した日時を表示
        private void ShowSaveDateTime()
        {
            // Shows the current local time with a four-digit year, a 24-hour clock and seconds,
            // followed by the saved message.
            toolStripStatusLabel1.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "に保存しました";
        }

        // 編集中のファイルをセーブする
        private void menuSave_Click(object sender, EventArgs e)
        {
            // editFilePathというファイル名パスが存在する事を確認
            if (File.Exists(editFilePath))
            {
                // Overwrites the existing file with the system default encoding, so the dialog is
                // skipped whenever the path still names an existing file.
                try // 指定パスにファイルを保存する(上書き)
                {
                    File.WriteAllText(editFilePath, textBox1.Text, Encoding.Default); // テキストボックスの中身をエンコード
                    setDirty(false);

                    ShowSaveDateTime(); //保存した日時を表示

                    setDirty(false);

                }
                catch (Exception ex)
                {
                    // 上書きに失敗した時のメッセージ出力
                    MessageBox.Show(this, ex.Message, "ファイルの上書き保存", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else // editFilePathというファイル名パスが存在するのか分からなかったら「名前を付けて保存」にする
            {
                saveFileDlg.Title = "上書き保存";
                fileSave();//名前を付けて保存処理
            }
        }

        private void menuSaveAdd_Click(object sender, EventArgs e)
        {
            saveFileDlg.Title = "名前を付けて保存"; //ファイルを保存するダイアログのタイトル
            fileSave();//名前を付けて保存処理
        }

        /// <summary>
        /// Only sets a suggested name and shows the save dialog; writing the file, updating the
        /// path and clearing the dirty flag happen in saveFileDlg_FileOk, which the dialog raises
        /// when the user confirms.
        /// </summary>
        private void fileSave()
        {
            // The suggestion is the last part of the current path, for example a.txt from
            // C:\docs\a.txt, or 無題.txt when there is no path.
            string fileName = GetFileNameString(editFilePath, '\\');
            saveFileDlg.FileName = fileName == "" ? "無題.txt" : fileName; //ファイルの名前を付けて保存であらかじめ入れる文章

            // OKボタン押下で検出したファイルまでのパスをexitFilePathに代入する
            // 同時に上書き保存をするか選択を保存する
            choice = saveFileDlg.ShowDialog(this);
            if (choice == DialogResult.Yes) setDirty(false);
        }

        // ファイル名を特定した文字で分割する
        private string GetFileNameString(string filePath, char separateChar)
        {
            // Returns the piece after the last separator, or the whole string when there is none;
            // an empty path gives an empty string, and a null path makes Split throw, which the
            // catch turns into an empty string.
            try
            {
                string[] stArryWords = filePath.Split(separateChar);
                return stArryWords[stArryWords.Length - 1];
            }
            catch
            {
                return "";
            }
        }

        //電源オフ
        private void menuEnd_Click(object sender, EventArgs e)
        {
            //終了時にバックアップが走る
            this.Close();
        }

        //ファイルを開く
        private void menuOpen_Click(object sender, EventArgs e)
        {
            // Computed before the prompt so the open dialog can suggest the current file name.
            string fileName = GetFileNameString(editFilePath, '\\');
            
            // ファイルの編集内容が保存でされているか確認
            choice = confirmDestructionText("開く", "すでにファイルが開かれています。\n\n編集中のファイルを保存しますか？");
            // After fileSave, choice holds the save dialog's result, so cancelling that dialog
            // leaves Cancel here and the open dialog is skipped.
            if (choice == DialogResult.Yes) fileSave(); // 編集した結果を保存する（保存をキャンセルした時は開かない）
            if (choice != DialogResult.Cancel)
            {
                openFileDlg.FileName = fileName == "" ? "無題.txt" : fileName;
                // Loading happens in openFileDlg_FileOk once the user picks a file.
                openFileDlg.ShowDialog(this);
            }
        }

        // ファイルを開くを選択したときに呼ばれるメソッド
        private void openFileDlg_FileOk(object sender, CancelEventArgs e)
        {
            // 取得した文字列を選択したファイルパスに代入する
            editFilePath = openFileDlg.FileName;

            // 編集中のファイル名を代入する
            editFileName = openFileDlg.SafeFileName;

            // SafeFileName gives just the name, which readText uses as the window title.
            readText();
        }

        private void getFileName()
        {
            // Derives the display name from the path, for example notes.txt from
            // D:\work\notes.txt.
            editFileName = GetFileNameString(editFilePath, '\\');//editFilePathにはすでにテキストファイルの保存場所はわかっているので文字列を分解することでファイル名を取得する
        }

        private void readText()
        {
            // The title changes before reading, so it shows the new name even if the read fails.
            this.Text = editFileName; //テキストファイルを開くとウィンドウ名をファイル名に変更する

            try
            {
                // Setting Text fires TextChanged and marks the text dirty; setDirty(false) below
                // undoes that so a freshly opened file counts as saved.
                textBox1.Text = File.ReadAllText(editFilePath, Encoding.Default); //テキストファイルを読み取る
                textBox1.Select(0, 0);
                setDirty(false);
                // Settings are updated only after a successful read.
                Properties.Settings.Default.editFileName = editFileName; // ファイル名を保存
                Properties.Settings.Default.editFilePath = editFilePath; // ファイルパスを保存
                Properties.Settings.Default.Save(); // _settingsを保存
            }
            catch (Exception ex)
            {
                // ファイルを開くに失敗した時のメッセージ出力
                MessageBox.Show(this, ex.Message, "ファイル オープン", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Runs when the user confirms the save dialog: writes the text, then updates the title and
        /// stores the path and name so the next start reopens this file.
        /// </summary>
        private void saveFileDlg_FileOk(object sender, CancelEventArgs e)
        {
            // 保存場所を保存
            editFilePath = saveFileDlg.FileName;

            try
            {
                File.WriteAllText(editFilePath, textBox1.Text, Encoding.Default); // ファイルを保存する
                getFileName(); // 次の起動で開くファイルを保存したファイルにする
                this.Text = editFileName;
                Properties.Settings.Default.editFileName = editFileName; // ファイル名を保存
                Properties.Settings.Default.editFilePath = editFilePath; // ファイルパスを保存
                Properties.Settings.Default.Save(); // _settingsを保存
                setDirty(false);
                ShowSaveDateTime(); //保存した日時を表示
            }
            catch (Exception ex)
            {
                // 名前を付けて保存に失敗した時のメッセージ出力
                MessageBox.Show(this, ex.Message, "名前を付けて保存", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //やり直し
        private void menuUndo_Click(object sender, EventArgs e)
        {
            // A TextBox keeps one level of undo and a second Undo would restore the change;
            // clearing the buffer after Undo makes a second press do nothing.
            if (textBox1.CanUndo)
            {
                textBox1.Undo();
                textBox1.ClearUndo();
            }
        }

        //切り取り
        private void menuCut_Click(object sender, EventArgs e)
        {
            // Cut and Copy run only with a selection, so an empty selection leaves the clipboard
            // unchanged.
            if (textBox1.SelectedText != "")
                textBox1.Cut();
        }

        //コピー
        private void menuCopy_Click(object sender, EventArgs e)
        {
            if (textBox1.SelectedText != "")
            textBox1.Copy();
        }

        //貼り付け
        private void menuPaste_Click(object sender, EventArgs e)
        {
            // Pastes only when the clipboard holds text.
            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
                textBox1.Paste();
        }

        //削除
        private void menuDelete_Click(object sender, EventArgs e)
        {
            // Delete is a cut followed by clearing the clipboard, so the removed text is not kept
            // and whatever was on the clipboard before is gone too.
            textBox1.Cut();
            Clipboard.Clear();
        }

        //すべて選択
        private void menuAllSelect_Click(object sender, EventArgs e)
        {
            textBox1.SelectAll();
        }

        //検索処理
        private void menuFind_Click(object sender, EventArgs e)
        {
            // searchKani copies the quick search box and direction buttons into the fields so the
            // dialog opens with them as defaults.
            searchKani();
            this.searchForm = new searchForm(searchTextBox.Text, replaceWord, updownCheck, lgsmCheck, searchRun, monColor, searchMode.Find);
            this.searchForm.ShowDialog();
            // searchStart reads the dialog's choices back and runs the search if the user asked
            // for it.
            searchStart();
            fusenCount = true;
            // Counting is switched on with the window at the caret, the start of the match when
            // one was selected, so the next F3 continues from there.
            fusenStartIndex = textBox1.SelectionStart;
            textBox1.Focus();
        }

        //次を検索
        private void menuNext_Click(object sender, EventArgs e)
        {
            // Reuses the F3 branch of the key handler, which searches down.
            textBox1_KeyDown(textBox1, new KeyEventArgs(Keys.F3)); // F3と同じ下の検索
        }

        //置換
        private void menuReplace_Click(object sender, EventArgs e)
        {
            // Same flow as find, with the dialog in replace mode.
            searchKani();
            this.searchForm = new searchForm(searchTextBox.Text, replaceWord, updownCheck, lgsmCheck, searchRun, monColor, searchMode.Replace);
            this.searchForm.ShowDialog();
            searchStart();
            replaceWord = this.searchForm.as_replaceWord(); //置換文字列はやり直しで分断されるとうまくいかないのでここで取得。
            // The replace dialog appears only when the search left text selected and did not end
            // in a failed search.
            if (textBox1.SelectionLength > 0 && replaceCount == false) //置き換え出来る文字列があったら実行
            {
                this.replaceForm = new replaceForm(monColor);
                this.replaceForm.ShowDialog();
                _select = this.replaceForm.as_select();
                switch (_select)
                {
                    case replaceSelect.Yes:
                        // Assigning SelectedText replaces the selected match and leaves the caret
                        // after the inserted text.
                        textBox1.SelectedText = replaceWord;
                        break;
                    case replaceSelect.All:
                        // Each pass replaces the current selection and then searches again from
                        // the caret, which goes back before the replacement when searching up, so
                        // the replacement is never searched. The loop ends only when fusenSearch
                        // sets replaceCount after a search with no match.
                        while (replaceCount == false) { 
                            textBox1.SelectedText = replaceWord;
                            if (updownCheck == false) textBox1.SelectionStart -= replaceWord.Length; //上へ置換する時は置換した文字列の前から検索する
                            fusenCount = false; //カウントなしで検索させる
                            searchStart(); //検索実行
                        }
                        // Turns counting off so later searches start from the caret again.
                        countReset(); //置換が終わったらリセット
                        break;
                    default:
                        break;
                }
            }
            // As after a find, counting restarts at the caret so F3 continues after the last match
            // or replacement.
            fusenCount = true;
            fusenStartIndex = textBox1.SelectionStart;
            textBox1.Focus();

        }

        private void searchStart()
        {
            // Copies the dialog's word, direction, case option and run flag into the fields and
            // the quick search controls, so F3 and quick search reuse them.
            searchWord = this.searchForm.as_searchWord();
            updownCheck = this.searchForm.as_updownCheck();
            lgsmCheck = this.searchForm.as_lgsmCheck();
            searchRun = this.searchForm.as_searchRun();
            searchTextBox.Text = searchWord;
            if (updownCheck == false)
                upRadioButton.Checked = true;
            else if (updownCheck == true)
                downRadioButton.Checked = true;
            // The search runs only when the dialog was closed with a request to search; searchRun
            // is reset so nothing is carried into the next dialog.
            if (searchRun != false)
            {
                fusenSearch(searchWord, updownCheck); //検索を実行する
            }

            searchRun = false;

        }

        /*検索処理
         * findString 検索文字列
         * updown 検索方向
         * */
        private void fusenSearch(string findString, bool updown)
        {
            // Searches from the current window and selects the match, or shows a not-found
            // message. Trace with text abcabc, caret 0, word abc, counting off: F3 finds 0 and
            // moves the window to 3; F3 again finds 3; Shift+F3 then sets the window to the
            // selection start 3 and LastIndexOf from 2 finds 0.
            replaceCount = false; //置換処理に使用するカウントをリセット
            string channk = textBox1.Text;
            findStringLength = findString.Length;
            int monLength = textBox1.Text.Length;
            // The caret is read here, so the window follows the caret whenever counting is off.
            findPoint = textBox1.SelectionStart;
            if (!(fusenCount)) // カウントをしていない時は、固定位置に呼び出す。 
            {
                fusenStartIndex = findPoint; // スタートカウントを今のカーソル位置にあわせる。
            }
            else // カウント中は、検索文字列の位置によってスキップするように。
            {
                // f3Minus and f3Plus equal 1 only on the first press in a direction, after a
                // reversal, or after a failed search. In that case the window is moved past the
                // match that is currently selected (to its end going down, to its start going up)
                // so that match is not found again.
                if (updown == true && f3Minus == 1)
                {
                    fusenStartIndex = findPoint + findStringLength; // 次検索は、窓移動のとき、今のカーソル位置＋検索文字数分をスキップする（後ろからの検索）
                }
                if (updown == false && f3Plus == 1)
                {
                    fusenStartIndex = findPoint; // 前検索は、今のカーソル位置より前を検索する。（前からの検索）
                }
            }
            if (updown == true)
            {
                int highStartIndex;
                // A window past the end, for example after text was deleted, is limited to the
                // text length so IndexOf stays in range.
                if (fusenStartIndex <= monLength)
                {
                    highStartIndex = fusenStartIndex; //開始位置がテキストの長さ以下なら実行
                }
                else
                {
                    highStartIndex = monLength; //開始位置がテキストの長さを超える場合
                }
                findPoint = channk.IndexOf(findString, highStartIndex, lgsmCheck ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase); //検索スタート
            }
            if (updown == false)
            {
                int highStartIndex;
                // Only a match that ends before fusenStartIndex is found, so LastIndexOf searches
                // backwards from the character before it. The start is pulled back inside the
                // text, and a start with no room for the word before it finds nothing.
                if (fusenStartIndex > monLength)
                {
                    // Example: text length 10, word length 3, window 12 becomes 7, so the backward
                    // search starts at index 6.
                    fusenStartIndex = monLength - findStringLength; //開始位置がテキストの長さを超える場合
                }
                if (fusenStartIndex - findStringLength < 0) //開始位置から検索文字列を足すと０以下になる場合
                {
                    highStartIndex = -1; // 前に検索文字列が入らないので見つからない
                }
                else
                {
                    highStartIndex = fusenStartIndex - 1; // 開始位置の手前の文字から前へ検索する
                }
                findPoint = highStartIndex < 0 ? -1 : channk.LastIndexOf(findString, highStartIndex, lgsmCheck ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase); //検索スタート
            }
            if (findPoint == -1) //検索実行結果が-1（エラー）が表示されたら検索終了画面表示
            {
                // When the word searched for is the literal ★付箋文★ the message names 付箋文; any other
                // word gets the general message.
                if (findString == "★付箋文★")
                {
                    MessageBox.Show("「付箋文」が見つかりません。\nENTERキーを押してください。");
                }
                else
                {
                    MessageBox.Show("「検索文字列」が見つかりません。\nENTERキーを押してください。");
                }
                // Both counters at 1 mean the next press in either direction, while counting is
                // on, first moves the window past the current selection.
                replaceCount = true;
                f3Minus = 1;
                f3Plus = 1; //検索が見つかるまで実行をカウントして検索を繰り返さない
            }
            else if (findStringLength == 0)
            {
                // An empty word makes IndexOf return the start index instead of -1, so it is
                // caught here and reported as not found.
                MessageBox.Show("「検索文字列」が見つかりません。\nENTERキーを押してください。");
            }
            else
            {
                // The match is selected and scrolled into view.
                textBox1.Select(findPoint, findStringLength);
                textBox1.ScrollToCaret(); //ぜったい戻し
                // The window moves to the match start going up and to its end going down, so
                // repeated presses step through matches without finding the same one again.
                if (updown == false) fusenStartIndex = findPoint; else if (updown == true) fusenStartIndex = findPoint + findStringLength;
                fusenCount = true;

            }
        }

        //キーボード処理
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Compares the full key plus modifiers, so F3 and Shift+F3 are separate cases. Handled
            // is never set here, so every key, including the empty cases, still gets the text
            // box's normal handling.
            switch (e.KeyData)
            {
                //付箋文貼り付け
                case Keys.F1:
                case Keys.F | Keys.Alt:
                    // Paste(string) replaces the selection with the sticky word set through
                    // menuFusen_Click.
                    textBox1.Paste(fusenWord);
                    break;
                //時刻表示
                case Keys.F2:
                    // Inserts the current time as year/month/day hour:minute.
                    textBox1.Paste(DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                    break;
                //上の検索
                case Keys.F3 | Keys.Shift:
                    // Reversing from down to up zeroes both counters, so f3Plus starts again at 1
                    // and the window is moved past the current selection.
                    if (f3Minus > 0)
                    {
                        f3Plus = 0; //検索の向きが逆転した場合は逆向きのカウントを0に戻す。
                        f3Minus = 0;
                    }
                    f3Plus++; //前窓へカウント
                    // The word comes from the quick search box, which searchStart keeps in step
                    // with the dialog.
                    searchWord = searchTextBox.Text;
                    fusenSearch(searchWord, false); //検索を実行する
                    break;
                //下の検索
                case Keys.F3:
                case Keys.O | Keys.Alt:
                    // The same counter rule in the downward direction.
                    if (f3Plus > 0)
                    {
                        f3Plus = 0; //検索の向きが逆転した場合は逆向きのカウントを0に戻す。
                        f3Minus = 0;
                    }
                    f3Minus++; //次窓へカウント
                    searchWord = searchTextBox.Text;
                    fusenSearch(searchWord, true); //検索を実行する
                    break;
                case Keys.F4 | Keys.Shift:
                    break;
                case Keys.E | Keys.Alt:
                    textBox1.Paste(System.DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                    break;
                //貼り付け
                case Keys.F4:
                    // Same as the paste menu: only text on the clipboard is pasted.
                    if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
                        textBox1.Paste();
                    break;
                //下の検索（付箋文）
                case Keys.F5:
                case Keys.H | Keys.Alt:
                    // F5 searches for the sticky word instead of the quick search word and leaves
                    // the direction counters untouched.
                    fusenSearch(fusenWord, true); //検索を実行する
                    break;
                //上の検索（付箋文）
                case Keys.F5 | Keys.Shift:
                    fusenSearch(fusenWord, false); //検索を実行する
                    break;
                //文字サイズの反映
                case Keys.F6:
                // Re-applies the layout and spacing from the size label and the settings.
                case Keys.K | Keys.Alt:
                    mojiHenkou();
                    break;
                //文章情報表示
                case Keys.F7:
                case Keys.L | Keys.Alt:
                    mojisuCount();
                    break;
                //上へ連続スキップ
                case Keys.Left | Keys.Control | Keys.Alt:
                // Jumps to the very start or end of the text; moving the caret ends search
                // counting.
                case Keys.Home | Keys.Control | Keys.Alt:
                    textBox1.Select(0, 0);
                    textBox1.ScrollToCaret();
                    countReset();
                    break;
                //下へ連続スキップ
                case Keys.End | Keys.Control | Keys.Alt:
                case Keys.Right | Keys.Control | Keys.Alt:
                    textBox1.Select(textBox1.TextLength, 0);
                    textBox1.ScrollToCaret();
                    countReset();
                    break;
                //左へ連続スキップ
                case Keys.Left | Keys.Alt:
                    // Alt+Left and Alt+Right move within the current line to its start or end.
                    linehomeJump();
                    break;
                //右へ連続スキップ
                case Keys.Right | Keys.Alt:
                    lineendJump();
                    break;
                //だぶらないために空追加。特に意味なし。
                case Keys.I | Keys.Alt:
                    break;
                case Keys.J | Keys.Alt:
                    break;
                case Keys.Up | Keys.Control | Keys.Alt:
                    break;
                case Keys.Up | Keys.Alt:
                    break;
                case Keys.M | Keys.Alt:
                    break;
                case Keys.N | Keys.Alt:
                    break;
                case Keys.G | Keys.Alt:
                    break;
                //送り
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    // Arrow keys move the caret, so search counting is reset and the idle
                    // countdown restarts.
                    countReset(); //送りの際、検索カウントを初期化する。

                    resetSleep(); //送りが行われたらスリープ時間を更新する。
                    break;
                default:
                    break;
            }
        }    

        /// <summary>
        /// Moves the caret to just before the next CR at or after the caret, the end of the current
        /// line, or to the end of the text on the last line.
        /// </summary>
        private void lineendJump()
        {
            try
            {
                int l = textBox1.Text.IndexOf("\r\n",textBox1.SelectionStart); // mon.indexof 改行が始まる数を図る
                // A caret already on the CR stays there, since IndexOf starts at the caret itself.
                if (l >= 0 && l < textBox1.TextLength)
                {
                    textBox1.SelectionStart = l; //行末へ進む
                }
                else
                {
                    textBox1.SelectionStart = textBox1.TextLength;
                }
                textBox1.SelectionLength = 0;
                textBox1.ScrollToCaret(); //ぜったい戻し
            }
            catch
            {
                // If anything throws, the caret goes to the end of the text.
                textBox1.SelectionStart = textBox1.TextLength;
            }
            countReset();
        }

        /// <summary>
        /// Moves the caret to the start of the current line, two past the previous CRLF, or to 0 on
        /// the first line.
        /// </summary>
        private void linehomeJump()
        {
            try
            {
                // Only a pair ending before the caret is found; with the caret at 0 the start
                // index is -1, and whether that throws or returns -1 the caret ends at 0.
                int l = textBox1.Text.LastIndexOf("\r\n", textBox1.SelectionStart - 1); // mon.indexof 改行が始まる数を図る
                // A pair at index 0 is treated as no pair, so the caret goes to 0 rather than 2.
                if (l > 0)
                {
                    textBox1.SelectionStart = l + 2; //文頭へ戻る
                } else
                {
                    textBox1.SelectionStart = 0;
                }
                textBox1.SelectionLength = 0;
                textBox1.ScrollToCaret(); //ぜったい戻し
            }
            catch
            {
                textBox1.SelectionStart = 0;
            }
            countReset();
        }

        //クリック時にカウントを初期化
        private void textBox1_Click(object sender, EventArgs e)
        {
            // A click can move the caret, so counting ends and the idle countdown restarts.
            countReset();
            resetSleep();
        }

        /// <summary>
        /// Quick search: reads the box and direction buttons, then searches once from the current
        /// state.
        /// </summary>
        private void searchButton_Click(object sender, EventArgs e)
        {
            searchKani();
            fusenSearch(searchWord, updownCheck); //検索を実行する
            textBox1.Focus();
        }

        /// <summary>
        /// Direction follows whichever radio button is checked; if neither is, the previous
        /// direction stays.
        /// </summary>
        private void searchKani()
        {
            searchWord = searchTextBox.Text; //簡易窓の検索ワードを取得
            if (downRadioButton.Checked == true)
            {
                updownCheck = true;
            }
            if (upRadioButton.Checked == true)
            {
                updownCheck = false;
            }
        }

        private void menuHaikei_Click(object sender, EventArgs e)
        {
            // After the dialog closes, haikeiHenkou applies whatever haikeiLabel now says.
            haikeiSentaku();
            haikeiHenkou();
        }

        private void haikeiButton_Click(object sender, EventArgs e)
        {
            haikeiSentaku();
            haikeiHenkou();
            textBox1.Focus();
        }

        /// <summary>
        /// The dialog is given haikeiLabel itself; haikeiHenkou reads the label's text after it
        /// closes.
        /// </summary>
        private void haikeiSentaku()
        {
            haikeiColor = new haikei(haikeiLabel);
            haikeiColor.ShowDialog();
        }

        /// <summary>
        /// Applies one of two color schemes to the editor and password controls from haikeiLabel's
        /// text and records it in monColor as 0 or 1; any other text changes nothing. The password
        /// label and panel get the editor's colors reversed.
        /// </summary>
        private void haikeiHenkou()
        {
            switch (haikeiLabel.Text) { 
                case "背景を白":
                    textBox1.BackColor = System.Drawing.Color.FromArgb(0xD3, 0xE0, 0xCB);
                    textBox1.ForeColor = System.Drawing.Color.Black;
                    passTextBox.BackColor = System.Drawing.Color.FromArgb(0xD3, 0xE0, 0xCB);
                    passTextBox.ForeColor = System.Drawing.Color.Black;
                    passLabel.ForeColor = Color.FromArgb(0xD3, 0xE0, 0xCB);
                    passLabel.BackColor = Color.Black;
                    passPanel.BackColor = Color.Black;
                    haikeiLabel.Text = "背景を白";
                    monColor = 0;
                    break;
                case "背景を黒":
                    textBox1.BackColor = System.Drawing.Color.Black;
                    textBox1.ForeColor = System.Drawing.Color.FromArgb(0xD3, 0xE0, 0xCB);
                    passTextBox.BackColor = System.Drawing.Color.Black;
                    passTextBox.ForeColor = Color.FromArgb(0xD3, 0xE0, 0xCB);
                    passLabel.ForeColor = Color.Black;
                    passLabel.BackColor = Color.FromArgb(0xD3, 0xE0, 0xCB);
                    passPanel.BackColor = Color.FromArgb(0xD3, 0xE0, 0xCB);
                    haikeiLabel.Text = "背景を黒";
                    monColor = 1;
                    break;
            }
        }

        /// <summary>
        /// The dialog receives the current scheme and sizeLabel itself; mojiHenkou reads the
        /// label's text after it closes.
        /// </summary>
        private void mojisizeSentaku()
        {
            monSize = new mojiSize(monColor,sizeLabel);
            monSize.ShowDialog();
        }

        private void hyoujiButton_Click(object sender, EventArgs e)
        {
            resetSleep();
            mojisizeSentaku();
            mojiHenkou();
            textBox1.Focus();
        }

        private void menuMojiSize_Click(object sender, EventArgs e)
        {
            mojisizeSentaku();
            mojiHenkou();
        }

        /// <summary>
        /// Maps the layout text to a font size, box width and box height, taking heights from
        /// betweenChange. Example: 20文字、12行 with spacing 1 gives a 16.75-point font and a 450 by
        /// 260 box.
        /// </summary>
        private void mojiHenkou()
        {
            float mfont = 0;
            int monx = 0, mony = 0;
            mojiLabel = sizeLabel.Text;
            // Heights are refreshed first so a spacing change is picked up here.
            betweenChange();
            switch (mojiLabel) {
                case "26文字、17行":
                    mfont = 12.75F;
                    monx = 478;
                    mony = textHeight;
                    break;
                case "20文字、12行":
                    mfont = 16.75F;
                    monx = 450;
                    mony = textHeight2;
                    break;
                case "13文字、8行":
                    mfont = 26.25F;
                    monx = 478;
                    mony = textHeight3;
                    break;
            }
            textBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", mfont, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);//高さ=Height 幅=width
            // Only the size changes; the box keeps its position.
            textBox1.Size = new Size(monx, mony);
        }

        private void menuVersion_Click(object sender, EventArgs e)
        {
            this.versionForm = new versionForm(monColor);
            this.versionForm.ShowDialog();
        }

        private void menuTimeStump_Click(object sender, EventArgs e)
        {
            textBox1.Paste(System.DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
        }

        private void menuMojisu_Click(object sender, EventArgs e)
        {
            mojisuCount();
        }

        /// <summary>
        /// Shows two counts: characters without CR and LF, and the Shift_JIS byte size of the whole
        /// text with line breaks. Example: あa plus CRLF gives 2 characters and 5 bytes.
        /// </summary>
        private void mojisuCount()
        {
            string monN = textBox1.Text;
            int monNnoSu = 0;
            monN = monN.Replace("\r", "");
            monN = monN.Replace("\n", "");
            monNnoSu = monN.Length;
            string mon = textBox1.Text;
            Encoding enc = Encoding.GetEncoding("Shift_JIS");

            int bytecnt = enc.GetByteCount(mon);
            this.mojisuForm = new mojisuForm(monNnoSu,monColor, bytecnt);
            this.mojisuForm.ShowDialog();
        }

        private void searchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    // Handled keeps Enter from being processed further by the search box; the
                    // search runs and focus returns to the editor.
                    e.Handled = true;
                    searchKani();
                    fusenSearch(searchWord, updownCheck); //検索を実行する
                    textBox1.Focus();
                    break;
                default:
                    break;
            }
        }

        private void menuFusen_Click(object sender, EventArgs e)
        {
            this.fusenForm = new fusenForm(monColor, fusenWord);
            this.fusenForm.ShowDialog();
            // The sticky word becomes whatever the dialog returns; FormClosing saves it.
            fusenWord = this.fusenForm.fusenAnswer();
        }

        /// <summary>
        /// After a fresh drive scan finds both drives and the user confirms, starts the
        /// pomeraCopy.exe that driveGet found, waits for it to exit, then pastes the clipboard at
        /// the caret.
        /// </summary>
        private void pomeLink()
        {
            pomeraCheck();
            // Substring(3, 14) takes the 14 characters after a three-character drive root, so
            // E:\pomeraCopy.exe yields pomeraCopy.exe.
            if (openFile != null && (openFile.Substring(3,14) == "pomeraCopy.exe") && pomeraDrive != null&& sdDrive != null)
            {
                DialogResult confirmResult = MessageBox.Show("pomeraドライブ： " + pomeraDrive + "\nmicroSDドライブ： " + sdDrive + "\npomeraCopyを起動し、最新の編集データを貼り付けます。", "pomeraリンク", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (confirmResult == DialogResult.Yes)
                {
                    Process p = Process.Start(openFile);
                    // WaitForExit blocks this window until the tool closes, so the paste runs only
                    // afterwards.
                    p.WaitForExit();
                    textBox1.Paste();
                }
            }
            else
            {
                MessageBox.Show("「pomeraCopy.exe」が検出されませんでした。");
            }
        }

        /// <summary>
        /// Scans each logical drive's root for pomeraCopy.exe. On a hit that drive becomes
        /// pomeraDrive and the next listed drive becomes sdDrive; a later hit overwrites an earlier
        /// one. Example: drives C, E, F with the tool on E give E and F.
        /// </summary>
        private void driveGet()
        {
            int i = 0;
            pomeraDrive = null;
            sdDrive = null; //初期化
            //自身のPCのドライブ名を取得する
            string[] drives = Environment.GetLogicalDrives();
            foreach (string drive in drives)
            {
                try
                {
                    // i counts the loop, so drives[i] is the same drive as drive; an IOException,
                    // such as from a drive that is not ready, skips that drive.
                    string[] files = Directory.GetFiles(drives[i], "pomeraCopy.exe", SearchOption.TopDirectoryOnly);
                    foreach (string fileName in files)
                    {
                        openFile = fileName;
                        pomeraDrive = drive; //pomera名を取得
                        try
                        {
                            sdDrive = drives[i + 1];  //データのCドライブ
                        }
                        catch (IndexOutOfRangeException)
                        {
                            // With the tool on the last drive there is no next entry, so sdDrive
                            // becomes なし, which pomeraCheck still treats as found.
                            sdDrive = "なし";
                        }
                    }
                }
                catch (IOException)
                {
                }
                i++;
            }
        }

        private void menuPomeLink_Click(object sender, EventArgs e)
        {
            pomeLink();
        }

        private void menuMojiP_Click(object sender, EventArgs e)
        {
            // Starts the Windows Character Map.
            Process.Start("charmap.exe");
        }

        private void menuDateTime_Click(object sender, EventArgs e)
        {
            // Opens the Date and Time control panel item.
            Process.Start("timedate.cpl");
        }

        private void menuCalender_Click(object sender, EventArgs e)
        {
            this.calenderForm = new calenderForm(monColor);
            this.calenderForm.ShowDialog();
        }

        /// <summary>
        /// The backup is written before the settings are saved, and dirtyFlag is stored so the next
        /// start knows whether to restore it.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            //バックアップを作る
            backupFile();


            // 終了時に現在のWindow状態を保存する
            Properties.Settings.Default.fusenWord = fusenWord; //付箋文を保存
            Properties.Settings.Default.mojiLabel = mojiLabel; //文字の設定を保存
            Properties.Settings.Default.monColor = monColor; //モノクロフラグ
            Properties.Settings.Default.dirtyFlag = dirtyFlag; //バックアップフラグ
            Properties.Settings.Default.endSetTime = endSetTime; //スリープ時間
            Properties.Settings.Default.passWord = passWord; //パスワード
            Properties.Settings.Default.textBetween = textBetween; //行間
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Writes the text to text~.tmp beside the executable only when there are unsaved changes;
        /// I/O and access errors are swallowed, so no backup exists then.
        /// </summary>
        private void backupFile()
        {
            if (dirtyFlag == true) //未保存の表記がある場合、exeと同じ場所にtempファイルを保存する。
            {
                //exeパスを取得
                try
                {
                    String exe_path = Application.ExecutablePath;
                    String dir_path = System.IO.Path.GetDirectoryName(exe_path);
                    dir_path = dir_path + @"\text~.tmp";
                    File.WriteAllText(dir_path, textBox1.Text, Encoding.Default);
                }
                catch (System.IO.IOException)
                {
                }
                catch (UnauthorizedAccessException) //exeの場所に書き込めない場合
                {
                }
            }
        }

        /// <summary>
        /// Turning counting off makes the next search start at the caret; zeroing both counters
        /// makes the next F3 in either direction count as the first.
        /// </summary>
        private void countReset()
        {
            fusenCount = false; //カウントを戻す。
            f3Plus = 0; //検索回数をリセットする。
            f3Minus = 0;

        }
        #region アラーム。一定時間経つとテキストボックスを非表示にする
        /// <summary>
        /// Ticks once per second (Interval 1000), so endTime is in seconds. When the count reaches
        /// endTime the timer stops, focus leaves the editor, the menus and quick search are
        /// disabled and the text is drawn in its background color.
        /// </summary>
        private void timerForm1_Tick(object sender, EventArgs e)
        {
            nowTime++;
            if (endTime == nowTime)
            {
                timerForm1.Stop();
                // Focus moves to a button so that coming back to the editor raises its Enter
                // event, which calls resetSleep.
                haikeiButton.Focus();
                menuStrip1.Enabled = false;
                passPanel.Visible = false;
                searchTextBox.Enabled = false; //簡易検索窓もカバーを書ける。
                upRadioButton.Enabled = false;
                downRadioButton.Enabled = false;
                searchButton.Enabled = false;
                sleepFlag = true;
                // Equal fore and back colors hide the text without changing it; haikeiHenkou later
                // restores the normal colors.
                switch (haikeiLabel.Text)
                {
                    case "背景を白":
                        textBox1.BackColor = System.Drawing.Color.FromArgb(0xD3, 0xE0, 0xCB);
                        textBox1.ForeColor = System.Drawing.Color.FromArgb(0xD3, 0xE0, 0xCB);
                        break;
                    case "背景を黒":
                        textBox1.BackColor = System.Drawing.Color.Black;
                        textBox1.ForeColor = System.Drawing.Color.Black;
                        break;
                }
            }
        }

        /// <summary>
        /// passwordInput either shows the password panel or unlocks the controls, haikeiHenkou
        /// makes the text readable again, and timerStart begins a new countdown. The panel has the
        /// editor's position and size, covering it while the password is asked.
        /// </summary>
        private void resetSleep()
        {
            passwordInput();
            haikeiHenkou();
            timerStart();
        }

        private void timerStart()
        {
            // Maps the setting to seconds: 1 gives 60, 3 gives 300, 8 gives 3600, and 0 means no
            // limit. Values outside 0 to 8 keep the previous endTime.
            switch (endSetTime)
            {
                case 0:
                    //OFF
                    endTime = 0;
                    break;
                case 1:
                    //１分
                    endTime = 60;
                    break;
                case 2:
                    //３分
                    endTime = 180; //３分
                    break;
                case 3:
                    //５分
                    endTime = 300;
                    break;
                case 4:
                    //１０分
                    endTime = 600;
                    break;
                case 5:
                    //１５分
                    endTime = 900;
                    break;
                case 6:
                    //３０分
                    endTime = 1800;
                    break;
                case 7:
                    //４５分
                    endTime = 2700;
                    break;
                case 8:
                    //１時間
                    endTime = 3600;
                    break;
            }
            // The count restarts on every call, so any activity that reaches here postpones the
            // lock.
            nowTime = 0;
            // With the setting at 0 the timer is not started here.
            if (endSetTime != 0)
            {
                timerForm1.Start();
            }
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            resetSleep();
        }

        private void menuItemFile_Click(object sender, EventArgs e)
        {
            resetSleep();
        }

        private void menuPoweroff_Click(object sender, EventArgs e)
        {
            this.poweroffForm = new poweroffForm(endSetTime,monColor);
            this.poweroffForm.ShowDialog();
            // The new setting takes effect at once through timerStart.
            endSetTime = this.poweroffForm.as_endSetTime();
            timerStart();
        }

        #endregion

        private void menuJump_Click(object sender, EventArgs e)
        {
            // The last line number is offered again as the default.
            this.jumpForm = new jumpForm(lineCount, monColor);
            this.jumpForm.ShowDialog();
            lineCount = this.jumpForm.as_lineCount();
            lineJump();

        }

        private void lineJump()
        {
            int i = 0;
            if (lineCount == 0)
            {
                i = 1; //0を指定した場合は１行目を指定したものとして処理。
            }
            textBox1.Select(0, 0);
            for (int j = 1; j <= lineCount + i; j++)
            {
                lineendJump();
                if (textBox1.TextLength > textBox1.SelectionStart)
                {
                    // Stepping one past the CR leaves the caret inside the break, so the next
                    // lineendJump finds the following line's break.
                    textBox1.Select(textBox1.SelectionStart + 1, 0);
                }
                else
                {
                    break;
                }
            }
            // Returning to the line start puts the caret at the start of the target line.
            linehomeJump();
        }

        private void menuMainData_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a new Explorer window on the shell folder named by the identifier;
                // menuSdData runs this same handler.
                Process.Start("explorer.exe", "/n,::{20D04FE0-3AEA-1069-A2D8-08002B30309D}");
            }
            catch
            {
                MessageBox.Show("指定したドライブを開けません。\npomeraの接続を確認してください");
            }
        }

        private void menuMemoryFormat_Click(object sender, EventArgs e)
        {
            // Opens the pomera folder on the detected pomera drive in Explorer.
            openFolder(pomeraDrive);
        }

        private void menuSDFormat_Click(object sender, EventArgs e)
        {
            openFolder(sdDrive);
        }

        private void openFolder(string driveName)
        {
            // This builds an explorer argument like "/n,E:\pomera" (or "/n,/p/pomera") that opens
            // the pomera folder on the given drive.
            string c = @"/n,";
            string csubFolder = System.IO.Path.Combine(driveName, "pomera");
            string cAll = c + csubFolder;
            try
            {
                Process.Start("explorer.exe", cAll);
            }
            catch
            {
                MessageBox.Show(driveName + @" ドライブを開けません。" + "\npomeraの接続を確認してください", "pomeditor");
            }
        }

        private void passwordMenu_Click(object sender, EventArgs e)
        {
            this.passwordForm = new passwordForm(monColor, passWord);
            this.passwordForm.ShowDialog();
            // passwordInput asks for this password only when it is not empty.
            passWord = this.passwordForm.as_passWord();
        }

        /// <summary>
        /// Shows the password panel and focuses its box when a password is set and the screen was
        /// locked; otherwise re-enables the menus and quick search and clears the lock flag.
        /// </summary>
        private void passwordInput()
        {
            if (passWord != "" && sleepFlag == true)
            {
                passPanel.Visible = true;
                passTextBox.Select();
            }
            else
            {
                menuEnabled();
                sleepFlag = false;
            }
        }

        private void passTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            string inputPass = passTextBox.Text;
            switch (e.KeyData)
            {
                case Keys.Enter:
                    // A match hides the panel, restores the controls, resets the prompt and clears
                    // the box; a wrong entry shows the error prompt and keeps the lock.
                    if (inputPass == passWord)
                    {
                        passPanel.Visible = false;
                        menuEnabled();
                        sleepFlag = false;
                        passLabel.Text = "パスワードが設定されています。\n\nパスワードを入力してください。";
                        passTextBox.Clear();
                        textBox1.Select();
                    }
                    else
                    {
                        passLabel.Text = "パスワードが間違っています。\n\n正しいパスワードを入力してください。";
                        passTextBox.Clear();
                        sleepFlag = true;
                    }
                    break;
                default:
                    break;
            }
        }

        private void passTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only ASCII digits, letters and Backspace reach the box; every other character is
            // dropped, and the box holds at most 8 characters.
            if (('0' <= e.KeyChar && e.KeyChar <= '9') || 
                'a' <= e.KeyChar && e.KeyChar <= 'z' || 
                'A' <= e.KeyChar && e.KeyChar <= 'Z' || 
                e.KeyChar == 0x08)      //BackSpace)
            {
                //入力可能。英数字とBackSpace
            }
            else
            {
                //入力不可能。入力文字をキャンセル
                e.Handled = true;
            }
        }

        /// <summary>
        /// Re-enables the menu and quick search controls that the tick handler disabled; the
        /// password panel is left as it is.
        /// </summary>
        private void menuEnabled()
        {
            menuStrip1.Enabled = true;
            searchTextBox.Enabled = true;
            upRadioButton.Enabled = true;
            downRadioButton.Enabled = true;
            searchButton.Enabled = true;  
        }

        private void filecopyMenu_Click(object sender, EventArgs e)
        {
            // The copy, move, delete and rename menus all run this handler, which opens the pomera
            // folder on both drives in Explorer.
            openFolder(pomeraDrive);
            openFolder(sdDrive);
        }

        private void betweenMenu_Click(object sender, EventArgs e)
        {
            this.betweenForm = new betweenForm(monColor, textBetween);
            this.betweenForm.ShowDialog();
            textBetween = this.betweenForm.as_textBetween();
            // mojiHenkou calls betweenChange, so the new spacing resizes the box at once.
            mojiHenkou();
        }

        /// <summary>
        /// Sets box heights for the three layouts from the spacing choice; for example the 26文字
        /// layout goes from 299 at setting 0 to 250 at setting 2. Other values keep the last
        /// heights.
        /// </summary>
        private void betweenChange()
        {
            switch (textBetween) {
                case 0: //標準
                    textHeight = 299;
                    textHeight2 = 280;
                    textHeight3 = 299;
                    break;
                case 1: //間隔減い目
                    textHeight = 265;
                    textHeight2 = 260;
                    textHeight3 = 290;
                    break;
                case 2: //間隔小
                    textHeight = 250;
                    textHeight2 = 250;
                    textHeight3 = 270;
                    break;
            }
        }

        private void inputstyleMenu_Click(object sender, EventArgs e)
        {
            // The four dictionary menu items also run this handler; it starts control with
            // intl.cpl and the arguments shown.
            Process.Start(@"control","intl.cpl,,1");
        }

        #region ドロップ開き
        private void textBox1_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag effect is allowed, so any dragged item can be dropped.
            e.Effect = System.Windows.Forms.DragDropEffects.All;
        }

        /// <summary>
        /// Each dropped file goes through the save prompt and then replaces the text, so with
        /// several files the last one stays open.
        /// </summary>
        private void textBox1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //ドロップされたすべてのファイル名を取得する
                string[] fileName = (string[])e.Data.GetData(DataFormats.FileDrop);
                //ドロップされたすべてのファイルを開く
                foreach (string fileName1 in fileName)
                {
                    choice = confirmDestructionText("ファイルを開く", "すでにファイルが開かれています。\n\n編集中のファイルを保存しますか？");
                    shinki(choice);
                    // After shinki, choice is OK when the save dialog saved, No when nothing
                    // needed saving or the user declined, and Cancel when either prompt was
                    // cancelled; only Cancel skips the file.
                    if (choice == DialogResult.OK || choice == DialogResult.Yes || choice == DialogResult.No)
                    {
                        editFilePath = fileName1;
                        getFileName();
                        readText();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container holding the timer before the base form cleans up.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.filecopyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.filemoveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.filedeleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.filechangeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHenshu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEnd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemHenshu = new System.Windows.Forms.ToolStripMenuItem();
            this.元に戻すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMojiP = new System.Windows.Forms.ToolStripMenuItem();
            this.menuJump = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAllSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTimeStump = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFind = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNext = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReplace = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDayMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCalender = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDateTime = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemShoshiki = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFusen = new System.Windows.Forms.ToolStripMenuItem();
            this.inputstyleMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMojiSize = new System.Windows.Forms.ToolStripMenuItem();
            this.betweenMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMojisu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDictionary = new System.Windows.Forms.ToolStripMenuItem();
            this.dictourokuMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dicutilityMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMainData = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMemoryFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSdData = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSDFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPoweroff = new System.Windows.Forms.ToolStripMenuItem();
            this.passwordMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHaikei = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPomeLink = new System.Windows.Forms.ToolStripMenuItem();
            this.menuVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.haikeiButton = new System.Windows.Forms.Button();
            this.hyoujiButton = new System.Windows.Forms.Button();
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.searchButton = new System.Windows.Forms.Button();
            this.upRadioButton = new System.Windows.Forms.RadioButton();
            this.downRadioButton = new System.Windows.Forms.RadioButton();
            this.sizeLabel = new System.Windows.Forms.Label();
            this.haikeiLabel = new System.Windows.Forms.Label();
            this.timerForm1 = new System.Windows.Forms.Timer(this.components);
            this.passPanel = new System.Windows.Forms.Panel();
            this.passLabel = new System.Windows.Forms.Label();
            this.passTextBox = new System.Windows.Forms.TextBox();
            this.dicexportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dicimportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.passPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(224)))), ((int)(((byte)(203)))));
            this.textBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12.75F);
            this.textBox1.ForeColor = System.Drawing.Color.Black;
            this.textBox1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBox1.Location = new System.Drawing.Point(32, 27);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(478, 299);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox1_DragDrop);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Click += new System.EventHandler(this.textBox1_Click);
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBox1_DragEnter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(207, 350);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "pomeditor";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Black;
            this.menuStrip1.Enabled = false;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile,
            this.menuItemHenshu,
            this.menuItemSearch,
            this.menuItemDayMonth,
            this.menuItemShoshiki,
            this.menuItemDictionary,
            this.menuItemSetting});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(542, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Click += new System.EventHandler(this.menuItemFile_Click);
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuNew,
            this.menuOpen,
            this.menuSave,
            this.mnuSaveAdd,
            this.filecopyMenu,
            this.filemoveMenu,
            this.filedeleteMenu,
            this.filechangeMenu,
            this.menuHenshu,
            this.menuEnd});
            this.menuItemFile.ForeColor = System.Drawing.Color.White;
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Size = new System.Drawing.Size(51, 20);
            this.menuItemFile.Text = "ファイル";
            // 
            // menuNew
            // 
            this.menuNew.Name = "menuNew";
            this.menuNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.menuNew.ShowShortcutKeys = false;
            this.menuNew.Size = new System.Drawing.Size(155, 22);
            this.menuNew.Text = "新規作成";
            this.menuNew.Click += new System.EventHandler(this.menuNew_Click);
            // 
            // menuOpen
            // 
            this.menuOpen.Name = "menuOpen";
            this.menuOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.menuOpen.ShowShortcutKeys = false;
            this.menuOpen.Size = new System.Drawing.Size(155, 22);
            this.menuOpen.Text = "開く";
            this.menuOpen.Click += new System.EventHandler(this.menuOpen_Click);
            // 
            // menuSave
            // 
            this.menuSave.Name = "menuSave";
            this.menuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menuSave.ShowShortcutKeys = false;
            this.menuSave.Size = new System.Drawing.Size(155, 22);
            this.menuSave.Text = "上書き保存";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
            // 
            // mnuSaveAdd
            // 
            this.mnuSaveAdd.Name = "mnuSaveAdd";
            this.mnuSaveAdd.Size = new System.Drawing.Size(155, 22);
            this.mnuSaveAdd.Text = "名前をつけて保存";
            this.mnuSaveAdd.Click += new System.EventHandler(this.menuSaveAdd_Click);
            // 
            // filecopyMenu
            // 
            this.filecopyMenu.Enabled = false;
            this.filecopyMenu.Name = "filecopyMenu";
            this.filecopyMenu.Size = new System.Drawing.Size(155, 22);
            this.filecopyMenu.Text = "ファイルのコピー";
            this.filecopyMenu.Click += new System.EventHandler(this.filecopyMenu_Click);
            // 
            // filemoveMenu
            // 
            this.filemoveMenu.Enabled = false;
            this.filemoveMenu.Name = "filemoveMenu";
            this.filemoveMenu.Size = new System.Drawing.Size(155, 22);
            this.filemoveMenu.Text = "ファイルの移動";
            this.filemoveMenu.Click += new System.EventHandler(this.filecopyMenu_Click);
            // 
            // filedeleteMenu
            // 
            this.filedeleteMenu.Enabled = false;
            this.filedeleteMenu.Name = "filedeleteMenu";
            this.filedeleteMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.filedeleteMenu.ShowShortcutKeys = false;
            this.filedeleteMenu.Size = new System.Drawing.Size(155, 22);
            this.filedeleteMenu.Text = "ファイルの削除";
            this.filedeleteMenu.Click += new System.EventHandler(this.filecopyMenu_Click);
            // 
            // filechangeMenu
            // 
            this.filechangeMenu.Enabled = false;
            this.filechangeMenu.Name = "filechangeMenu";
            this.filechangeMenu.Size = new System.Drawing.Size(155, 22);
            this.filechangeMenu.Text = "ファイル名の変更";
            this.filechangeMenu.Click += new System.EventHandler(this.filecopyMenu_Click);
            // 
            // menuHenshu
            // 
            this.menuHenshu.Name = "menuHenshu";
            this.menuHenshu.Size = new System.Drawing.Size(155, 22);
            this.menuHenshu.Text = "編集終了";
            this.menuHenshu.Click += new System.EventHandler(this.menuHenshu_Click);
            // 
            // menuEnd
            // 
            this.menuEnd.Name = "menuEnd";
            this.menuEnd.Size = new System.Drawing.Size(155, 22);
            this.menuEnd.Text = "電源オフ";
            this.menuEnd.Click += new System.EventHandler(this.menuEnd_Click);
            // 
            // menuItemHenshu
            // 
            this.menuItemHenshu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.元に戻すToolStripMenuItem,
            this.menuCut,
            this.コピーToolStripMenuItem,
            this.menuPaste,
            this.削除ToolStripMenuItem,
            this.menuMojiP,
            this.menuJump,
            this.menuAllSelect,
            this.menuTimeStump});
            this.menuItemHenshu.ForeColor = System.Drawing.Color.White;
            this.menuItemHenshu.Name = "menuItemHenshu";
            this.menuItemHenshu.Size = new System.Drawing.Size(41, 20);
            this.menuItemHenshu.Text = "編集";
            // 
            // 元に戻すToolStripMenuItem
            // 
            this.元に戻すToolStripMenuItem.Name = "元に戻すToolStripMenuItem";
            this.元に戻すToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.元に戻すToolStripMenuItem.ShowShortcutKeys = false;
            this.元に戻すToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.元に戻すToolStripMenuItem.Text = "元に戻す";
            this.元に戻すToolStripMenuItem.Click += new System.EventHandler(this.menuUndo_Click);
            // 
            // menuCut
            // 
            this.menuCut.Name = "menuCut";
            this.menuCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.menuCut.ShowShortcutKeys = false;
            this.menuCut.Size = new System.Drawing.Size(152, 22);
            this.menuCut.Text = "切り取り";
            this.menuCut.Click += new System.EventHandler(this.menuCut_Click);
            // 
            // コピーToolStripMenuItem
            // 
            this.コピーToolStripMenuItem.Name = "コピーToolStripMenuItem";
            this.コピーToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.コピーToolStripMenuItem.ShowShortcutKeys = false;
            this.コピーToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.コピーToolStripMenuItem.Text = "コピー";
            this.コピーToolStripMenuItem.Click += new System.EventHandler(this.menuCopy_Click);
            // 
            // menuPaste
            // 
            this.menuPaste.Name = "menuPaste";
            this.menuPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.menuPaste.ShowShortcutKeys = false;
            this.menuPaste.Size = new System.Drawing.Size(152, 22);
            this.menuPaste.Text = "貼り付け";
            this.menuPaste.Click += new System.EventHandler(this.menuPaste_Click);
            // 
            // 削除ToolStripMenuItem
            // 
            this.削除ToolStripMenuItem.Name = "削除ToolStripMenuItem";
            this.削除ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.削除ToolStripMenuItem.Text = "削除";
            this.削除ToolStripMenuItem.Click += new System.EventHandler(this.menuDelete_Click);
            // 
            // menuMojiP
            // 
            this.menuMojiP.Name = "menuMojiP";
            this.menuMojiP.Size = new System.Drawing.Size(152, 22);
            this.menuMojiP.Text = "文字パレット";
            this.menuMojiP.Click += new System.EventHandler(this.menuMojiP_Click);
            // 
            // menuJump
            // 
            this.menuJump.Name = "menuJump";
            this.menuJump.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.menuJump.ShowShortcutKeys = false;
            this.menuJump.Size = new System.Drawing.Size(152, 22);
            this.menuJump.Text = "行指定ジャンプ";
            this.menuJump.Click += new System.EventHandler(this.menuJump_Click);
            // 
            // menuAllSelect
            // 
            this.menuAllSelect.Name = "menuAllSelect";
            this.menuAllSelect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.menuAllSelect.ShowShortcutKeys = false;
            this.menuAllSelect.Size = new System.Drawing.Size(152, 22);
            this.menuAllSelect.Text = "すべて選択";
            this.menuAllSelect.Click += new System.EventHandler(this.menuAllSelect_Click);
            // 
            // menuTimeStump
            // 
            this.menuTimeStump.Name = "menuTimeStump";
            this.menuTimeStump.Size = new System.Drawing.Size(152, 22);
            this.menuTimeStump.Text = "日付と時刻";
            this.menuTimeStump.Click += new System.EventHandler(this.menuTimeStump_Click);
            // 
            // menuItemSearch
            // 
            this.menuItemSearch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFind,
            this.menuNext,
            this.menuReplace});
            this.menuItemSearch.ForeColor = System.Drawing.Color.White;
            this.menuItemSearch.Name = "menuItemSearch";
            this.menuItemSearch.Size = new System.Drawing.Size(41, 20);
            this.menuItemSearch.Text = "検索";
            // 
            // menuFind
            // 
            this.menuFind.Name = "menuFind";
            this.menuFind.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.menuFind.ShowShortcutKeys = false;
            this.menuFind.Size = new System.Drawing.Size(152, 22);
            this.menuFind.Text = "検索";
            this.menuFind.Click += new System.EventHandler(this.menuFind_Click);
            // 
            // menuNext
            // 
            this.menuNext.Name = "menuNext";
            this.menuNext.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.O)));
            this.menuNext.ShowShortcutKeys = false;
            this.menuNext.Size = new System.Drawing.Size(152, 22);
            this.menuNext.Text = "次を検索";
            this.menuNext.Click += new System.EventHandler(this.menuNext_Click);
            // 
            // menuReplace
            // 
            this.menuReplace.Name = "menuReplace";
            this.menuReplace.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.menuReplace.ShowShortcutKeys = false;
            this.menuReplace.Size = new System.Drawing.Size(152, 22);
            this.menuReplace.Text = "置換";
            this.menuReplace.Click += new System.EventHandler(this.menuReplace_Click);
            // 
            // menuItemDayMonth
            // 
            this.menuItemDayMonth.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCalender,
            this.menuDateTime});
            this.menuItemDayMonth.ForeColor = System.Drawing.Color.White;
            this.menuItemDayMonth.Name = "menuItemDayMonth";
            this.menuItemDayMonth.Size = new System.Drawing.Size(41, 20);
            this.menuItemDayMonth.Text = "日付";
            // 
            // menuCalender
            // 
            this.menuCalender.Name = "menuCalender";
            this.menuCalender.Size = new System.Drawing.Size(160, 22);
            this.menuCalender.Text = "カレンダー表示";
            this.menuCalender.Click += new System.EventHandler(this.menuCalender_Click);
            // 
            // menuDateTime
            // 
            this.menuDateTime.Name = "menuDateTime";
            this.menuDateTime.Size = new System.Drawing.Size(160, 22);
            this.menuDateTime.Text = "日付と時刻の設定";
            this.menuDateTime.Click += new System.EventHandler(this.menuDateTime_Click);
            // 
            // menuItemShoshiki
            // 
            this.menuItemShoshiki.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFusen,
            this.inputstyleMenu,
            this.menuMojiSize,
            this.betweenMenu,
            this.menuMojisu});
            this.menuItemShoshiki.ForeColor = System.Drawing.Color.White;
            this.menuItemShoshiki.Name = "menuItemShoshiki";
            this.menuItemShoshiki.Size = new System.Drawing.Size(41, 20);
            this.menuItemShoshiki.Text = "書式";
            // 
            // menuFusen
            // 
            this.menuFusen.Name = "menuFusen";
            this.menuFusen.Size = new System.Drawing.Size(198, 22);
            this.menuFusen.Text = "付箋文の設定";
            this.menuFusen.Click += new System.EventHandler(this.menuFusen_Click);
            // 
            // inputstyleMenu
            // 
            this.inputstyleMenu.Name = "inputstyleMenu";
            this.inputstyleMenu.Size = new System.Drawing.Size(198, 22);
            this.inputstyleMenu.Text = "入力スタイル選択";
            this.inputstyleMenu.Click += new System.EventHandler(this.inputstyleMenu_Click);
            // 
            // menuMojiSize
            // 
            this.menuMojiSize.Name = "menuMojiSize";
            this.menuMojiSize.Size = new System.Drawing.Size(198, 22);
            this.menuMojiSize.Text = "表示文字サイズの切り替え";
            this.menuMojiSize.Click += new System.EventHandler(this.menuMojiSize_Click);
            // 
            // betweenMenu
            // 
            this.betweenMenu.Name = "betweenMenu";
            this.betweenMenu.Size = new System.Drawing.Size(198, 22);
            this.betweenMenu.Text = "行間設定";
            this.betweenMenu.Click += new System.EventHandler(this.betweenMenu_Click);
            // 
            // menuMojisu
            // 
            this.menuMojisu.Name = "menuMojisu";
            this.menuMojisu.Size = new System.Drawing.Size(198, 22);
            this.menuMojisu.Text = "文章情報表示";
            this.menuMojisu.Click += new System.EventHandler(this.menuMojisu_Click);
            // 
            // menuItemDictionary
            // 
            this.menuItemDictionary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dictourokuMenu,
            this.dicutilityMenu,
            this.dicimportMenu,
            this.dicexportMenu});
            this.menuItemDictionary.ForeColor = System.Drawing.Color.White;
            this.menuItemDictionary.Name = "menuItemDictionary";
            this.menuItemDictionary.Size = new System.Drawing.Size(41, 20);
            this.menuItemDictionary.Text = "辞書";
            // 
            // dictourokuMenu
            // 
            this.dictourokuMenu.Name = "dictourokuMenu";
            this.dictourokuMenu.Size = new System.Drawing.Size(172, 22);
            this.dictourokuMenu.Text = "単語登録";
            this.dictourokuMenu.Click += new System.EventHandler(this.inputstyleMenu_Click);
            // 
            // dicutilityMenu
            // 
            this.dicutilityMenu.Name = "dicutilityMenu";
            this.dicutilityMenu.Size = new System.Drawing.Size(172, 22);
            this.dicutilityMenu.Text = "辞書ユーティリティ";
            this.dicutilityMenu.Click += new System.EventHandler(this.inputstyleMenu_Click);
            // 
            // menuItemSetting
            // 
            this.menuItemSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuMainData,
            this.menuMemoryFormat,
            this.menuSdData,
            this.menuSDFormat,
            this.menuPoweroff,
            this.passwordMenu,
            this.menuHaikei,
            this.menuPomeLink,
            this.menuVersion});
            this.menuItemSetting.ForeColor = System.Drawing.Color.White;
            this.menuItemSetting.Name = "menuItemSetting";
            this.menuItemSetting.Size = new System.Drawing.Size(41, 20);
            this.menuItemSetting.Text = "設定";
            // 
            // menuMainData
            // 
            this.menuMainData.Enabled = false;
            this.menuMainData.Name = "menuMainData";
            this.menuMainData.Size = new System.Drawing.Size(220, 22);
            this.menuMainData.Text = "本体空きメモリ参照";
            this.menuMainData.Click += new System.EventHandler(this.menuMainData_Click);
            // 
            // menuMemoryFormat
            // 
            this.menuMemoryFormat.Enabled = false;
            this.menuMemoryFormat.Name = "menuMemoryFormat";
            this.menuMemoryFormat.Size = new System.Drawing.Size(220, 22);
            this.menuMemoryFormat.Text = "内部メモリの表示";
            this.menuMemoryFormat.Click += new System.EventHandler(this.menuMemoryFormat_Click);
            // 
            // menuSdData
            // 
            this.menuSdData.Enabled = false;
            this.menuSdData.Name = "menuSdData";
            this.menuSdData.Size = new System.Drawing.Size(220, 22);
            this.menuSdData.Text = "microSDカードの空き容量参照";
            this.menuSdData.Click += new System.EventHandler(this.menuMainData_Click);
            // 
            // menuSDFormat
            // 
            this.menuSDFormat.Enabled = false;
            this.menuSDFormat.Name = "menuSDFormat";
            this.menuSDFormat.Size = new System.Drawing.Size(220, 22);
            this.menuSDFormat.Text = "microSDカードの表示";
            this.menuSDFormat.Click += new System.EventHandler(this.menuSDFormat_Click);
            // 
            // menuPoweroff
            // 
            this.menuPoweroff.Name = "menuPoweroff";
            this.menuPoweroff.Size = new System.Drawing.Size(220, 22);
            this.menuPoweroff.Text = "オートパワーオフの設定";
            this.menuPoweroff.Click += new System.EventHandler(this.menuPoweroff_Click);
            // 
            // passwordMenu
            // 
            this.passwordMenu.Name = "passwordMenu";
            this.passwordMenu.Size = new System.Drawing.Size(220, 22);
            this.passwordMenu.Text = "パスワードの設定";
            this.passwordMenu.Click += new System.EventHandler(this.passwordMenu_Click);
            // 
            // menuHaikei
            // 
            this.menuHaikei.Name = "menuHaikei";
            this.menuHaikei.Size = new System.Drawing.Size(220, 22);
            this.menuHaikei.Text = "背景表示設定";
            this.menuHaikei.Click += new System.EventHandler(this.menuHaikei_Click);
            // 
            // menuPomeLink
            // 
            this.menuPomeLink.Name = "menuPomeLink";
            this.menuPomeLink.Size = new System.Drawing.Size(220, 22);
            this.menuPomeLink.Text = "pomeraリンク";
            this.menuPomeLink.Click += new System.EventHandler(this.menuPomeLink_Click);
            // 
            // menuVersion
            // 
            this.menuVersion.Name = "menuVersion";
            this.menuVersion.Size = new System.Drawing.Size(220, 22);
            this.menuVersion.Text = "バージョン情報";
            this.menuVersion.Click += new System.EventHandler(this.menuVersion_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Black;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 389);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(542, 22);
            this.statusStrip1.TabIndex = 3;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // saveFileDlg
            // 
            this.saveFileDlg.FileName = "無題.txt";
            this.saveFileDlg.Filter = "テキストファイル (*.txt)|*.txt|全てのファイル (*.*)|*.*";
            this.saveFileDlg.Title = "保存";
            this.saveFileDlg.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDlg_FileOk);
            // 
            // openFileDlg
            // 
            this.openFileDlg.FileName = "openFileDialog";
            this.openFileDlg.Filter = "テキストファイル (*.txt)|*.txt|全てのファイル (*.*)|*.*";
            this.openFileDlg.Title = "開く";
            this.openFileDlg.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDlg_FileOk);
            // 
            // haikeiButton
            // 
            this.haikeiButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.haikeiButton.ForeColor = System.Drawing.Color.White;
            this.haikeiButton.Location = new System.Drawing.Point(409, 332);
            this.haikeiButton.Name = "haikeiButton";
            this.haikeiButton.Size = new System.Drawing.Size(101, 23);
            this.haikeiButton.TabIndex = 4;
            this.haikeiButton.Text = "背景表示設定";
            this.haikeiButton.UseVisualStyleBackColor = true;
            this.haikeiButton.Click += new System.EventHandler(this.haikeiButton_Click);
            // 
            // hyoujiButton
            // 
            this.hyoujiButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hyoujiButton.ForeColor = System.Drawing.Color.White;
            this.hyoujiButton.Location = new System.Drawing.Point(409, 361);
            this.hyoujiButton.Name = "hyoujiButton";
            this.hyoujiButton.Size = new System.Drawing.Size(101, 23);
            this.hyoujiButton.TabIndex = 5;
            this.hyoujiButton.Text = "文字サイズ変更";
            this.hyoujiButton.UseVisualStyleBackColor = true;
            this.hyoujiButton.Click += new System.EventHandler(this.hyoujiButton_Click);
            // 
            // searchTextBox
            // 
            this.searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.searchTextBox.Enabled = false;
            this.searchTextBox.Location = new System.Drawing.Point(32, 336);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(169, 19);
            this.searchTextBox.TabIndex = 6;
            this.searchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchTextBox_KeyDown);
            // 
            // searchButton
            // 
            this.searchButton.Enabled = false;
            this.searchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.searchButton.ForeColor = System.Drawing.Color.White;
            this.searchButton.Location = new System.Drawing.Point(126, 358);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(75, 23);
            this.searchButton.TabIndex = 7;
            this.searchButton.Text = "簡易検索";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // upRadioButton
            // 
            this.upRadioButton.AutoSize = true;
            this.upRadioButton.Enabled = false;
            this.upRadioButton.ForeColor = System.Drawing.Color.White;
            this.upRadioButton.Location = new System.Drawing.Point(32, 361);
            this.upRadioButton.Name = "upRadioButton";
            this.upRadioButton.Size = new System.Drawing.Size(45, 16);
            this.upRadioButton.TabIndex = 8;
            this.upRadioButton.Text = "上へ";
            this.upRadioButton.UseVisualStyleBackColor = true;

            // 
            // downRadioButton
            // 
            this.downRadioButton.AutoSize = true;
            this.downRadioButton.Checked = true;
            this.downRadioButton.Enabled = false;
            this.downRadioButton.ForeColor = System.Drawing.Color.White;
            this.downRadioButton.Location = new System.Drawing.Point(81, 361);
            this.downRadioButton.Name = "downRadioButton";
            this.downRadioButton.Size = new System.Drawing.Size(45, 16);
            this.downRadioButton.TabIndex = 9;
            this.downRadioButton.TabStop = true;
            this.downRadioButton.Text = "下へ";
            this.downRadioButton.UseVisualStyleBackColor = true;
            // 
            // sizeLabel
            // 
            this.sizeLabel.AutoSize = true;
            this.sizeLabel.ForeColor = System.Drawing.Color.White;
            this.sizeLabel.Location = new System.Drawing.Point(331, 366);
            this.sizeLabel.Name = "sizeLabel";
            this.sizeLabel.Size = new System.Drawing.Size(73, 12);
            this.sizeLabel.TabIndex = 10;
            this.sizeLabel.Text = "26文字、17行";
            // 
            // haikeiLabel
            // 
            this.haikeiLabel.AutoSize = true;
            this.haikeiLabel.ForeColor = System.Drawing.Color.White;
            this.haikeiLabel.Location = new System.Drawing.Point(331, 337);
            this.haikeiLabel.Name = "haikeiLabel";
            this.haikeiLabel.Size = new System.Drawing.Size(50, 12);
            this.haikeiLabel.TabIndex = 11;
            this.haikeiLabel.Text = "背景を白";
            // 
            // timerForm1
            // 
            this.timerForm1.Interval = 1000;
            this.timerForm1.Tick += new System.EventHandler(this.timerForm1_Tick);
            // 
            // passPanel
            // 
            this.passPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.passPanel.Controls.Add(this.passLabel);
            this.passPanel.Controls.Add(this.passTextBox);
            this.passPanel.Location = new System.Drawing.Point(32, 27);
            this.passPanel.Name = "passPanel";
            this.passPanel.Size = new System.Drawing.Size(478, 299);
            this.passPanel.TabIndex = 12;
            this.passPanel.Visible = false;
            // 
            // passLabel
            // 
            this.passLabel.AutoSize = true;
            this.passLabel.BackColor = System.Drawing.Color.Black;
            this.passLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(224)))), ((int)(((byte)(203)))));
            this.passLabel.Location = new System.Drawing.Point(163, 101);
            this.passLabel.Name = "passLabel";
            this.passLabel.Size = new System.Drawing.Size(151, 36);
            this.passLabel.TabIndex = 1;
            this.passLabel.Text = "パスワードが設定されています。\r\n\r\nパスワードを入力してください。";
            // 
            // passTextBox
            // 
            this.passTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(224)))), ((int)(((byte)(203)))));
            this.passTextBox.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.passTextBox.Location = new System.Drawing.Point(165, 150);
            this.passTextBox.MaxLength = 8;
            this.passTextBox.Name = "passTextBox";
            this.passTextBox.ShortcutsEnabled = false;
            this.passTextBox.Size = new System.Drawing.Size(145, 19);
            this.passTextBox.TabIndex = 0;
            this.passTextBox.UseSystemPasswordChar = true;
            this.passTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.passTextBox_KeyDown);
            this.passTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.passTextBox_KeyPress);
            // 
            // dicexportMenu
            // 
            this.dicexportMenu.Name = "dicexportMenu";
            this.dicexportMenu.Size = new System.Drawing.Size(172, 22);
            this.dicexportMenu.Text = "登録辞書インポート";
            this.dicexportMenu.Click += new System.EventHandler(this.inputstyleMenu_Click);
            // 
            // dicimportMenu
            // 
            this.dicimportMenu.Name = "dicimportMenu";
            this.dicimportMenu.Size = new System.Drawing.Size(172, 22);
            this.dicimportMenu.Text = "登録辞書エクスポート";
            this.dicimportMenu.Click += new System.EventHandler(this.inputstyleMenu_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(542, 411);
            this.Controls.Add(this.passPanel);
            this.Controls.Add(this.haikeiLabel);
            this.Controls.Add(this.sizeLabel);
            this.Controls.Add(this.downRadioButton);
            this.Controls.Add(this.upRadioButton);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.searchTextBox);
            this.Controls.Add(this.hyoujiButton);
            this.Controls.Add(this.haikeiButton);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "無題";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.passPanel.ResumeLayout(false);
            this.passPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion


    }
}
