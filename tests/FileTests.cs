/*
 * Tests that Form1 opens, saves, backs up and remembers its files and settings. Most tests run
 * Form1 in-process through Ui.Run, which resets the settings, writes the command-line file and
 * answers each expected dialog. The rest start a separate editor process with Fresh, giving it its
 * own settings folder, and compare what that child prints. Settings and the backup file outlive
 * one start, so several tests make a new folder or delete leftovers first, and they clean up in
 * finally blocks.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using pomeditor;
using Xunit;
using static Ui;

public class FileTests
{
    /// <summary>
    /// The backup file in the test's base directory, the one child processes started by Fresh write
    /// and read back.
    /// </summary>
    static readonly string Backup = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "text~.tmp");

    /// <summary>
    /// Each call gives a new empty folder named by a GUID, so every settings folder or save target
    /// is unique to its test; nothing here deletes it.
    /// </summary>
    static string NewFolder()
    {
        var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(path);
        return path;
    }

    [Fact]
    public void StartAppliesSavedSettingsAndEnablesMenusOnFocus()
    {
        Run(() =>
        {
            // Run has already reset these settings, so only the three values set here differ from
            // the defaults when Start builds the form.
            var saved = pomeditor.Properties.Settings.Default;
            saved.monColor = 1;
            saved.mojiLabel = "20文字、12行";
            saved.textBetween = 2;
            var form = Start();
            Assert.Equal(Color.Black, form.textBox1.BackColor);
            Assert.Equal(16.75F, form.textBox1.Font.Size);
            Assert.Equal(250, form.textBox1.Height);
            // Start focuses the text box and pumps events before returning, and the menu strip is
            // expected to be enabled by then.
            Assert.True(Get<MenuStrip>(form, "menuStrip1").Enabled);
        });
        // Mono names another mono process "mono-sgen", so a program of this name stands for the
        // copy that is already running.
        var running = Path.Combine(NewFolder(), "pomeditor.Tests");
        // A copy of sleep started with 60 stays alive long enough for the child below to see it.
        File.Copy("/bin/sleep", running);
        using (var first = Process.Start(running, "60"))
        {
            try
            {
                // The child is given a readable file holding "given", so printing this message
                // instead of that text shows the second start was refused.
                Assert.Equal("多重起動はできません。", Fresh(NewFolder(), null, TempFile("given")));
            }
            finally
            {
                // Killing in finally keeps the sleeper from outliving a failed assertion and
                // refusing later Fresh starts.
                first.Kill();
            }
        }
    }

    [Fact]
    public void NewAndEndEditingAskOnlyWhenTheTextIsUnsaved()
    {
        Run(form =>
        {
            form.textBox1.Text = "draft";
            // Changing the text makes it unsaved, so the click asks first; Cancel leaves the draft
            // in place.
            Answer(DialogResult.Cancel);
            Click(form, "menuHenshu");
            Assert.Equal("draft", form.textBox1.Text);
            Answer(DialogResult.No);
            Click(form, "menuNew");
            Assert.Equal("", form.textBox1.Text);
            Assert.Equal("無題", form.Text);
            // Only the two boxes answered above were shown; after New the text counts as saved, so
            // a second New asks nothing and the count stays at 2.
            Assert.Equal(2, Said.Count);
            Click(form, "menuNew");
            Assert.Equal(2, Said.Count);
        });
    }

    [Fact]
    public void OpensByCommandLineDialogAndDrop()
    {
        Run(form =>
        {
            Assert.Equal("given", form.textBox1.Text);
            Assert.Equal(Path.GetFileName(CommandLineFile), form.Text);
            var chosen = TempFile("chosen");
            var saved = Path.Combine(NewFolder(), "saved.txt");
            form.textBox1.Text = "edited";
            // The three answers are registered before the click because the prompt and dialogs are
            // modal: Yes saves the edited text through the save dialog, then the open dialog loads
            // chosen.
            Answer(DialogResult.Yes);
            Answer(Get<SaveFileDialog>(form, "saveFileDlg"), saved);
            Answer(Get<OpenFileDialog>(form, "openFileDlg"), chosen);
            Click(form, "menuOpen");
            Assert.Equal("edited", File.ReadAllText(saved, Encoding.Default));
            Assert.Equal("chosen", form.textBox1.Text);
            var data = new DataObject(DataFormats.FileDrop, new[] { TempFile("dropped") });
            // OnDragDrop is protected, so it is reached through reflection; the text is unchanged
            // since the last open, so no prompt is expected.
            Call(form.textBox1, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
            Assert.Equal("dropped", form.textBox1.Text);
        }, "given");
    }

    [Fact]
    public void OpensTheLastFileAgainAtStart()
    {
        var settings = NewFolder();
        var file = TempFile("last file");
        // Both starts share one settings folder, so the second start, given no file, reopens the
        // file the first start recorded.
        Assert.Equal("last file", Fresh(settings, null, file));
        Assert.Equal("last file", Fresh(settings, null));
    }

    [Fact]
    public void SavesToTheOpenFileAndUnderANewName()
    {
        Run(form =>
        {
            form.textBox1.Text = "edited";
            Click(form, "menuSave");
            Assert.Equal("edited", File.ReadAllText(CommandLineFile, Encoding.Default));
            // The save goes to the file Run wrote at start, in Encoding.Default, and the status
            // bar reports it.
            Assert.EndsWith("に保存しました", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
            var other = Path.Combine(NewFolder(), "other.txt");
            Answer(Get<SaveFileDialog>(form, "saveFileDlg"), other);
            Click(form, "mnuSaveAdd");
            Assert.Equal("edited", File.ReadAllText(other, Encoding.Default));
        });
    }

    [Fact]
    public void PowerOffClosesAndKeepsUnsavedTextBesideTheProgram()
    {
        Run(form =>
        {
            form.textBox1.Text = "unsaved";
            Click(form, "menuEnd");
            Assert.True(form.IsDisposed);
            var backup = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "text~.tmp");
            Assert.Equal("unsaved", File.ReadAllText(backup, Encoding.Default));
            File.Delete(backup);
            // With a directory at the backup path the write cannot succeed; dirtyFlag is saved
            // false first so that reading it back true shows the failed close set it.
            Directory.CreateDirectory(backup); // the backup can't be written there
            try
            {
                pomeditor.Properties.Settings.Default.dirtyFlag = false;
                pomeditor.Properties.Settings.Default.Save();
                form = Start();
                form.textBox1.Text = "unsaved";
                Click(form, "menuEnd");
                pomeditor.Properties.Settings.Default.Reload();
                Assert.True(pomeditor.Properties.Settings.Default.dirtyFlag);
            }
            finally
            {
                // Removed in finally so that later closes can write the backup again.
                Directory.Delete(backup);
            }
        });
    }

    [Fact]
    public void BackupComesBackAtNextStartUnlessAFileIsGiven()
    {
        var settings = NewFolder();
        File.Delete(Backup);
        // Given a type value, the child prints an empty starting text and leaves the typed text in
        // the backup.
        Assert.Equal("", Fresh(settings, "unsaved"));
        Assert.Equal("unsaved", File.ReadAllText(Backup, Encoding.Default));
        Assert.Equal("unsaved", Fresh(settings, null));
        Assert.True(File.Exists(Backup));
        // A file on the command line wins over the backup, and that start deletes it.
        Assert.Equal("given", Fresh(settings, null, TempFile("given")));
        Assert.False(File.Exists(Backup));
    }

    [Fact]
    public void SettingsSavedAtCloseAreWhatTheNextStartUses()
    {
        Run(() =>
        {
            // A start that is never closed (killed, or a second start beside it) leaves what it
            // saved on opening its file: from no settings file, that must hold the defaults too.
            var local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Deleting every pomeditor.Tests_* folder under local app data removes the saved user
            // settings, so Reload falls back to the defaults.
            foreach (var company in Directory.GetDirectories(local))
                foreach (var folder in Directory.GetDirectories(company, "pomeditor.Tests_*")) Directory.Delete(folder, true);
            pomeditor.Properties.Settings.Default.Reload();
            var form = Start();
            pomeditor.Properties.Settings.Default.Reload();
            Assert.Equal("26文字、17行", pomeditor.Properties.Settings.Default.mojiLabel);
            When<haikei>(dialog => Find<Button>(dialog, "blackButton").PerformClick());
            Click(form, "menuHaikei");
            // Closing saves the black background picked in the dialog; after Reload the next Start
            // reads it.
            form.Close();
            pomeditor.Properties.Settings.Default.Reload();
            Assert.Equal(Color.Black, Start().textBox1.BackColor);
        });
    }
}
