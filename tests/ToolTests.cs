/*
 * Tests for the tool menus. Dialogs are closed by keys sent through OnKeyDown, and programs the
 * editor starts are caught by scripts of the same name placed first on PATH by Started. The last
 * test needs a device folder mounted at /p.
 */
using System.IO;
using System.Windows.Forms;
using pomeditor;
using Xunit;
using static Ui;

public class ToolTests
{
    [Fact]
    public void CalendarShowsAndClosesOnEscape()
    {
        Run(form =>
        {
            When<calenderForm>(dialog => Key(dialog, Keys.Escape));
            Click(form, "menuCalender");
        });
    }

    [Fact]
    public void VersionShowsTheFirmwareAndClosesOnEnter()
    {
        Run(form =>
        {
            string shown = null;
            // The label is read inside the answer while the dialog is open and checked after the
            // modal click returns.
            When<versionForm>(dialog =>
            {
                shown = Find<Label>(dialog, "versionLabel").Text;
                Key(dialog, Keys.Return);
            });
            Click(form, "menuVersion");
            Assert.StartsWith("ファームウェア： Ver.", shown);
        });
    }

    [Fact]
    public void CharacterMapRunsTheProgramOfThatName()
    {
        // A non-null result means the editor started a program named charmap.exe.
        Assert.NotNull(Started("charmap.exe", form => Click(form, "menuMojiP")));
    }

    [Fact]
    public void AttachedDeviceEnablesItsMenusAndPomeraLinkPastesItsLatestMemo()
    {
        Assert.True(File.Exists("/p/pomeraCopy.exe"), "attach the stand-in device first: mount --bind stubs/pomera /p");
        var asked = Started("explorer.exe", form =>
        {
            Assert.True(Get<ToolStripMenuItem>(form, "menuMainData").Enabled);
            Assert.True(Get<ToolStripMenuItem>(form, "filecopyMenu").Enabled);
            Answer(DialogResult.Yes);
            Click(form, "menuPomeLink");
            Assert.Contains("pomeraドライブ： /p", Said[0]);
            Assert.Equal(File.ReadAllText("/p/pomera/memo.txt").Trim(), form.textBox1.Text.Trim());
            Click(form, "menuMemoryFormat");
        });
        // The explorer.exe script keeps the last arguments it received, so these come from one of
        // the clicks above.
        Assert.Equal("/n,/p/pomera", asked);
    }
}
