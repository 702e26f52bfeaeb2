using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using pomeditor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs each test on one UI thread with Form1 made as Program.Main makes it, and answers the
/// modal dialogs and message boxes the test expects from inside their own message loops.
/// </summary>
static class Ui
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
    static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
    static readonly List<KeyValuePair<string, Func<Form, bool>>> waiting = new List<KeyValuePair<string, Func<Form, bool>>>();
    static readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();
    static readonly List<Form> answering = new List<Form>();
    static Exception failed;

    /// <summary>The texts of the message boxes answered in this test, in order.</summary>
    public static readonly List<string> Said = new List<string>();

    /// <summary>Form1 opens the last argument of this process's command line as its file.</summary>
    public static readonly string CommandLineFile = Path.GetFullPath(Environment.GetCommandLineArgs().Last());

    static Ui()
    {
        var thread = new Thread(() => { foreach (var action in work.GetConsumingEnumerable()) action(); });
        thread.IsBackground = true;
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }

    /// <summary>Starts Form1 with default settings and the given text in its command-line file.</summary>
    public static void Run(Action<Form1> test, string fileText = "")
    {
        Run(() => test(Start(fileText)));
    }

    public static void Run(Action test)
    {
        Exception error = null;
        var done = new ManualResetEventSlim();
        work.Add(() =>
        {
            try
            {
                Said.Clear();
                failed = null;
                pomeditor.Properties.Settings.Default.Reset();
                When(Unexpected, form =>
                {
                    failed = failed ?? new Exception("unexpected " + form.GetType().Name + ": " + form.Text);
                    form.Close();
                }, null);
                test();
                Assert.True(waiting.Count == 0, "never shown: " + string.Join(", ", waiting.Select(w => w.Key)));
            }
            catch (Exception e)
            {
                error = e;
            }
            finally
            {
                error = failed ?? error;
                timers.ForEach(t => t.Dispose());
                timers.Clear();
                waiting.Clear();
                answering.Clear();
                foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
                done.Set();
            }
        });
        Assert.True(done.Wait(TimeSpan.FromSeconds(60)), "the test hung");
        if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
    }

    public static Form1 Start(string fileText = "")
    {
        File.WriteAllText(CommandLineFile, fileText, Encoding.Default);
        var form = new Form1();
        form.Show();
        form.textBox1.Focus();
        Application.DoEvents();
        return form;
    }

    /// <summary>Answers the next dialog of type T once it shows.</summary>
    public static void When<T>(Action<T> answer) where T : Form
    {
        When(f => f is T, f => answer((T)f), typeof(T).Name);
    }

    /// <summary>Answers the next message box with the button given, keeping its text in Said.</summary>
    public static void Answer(DialogResult button)
    {
        When(f => f.GetType().Name == "MessageBoxForm", f =>
        {
            Said.Add(Get<string>(f, "msgbox_text"));
            Call(f, (button == DialogResult.OK ? "Ok" : button.ToString()) + "Click", null, EventArgs.Empty);
        }, "message box");
    }

    /// <summary>Answers the next file dialog with the path given, as its open or save button does.</summary>
    public static void Answer(FileDialog dialog, string path)
    {
        When(f => f == Get<Form>(dialog, "form"), f =>
        {
            Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Call(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty);
        }, "file dialog");
    }

    /// <summary>A dialog that no answer waits for: it would hang the test, so it is closed.</summary>
    static bool Unexpected(Form form)
    {
        return !(form is Form1) && !answering.Contains(form) && !waiting.Any(w => w.Value(form));
    }

    /// <summary>Answers the next form that matches; without a name, every one, and never waited for.</summary>
    static void When(Func<Form, bool> match, Action<Form> answer, string name)
    {
        var waiter = new KeyValuePair<string, Func<Form, bool>>(name, match);
        if (name != null) waiting.Add(waiter);
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && match(f));
            if (form == null) return;
            if (name != null) timer.Stop();
            waiting.Remove(waiter);
            answering.Add(form);
            try
            {
                answer(form);
            }
            catch (Exception error)
            {
                // Thrown through the dialog's loop, it would leave the loop broken: closed here,
                // it fails the test when the test ends.
                failed = failed ?? error;
                form.Close();
            }
            answering.Remove(form);
        };
        timers.Add(timer);
        timer.Start();
    }

    public static T Get<T>(object o, string name)
    {
        for (var t = o.GetType(); t != null; t = t.BaseType)
        {
            var field = t.GetField(name, Any);
            if (field != null) return (T)field.GetValue(o);
        }
        throw new MissingFieldException(o.GetType().Name, name);
    }

    public static object Call(object o, string name, params object[] args)
    {
        for (var t = o.GetType(); t != null; t = t.BaseType)
        {
            var method = t.GetMethods(Any).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
            if (method != null) return method.Invoke(o, args);
        }
        throw new MissingMethodException(o.GetType().Name, name);
    }

    public static void Click(object form, string item)
    {
        Get<ToolStripItem>(form, item).PerformClick();
    }

    public static void Key(Control control, Keys keys)
    {
        Call(control, "OnKeyDown", new KeyEventArgs(keys));
    }

    public static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    /// <summary>Types the text into the box and presses Enter there.</summary>
    public static void Enter(Form form, string box, string text)
    {
        var control = Find<Control>(form, box);
        control.Text = text;
        Key(control, Keys.Return);
    }

    public static string TempFile(string text)
    {
        var path = Path.GetTempFileName();
        File.WriteAllText(path, text, Encoding.Default);
        return path;
    }

    /// <summary>
    /// Runs the test with a program of that name first on PATH that keeps the arguments it is
    /// started with; returns them, or null when it never started.
    /// </summary>
    public static string Started(string program, Action<Form1> test)
    {
        var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        var ran = Path.Combine(folder, "ran");
        var file = Path.Combine(folder, program);
        File.WriteAllText(file, "#!/bin/sh\necho \"$*\" > '" + ran + ".new' && mv '" + ran + ".new' '" + ran + "'\n");
        Process.Start("chmod", "+x " + file).WaitForExit();
        var path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
        try
        {
            Run(test);
            for (int i = 0; i < 100 && !File.Exists(ran); i++) Thread.Sleep(100);
            return File.Exists(ran) ? File.ReadAllText(ran).Trim() : null;
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
        }
    }

    /// <summary>
    /// Starts the editor afresh in a child process (see Child) with the settings folder and
    /// command line given; returns the text it started with.
    /// </summary>
    public static string Fresh(string settings, string type, params string[] args)
    {
        var line = string.Join(" ", new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pomeditor.Tests.exe") }.Concat(args).Select(a => "\"" + a + "\""));
        var start = new ProcessStartInfo("mono", line) { UseShellExecute = false, RedirectStandardOutput = true };
        start.EnvironmentVariables["XDG_DATA_HOME"] = settings;
        if (type != null) start.EnvironmentVariables["POMEDITOR_TYPE"] = type;
        using (var child = Process.Start(start))
        {
            var text = child.StandardOutput.ReadToEnd();
            Assert.True(child.WaitForExit(60000), "the child hung");
            return text;
        }
    }
}
