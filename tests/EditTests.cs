using System.Text.RegularExpressions;
using System.Windows.Forms;
using pomeditor;
using Xunit;
using static Ui;

public class EditTests
{
    [Fact]
    public void UndoCutCopyPasteAndSelectAll()
    {
        Run(form =>
        {
            var box = form.textBox1;
            box.Text = "abc";
            Click(form, "menuAllSelect");
            Assert.Equal(3, box.SelectionLength);
            Click(form, "コピーToolStripMenuItem");
            Assert.Equal("abc", Clipboard.GetText());
            Click(form, "menuCut");
            Assert.Equal("", box.Text);
            Click(form, "menuPaste");
            // F4 pastes again, so "abc" is pasted twice.
            Key(box, Keys.F4);
            Assert.Equal("abcabc", box.Text);
            // Undo takes back only the last paste.
            Click(form, "元に戻すToolStripMenuItem");
            Assert.Equal("abc", box.Text);
        });
    }

    [Fact]
    public void DeleteRemovesTheSelectionAndLeavesNothingOnTheClipboard()
    {
        Run(form =>
        {
            Clipboard.SetText("before");
            form.textBox1.Text = "keep gone";
            form.textBox1.Select(4, 5);
            Click(form, "削除ToolStripMenuItem");
            Assert.Equal("keep", form.textBox1.Text);
            // Delete removes the selection without copying it, and the earlier clipboard text is
            // gone as well.
            Assert.False(Clipboard.ContainsText());
        });
    }

    [Fact]
    public void DateAndTimeGoInAtTheCaret()
    {
        Run(form =>
        {
            Click(form, "menuTimeStump");
            Key(form.textBox1, Keys.F2);
            Key(form.textBox1, Keys.Alt | Keys.E);
            // The menu, F2 and Alt+E each insert one "yyyy/MM/dd HH:mm" stamp at the caret, giving
            // exactly three stamps back to back.
            Assert.Matches("^(" + @"\d{4}/\d\d/\d\d \d\d:\d\d" + "){3}$", form.textBox1.Text);
        });
    }

    [Fact]
    public void WheelAndJumpKeysMoveTheCaret()
    {
        Run(form =>
        {
            var box = form.textBox1;
            Call(box, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            Assert.Equal(11, box.SelectionStart);
            Call(box, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Assert.Equal(0, box.SelectionStart);
            box.Select(14, 0);
            Key(box, Keys.Alt | Keys.Right);
            // Alt+Right goes to the end of the "l4 end" line, 12 + 6 = 18. Alt+Left then goes to
            // its start at 12.
            Assert.Equal(18, box.SelectionStart);
            Key(box, Keys.Alt | Keys.Left);
            Assert.Equal(12, box.SelectionStart);
            Key(box, Keys.Control | Keys.Alt | Keys.End);
            Assert.Equal(box.TextLength, box.SelectionStart);
            Key(box, Keys.Control | Keys.Alt | Keys.Home);
            Assert.Equal(0, box.SelectionStart);
        }, "l1\r\nl2\r\nl3\r\nl4 end\r\nl5");
    }

    [Fact]
    public void TextInformationCountsCharactersWithoutLineBreaksAndShiftJisBytes()
    {
        Run(form =>
        {
            form.textBox1.Text = "あa\r\n";
            string shown = null;
            When<mojisuForm>(dialog =>
            {
                shown = Find<Label>(dialog, "mojisuLabel").Text;
                Key(dialog, Keys.Return);
            });
            Key(form.textBox1, Keys.F7);
            // "あa\r\n" counts 2 characters, since the line break is not counted. In Shift-JIS that
            // is 2 + 1 + 2 = 5 bytes.
            Assert.Contains("文字数： 2 文字", shown);
            Assert.Contains("バイト数： 5 バイト", shown);
        });
    }
}
