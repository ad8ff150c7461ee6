using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Opens a program's window, clicks its buttons as the designer wires them and answers the
// MessageBoxes and file dialogs that a click opens, in order, from a timer.
static class Ui
{
    /// <summary>
    /// Setting DialogResult on a modal form closes it and hands that result to the code that showed
    /// it.
    /// </summary>
    public static readonly Action<Form> Yes = f => f.DialogResult = DialogResult.Yes;
    public static readonly Action<Form> No = f => f.DialogResult = DialogResult.No;
    public static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK;

    // Each window starts in a new empty working folder, where Param_Backup.txt is kept.
    public static T Open<T>(string backup = null) where T : Form, new()
    {
        // A fresh GUID-named folder keeps one test's backup and saved files away from every other
        // test.
        Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        if (backup != null) File.WriteAllText("Param_Backup.txt", backup);
        T form = new T();
        form.Show();
        // Lets the form's Load handler and first paint run before the test touches the form.
        Application.DoEvents();
        return form;
    }

    public static T Get<T>(this Form form, string name)
    {
        // Reads a private field by its name. A wrong name makes GetField return null, which then
        // throws NullReferenceException.
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    public static string[] Column(this Form form, int column)
    {
        DataGridView grid = form.Get<DataGridView>("CommandList");
        // Each cell value is cast to string, so an empty cell reads as null.
        return Enumerable.Range(0, grid.RowCount).Select(i => (string)grid[column, i].Value).ToArray();
    }

    public static void Press(this Form form, string button, params Action<Form>[] answers)
    {
        Queue<Action<Form>> left = new Queue<Action<Form>>(answers);
        Form answered = null;
        using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
        {
            timer.Tick += (s, e) =>
            {
                // PerformClick blocks inside the dialog's modal loop, where this timer still
                // ticks. Each tick answers the last modal form other than the one answered before,
                // since that one may still be listed while it closes.
                Form dialog = Application.OpenForms.Cast<Form>().ToList().LastOrDefault(f => f.Modal && f != answered);
                if (dialog != null && left.Count > 0) left.Dequeue()(answered = dialog);
            };
            timer.Start();
            form.Get<Button>(button).PerformClick();
        }
        // An answer left over means a dialog the click should have opened never appeared.
        Assert.Empty(left);
    }

    // Types the path into a file dialog and presses its Open or Save button.
    public static Action<Form> Pick(string path)
    {
        return dialog =>
        {
            List<Control> all = new List<Control>();
            // Gathers the dialog and all its nested controls, breadth first.
            for (Queue<Control> next = new Queue<Control>(new[] { dialog }); next.Count > 0; all.Add(next.Dequeue()))
                foreach (Control c in next.Peek().Controls) next.Enqueue(c);
            // The control whose exact type is ComboBox, with an editable drop-down, is taken as
            // the file-name box.
            all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            all.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        };
    }

    // Starts the signal-generator stand-in once, in this process, on 127.0.0.1:5025.
    static Ui()
    {
        // A background thread, so the endless accept loop does not keep the test process alive.
        new Thread(SignalGenerator.Program.Main) { IsBackground = true }.Start();
        // Waits until the port accepts a connection, retrying every 100 ms. After 50 retries the
        // SocketException is no longer caught, and the type initializer fails.
        for (int i = 0; ; i++)
            try { new TcpClient("127.0.0.1", 5025).Close(); break; }
            catch (SocketException) when (i < 50) { Thread.Sleep(100); }
    }

    public static short[] Wave(string name)
    {
        for (int i = 0; i < 50; i++, Thread.Sleep(100))
            lock (SignalGenerator.Program.Waves)
                if (SignalGenerator.Program.Waves.TryGetValue(name, out short[] wave)) return wave;
        return null;
    }
}
