/*
 * Tests for the editor's searching, quick search, replacing, sticky notes and jumping to a line.
 * Each test starts Form1 with the given text and registers answers for the modal dialogs before
 * the click that opens them, because the click returns only once the dialog closes. Searches
 * continue from the caret, so tests move it with Select or Ctrl+Alt+End before searching upward.
 * The quick-search box on the form holds the word that F3, Shift+F3 and the search button use.
 */
using System.Windows.Forms;
using pomeditor;
using Xunit;
using static Ui;

public class SearchTests
{
    /// <summary>
    /// Expects the dialog in search mode, with the replace panel hidden. Enter in the word box
    /// starts the search; the radio buttons must be set before it.
    /// </summary>
    static void SearchDialog(string word, bool caseSensitive = false, bool up = false)
    {
        When<searchForm>(dialog =>
        {
            Assert.False(Find<Panel>(dialog, "replacePanel").Visible);
            if (caseSensitive) Find<RadioButton>(dialog, "suruRadioButton").Checked = true;
            if (up) Find<RadioButton>(dialog, "upRadioButton").Checked = true;
            Enter(dialog, "searchTextBox", word);
        });
    }

    /// <summary>
    /// Expects the replace panel shown and answers a single replace prompt. A null choice presses
    /// Escape; otherwise the named button is clicked. A second prompt would have no answer, so it
    /// would be closed and fail the test.
    /// </summary>
    static void ReplaceDialog(string word, string with, string choice, bool up = false)
    {
        When<searchForm>(dialog =>
        {
            Assert.True(Find<Panel>(dialog, "replacePanel").Visible);
            if (up) Find<RadioButton>(dialog, "upRadioButton").Checked = true;
            Find<TextBox>(dialog, "replaceTextBox").Text = with;
            Enter(dialog, "searchTextBox", word);
        });
        When<replaceForm>(dialog =>
        {
            // Escape goes to the dialog through the Yes button's OnKeyDown.
            if (choice == null) Key(Find<Button>(dialog, "yesButton"), Keys.Escape);
            else Find<Button>(dialog, choice).PerformClick();
        });
    }

    [Fact]
    public void FindOpensTheDialogThenStepsDownWithF3AndUpWithShiftF3()
    {
        Run(form =>
        {
            var box = form.textBox1;
            SearchDialog("dog");
            Click(form, "menuFind");
            // In "cat dog cat dog cat" the word dog sits at 4 and 12, so the dialog selects 4, F3
            // moves down to 12 and Shift+F3 moves back up to 4.
            Assert.Equal(4, box.SelectionStart);
            Assert.Equal(3, box.SelectionLength);
            Key(box, Keys.F3);
            Assert.Equal(12, box.SelectionStart);
            Key(box, Keys.Shift | Keys.F3);
            Assert.Equal(4, box.SelectionStart);
            SearchDialog("cat d", up: true);
            Key(box, Keys.Control | Keys.Alt | Keys.End);
            Click(form, "menuFind");
            // From the end, an upward search for "cat d" finds its last match at 8, then 0.
            Assert.Equal(8, box.SelectionStart);
            Key(box, Keys.Shift | Keys.F3);
            Assert.Equal(0, box.SelectionStart);
            Get<TextBox>(form, "searchTextBox").Text = "c";
            Key(box, Keys.Control | Keys.Alt | Keys.End);
            // With "c" in the quick box and the caret at the end, Shift+F3 finds c at 16 first and
            // then at 8.
            Key(box, Keys.Shift | Keys.F3);
            Key(box, Keys.Shift | Keys.F3);
            Assert.Equal(8, box.SelectionStart);
        }, "cat dog cat dog cat");
    }

    [Fact]
    public void QuickSearchRunsFromTheButtonAndEnterAndSaysWhenNothingIsFound()
    {
        Run(form =>
        {
            var box = form.textBox1;
            var quick = Get<TextBox>(form, "searchTextBox");
            quick.Text = "ab";
            // In "ab ab" the button finds 0, and Enter in the box finds the next match at 3.
            Get<Button>(form, "searchButton").PerformClick();
            Assert.Equal(0, box.SelectionStart);
            Key(quick, Keys.Return);
            Assert.Equal(3, box.SelectionStart);
            quick.Text = "zz";
            Answer(DialogResult.OK);
            Get<Button>(form, "searchButton").PerformClick();
            Assert.StartsWith("「検索文字列」が見つかりません", Said[0]);
        }, "ab ab");
    }

    [Fact]
    public void NextItemAndAltOSearchDownAsF3Does()
    {
        Run(form =>
        {
            var box = form.textBox1;
            Get<TextBox>(form, "searchTextBox").Text = "x";
            Click(form, "menuNext");
            Assert.Equal(0, box.SelectionStart);
            // The Alt+O system key-down message (0x104) has to reach ProcessCmdKey and be handled
            // there; after it the caret moves from 0 to 3, and F3 moves it on to 6, in "x1 x2 x3".
            Assert.True((bool)Call(box, "ProcessCmdKey", Message.Create(box.Handle, 0x104, (System.IntPtr)Keys.O, System.IntPtr.Zero), Keys.Alt | Keys.O));
            Assert.Equal(3, box.SelectionStart);
            Key(box, Keys.F3);
            Assert.Equal(6, box.SelectionStart);
        }, "x1 x2 x3");
    }

    [Fact]
    public void SearchMatchesCaseWhenAskedReversesAndReportsMissesAndEmptyWords()
    {
        Run(form =>
        {
            var box = form.textBox1;
            SearchDialog("ab", caseSensitive: true);
            Click(form, "menuFind");
            Assert.Equal(0, box.SelectionStart);
            Key(box, Keys.F3);
            // When case matters, "ab" in "ab Ab ab" skips Ab at 3, so F3 goes from 0 to 6.
            Assert.Equal(6, box.SelectionStart);
            Answer(DialogResult.OK);
            Key(box, Keys.F3);
            // With no later match a message box appears and the selection stays at 6.
            Assert.Equal(6, box.SelectionStart);
            Assert.Equal(1, Get<int>(form, "f3Plus"));
            Assert.Equal(1, Get<int>(form, "f3Minus"));
            Key(box, Keys.Shift | Keys.F3);
            Assert.Equal(0, box.SelectionStart);
            Get<TextBox>(form, "searchTextBox").Text = "";
            Answer(DialogResult.OK);
            // An empty quick word shows the same not-found box, which makes two in all.
            Get<Button>(form, "searchButton").PerformClick();
            Assert.Equal(2, Said.Count);
            Assert.All(Said, text => Assert.StartsWith("「検索文字列」が見つかりません", text));
            When<searchForm>(dialog =>
            {
                // The dialog reopens with the case choice kept from the first search.
                Assert.True(Find<RadioButton>(dialog, "suruRadioButton").Checked);
                Find<RadioButton>(dialog, "upRadioButton").Checked = true;
                Enter(dialog, "searchTextBox", "Ab");
            });
            Key(box, Keys.Control | Keys.Alt | Keys.End);
            Click(form, "menuFind");
            Assert.True(Get<RadioButton>(form, "upRadioButton").Checked);
            // Searching upward for "Ab" from the end finds it at 3, and the form also keeps the up
            // choice.
            Assert.Equal(3, box.SelectionStart);
        }, "ab Ab ab");
    }

    [Fact]
    public void ReplaceAllReplacesEveryMatchAndStopsAfterTheLast()
    {
        Run(form =>
        {
            ReplaceDialog("a", "xx", "allButton");
            Answer(DialogResult.OK);
            Click(form, "menuReplace");
            // Replacing every a in "a-b-a-b-a" gives "xx-b-xx-b-xx", and a single message box
            // closes the run.
            Assert.Equal("xx-b-xx-b-xx", form.textBox1.Text);
            Assert.Single(Said);
            Key(form.textBox1, Keys.Control | Keys.Alt | Keys.End);
            ReplaceDialog("b", "bb", "allButton", up: true);
            Answer(DialogResult.OK);
            Click(form, "menuReplace");
            // Replacing upward from the end doubles each b as well.
            Assert.Equal("xx-bb-xx-bb-xx", form.textBox1.Text);
        }, "a-b-a-b-a");
    }

    [Fact]
    public void ReplaceYesChangesTheFoundTextWhileNoAndEscapeLeaveIt()
    {
        Run(form =>
        {
            var box = form.textBox1;
            ReplaceDialog("a", "x", "noButton");
            Click(form, "menuReplace");
            // No leaves the text unchanged; the caret is then put back at 0 so that the next
            // search starts at the first a.
            Assert.Equal("a-a", box.Text);
            box.Select(0, 0);
            ReplaceDialog("a", "x", "yesButton");
            Click(form, "menuReplace");
            // Yes replaces only the first match, the one the prompt was about.
            Assert.Equal("x-a", box.Text);
            ReplaceDialog("a", "x", null);
            Click(form, "menuReplace");
            Assert.Equal("x-a", box.Text);
        }, "a-a");
    }

    [Fact]
    public void StickyNoteIsSetInsertedAndFoundDownAndUp()
    {
        Run(form =>
        {
            var box = form.textBox1;
            box.Text = "a b";
            Answer(DialogResult.OK);
            Key(box, Keys.F5);
            Assert.StartsWith("「付箋文」が見つかりません", Said[0]);
            When<fusenForm>(dialog => Enter(dialog, "fusenTextBox", "<>"));
            Click(form, "menuFusen");
            box.Select(1, 0);
            // Inserting "<>" at 1 and at the end of "a b" gives "a<> b<>", with the notes at 1 and
            // 5.
            Key(box, Keys.F1);
            box.Select(box.TextLength, 0);
            Key(box, Keys.Alt | Keys.F);
            Assert.Equal("a<> b<>", box.Text);
            box.Select(0, 0);
            Key(box, Keys.F5);
            Assert.Equal(1, box.SelectionStart);
            Key(box, Keys.Alt | Keys.H);
            // Alt+H also searches down, from 1 to 5.
            Assert.Equal(5, box.SelectionStart);
            Key(box, Keys.Control | Keys.Alt | Keys.End);
            Key(box, Keys.Shift | Keys.F5);
            // From the end, Shift+F5 finds 5 and then 1.
            Assert.Equal(5, box.SelectionStart);
            Key(box, Keys.Shift | Keys.F5);
            Assert.Equal(1, box.SelectionStart);
        });
    }

    [Fact]
    public void JumpGoesToTheLineAskedFor()
    {
        Run(form =>
        {
            form.textBox1.Text = "l1\r\nl2\r\nl3\r\nl4";
            When<jumpForm>(dialog => Enter(dialog, "inputTextBox", "3"));
            Click(form, "menuJump");
            Assert.Equal(8, form.textBox1.SelectionStart);
        });
    }

    [Fact]
    public void JumpTakesLineZeroAsLineOneAndStopsAtTheLastLine()
    {
        Run(form =>
        {
            form.textBox1.Text = "l1\r\nl2\r\nl3";
            form.textBox1.Select(5, 0);
            When<jumpForm>(dialog => Enter(dialog, "inputTextBox", "0"));
            Click(form, "menuJump");
            Assert.Equal(0, form.textBox1.SelectionStart);
            When<jumpForm>(dialog => Enter(dialog, "inputTextBox", "99"));
            Click(form, "menuJump");
            // In three lines, 99 gives the start of the last line, 8.
            Assert.Equal(8, form.textBox1.SelectionStart);
        });
    }
}
