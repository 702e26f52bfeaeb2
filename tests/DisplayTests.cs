using System;
using System.Drawing;
using System.Windows.Forms;
using pomeditor;
using Xunit;
using static Ui;

public class DisplayTests
{
    /// <summary>
    /// Opens the power-off dialog from the menu and picks a list entry. The handler is registered
    /// before the click so it is in place when the dialog appears. The list index maps to seconds
    /// as 0 = off, 1 = 60, 2 = 180 and so on up to 8 = 3600.
    /// </summary>
    static void PowerOff(Form1 form, int choice, Keys key = Keys.Return)
    {
        When<poweroffForm>(dialog =>
        {
            var list = Find<ListBox>(dialog, "timeListBox");
            list.SelectedIndex = choice;
            // Return accepts the choice and Escape leaves the dialog without applying it.
            Key(list, key);
        });
        Click(form, "menuPoweroff");
    }

    /// <summary>
    /// Raises the timer's tick handler directly, so no real time passes. One call stands for one
    /// tick.
    /// </summary>
    static void Tick(Form1 form, int times)
    {
        var timer = Get<Timer>(form, "timerForm1");
        for (int i = 0; i < times; i++) Call(timer, "OnTick", EventArgs.Empty);
    }

    /// <summary>
    /// Fills both password boxes. Answer is queued before Enter so the message shown on confirming
    /// gets OK.
    /// </summary>
    static void Password(passwordForm dialog, string pass, string again)
    {
        Find<TextBox>(dialog, "passinputTextBox").Text = pass;
        Answer(DialogResult.OK);
        Enter(dialog, "passReinputTextBox", again);
    }

    [Fact]
    public void DisplaySizeAndLineSpacingResizeTheText()
    {
        Run(form =>
        {
            When<mojiSize>(dialog => Find<Button>(dialog, "sizeButton13").PerformClick());
            Get<Button>(form, "hyoujiButton").PerformClick();
            // The 13-characters button gives a 26.25 pt font and the "13文字、8行" label.
            Assert.Equal(26.25F, form.textBox1.Font.Size);
            Assert.Equal("13文字、8行", Get<Label>(form, "sizeLabel").Text);
            When<betweenForm>(dialog => Find<Button>(dialog, "bigButton").PerformClick());
            Click(form, "betweenMenu");
            Assert.Equal(270, form.textBox1.Height);
        });
    }

    [Fact]
    public void BackgroundTurnsDarkAndLightAgain()
    {
        Run(form =>
        {
            When<haikei>(dialog => Find<Button>(dialog, "blackButton").PerformClick());
            Click(form, "menuHaikei");
            Assert.Equal(Color.Black, form.textBox1.BackColor);
            Assert.Equal(Color.FromArgb(211, 224, 203), form.textBox1.ForeColor);
            // Escape closes the dialog without applying the white background, so black stays.
            When<haikei>(dialog => Key(Find<Button>(dialog, "whiteButton"), Keys.Escape));
            Get<Button>(form, "haikeiButton").PerformClick();
            Assert.Equal(Color.Black, form.textBox1.BackColor);
            When<haikei>(dialog => Find<Button>(dialog, "whiteButton").PerformClick());
            Get<Button>(form, "haikeiButton").PerformClick();
            Assert.Equal(Color.Black, form.textBox1.ForeColor);
        });
    }

    [Fact]
    public void AutoPowerOffBlanksAfterTheChosenTimeAndAClickWakesIt()
    {
        Run(form =>
        {
            var menu = Get<MenuStrip>(form, "menuStrip1");
            PowerOff(form, 2);
            // Choice 2 is 180 ticks. Typing after 179 ticks restarts the count, so another 179
            // ticks (358 in all) still leave the screen on.
            Tick(form, 179);
            form.textBox1.SelectedText = "typed";
            Tick(form, 179);
            Assert.True(menu.Enabled);
            // This is the 180th tick since the typing, and it blanks the screen. Blanking disables
            // the menu and paints the text in the background colour.
            Tick(form, 1);
            Assert.False(menu.Enabled);
            Assert.Equal(form.textBox1.BackColor, form.textBox1.ForeColor);
            Call(form.textBox1, "OnClick", EventArgs.Empty);
            Assert.True(menu.Enabled);
            Assert.NotEqual(form.textBox1.BackColor, form.textBox1.ForeColor);
        });
    }

    [Fact]
    public void PowerOffChoicesGiveTheirSecondsAndOffNeverBlanks()
    {
        Run(form =>
        {
            var timer = Get<Timer>(form, "timerForm1");
            // The timer stays off until a power-off time is chosen.
            Assert.False(timer.Enabled);
            int[] seconds = { 0, 60, 180, 300, 600, 900, 1800, 2700, 3600 };
            for (int choice = 1; choice <= 8; choice++)
            {
                PowerOff(form, choice);
                Assert.Equal(seconds[choice], Get<int>(form, "endTime"));
                Assert.True(timer.Enabled);
            }
            PowerOff(form, 0);
            // Escaped, so choice 1 is not applied and 0 (off) stays.
            PowerOff(form, 1, Keys.Escape);
            Assert.Equal(0, Get<int>(form, "endTime"));
            // 3600 ticks matches the longest choice, and with power-off set to off that still
            // never blanks.
            Tick(form, 3600);
            Assert.True(Get<MenuStrip>(form, "menuStrip1").Enabled);
        });
    }

    [Fact]
    public void PasswordSetInTheDialogIsAskedForAtTheNextStart()
    {
        Run(() =>
        {
            var form = Start();
            When<passwordForm>(dialog => Password(dialog, "ab12", "ab12"));
            Click(form, "passwordMenu");
            form.Close();
            // Reload makes the next start read what the closed form wrote, not the values cached
            // in memory.
            pomeditor.Properties.Settings.Default.Reload();
            var locked = Start();
            var panel = Get<Panel>(locked, "passPanel");
            Assert.True(panel.Visible);
            Assert.False(Get<MenuStrip>(locked, "menuStrip1").Enabled);
            Enter(locked, "passTextBox", "zz99");
            Assert.True(panel.Visible);
            Assert.StartsWith("パスワードが間違っています", Get<Label>(locked, "passLabel").Text);
            Enter(locked, "passTextBox", "ab12");
            Assert.False(panel.Visible);
            Assert.True(Get<MenuStrip>(locked, "menuStrip1").Enabled);
        });
    }

    [Fact]
    public void PasswordNeedsFourMatchingCharactersAndTheCurrentOneToChangeOrClear()
    {
        Run(form =>
        {
            When<passwordForm>(dialog =>
            {
                Password(dialog, "abc", "abc");
                Password(dialog, "abcd", "abce");
                Password(dialog, "abcd", "abcd");
            });
            Click(form, "passwordMenu");
            Assert.Equal("abcd", Get<string>(form, "passWord"));
            When<passwordForm>(dialog =>
            {
                Find<TextBox>(dialog, "nowpassTextBox").Text = "zzzz";
                Password(dialog, "efgh", "efgh");
                Find<TextBox>(dialog, "nowpassTextBox").Text = "abcd";
                Password(dialog, "efgh", "efgh");
            });
            Click(form, "passwordMenu");
            Assert.Equal("efgh", Get<string>(form, "passWord"));
            When<passwordForm>(dialog =>
            {
                Find<TextBox>(dialog, "nowpassTextBox").Text = "efgh";
                Password(dialog, "", "");
            });
            Click(form, "passwordMenu");
            Assert.Equal("", Get<string>(form, "passWord"));
            // Said holds the six messages in order. Too short, mismatch, accepted, wrong current
            // password, changed, cleared. Only the first, second and fourth say the input is
            // wrong.
            Assert.Equal(new[] { false, false, true, false, true, true }, Said.ConvertAll(text => !text.Contains("間違って")));
        });
    }
}
