using System;
using System.Linq;
using System.Windows.Forms;
using pomeditor;

/// <summary>
/// A fresh start of the editor for the tests that need one: Form1 made as Program.Main makes it,
/// with this process's own command line. Prints the text it starts with, types POMEDITOR_TYPE
/// when it is set, and closes; a message box shown on the way is answered OK and its text printed.
/// </summary>
static class Child
{
    [STAThread]
    static void Main()
    {
        var answer = new Timer { Interval = 50 };
        answer.Tick += (s, e) =>
        {
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (box == null) return;
            Console.Out.Write(Ui.Get<string>(box, "msgbox_text"));
            Ui.Call(box, "OkClick", null, EventArgs.Empty);
        };
        answer.Start();
        var form = new Form1();
        form.Show();
        Console.Out.Write(form.textBox1.Text);
        var type = Environment.GetEnvironmentVariable("POMEDITOR_TYPE");
        if (type != null) form.textBox1.Text = type;
        form.Close();
    }
}
