using System;
using pomeditor;

/// <summary>
/// A fresh start of the editor for the tests that need one: Form1 made as Program.Main makes it,
/// with this process's own command line. Prints the text it starts with, types POMEDITOR_TYPE
/// when it is set, and closes.
/// </summary>
static class Child
{
    [STAThread]
    static void Main()
    {
        var form = new Form1();
        form.Show();
        Console.Out.Write(form.textBox1.Text);
        var type = Environment.GetEnvironmentVariable("POMEDITOR_TYPE");
        if (type != null) form.textBox1.Text = type;
        form.Close();
    }
}
