using System;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// The program's MainForm built inside the serial-line stand-in, as Program.Main builds it. Its
/// constructor ends with a protection check that fails with the hidden-string stand-in and then
/// disables the form; the check stays in force, and the tests begin behind it: this sets what its
/// passing branch leaves (form enabled, saving on, the receive handler attached).
/// </summary>
internal sealed class Panel : IDisposable
{
    public readonly MainForm Form = new MainForm();

    public Panel()
    {
        Form.Enabled = true;
        Set("canSaveSettings", true);
        Set("canSaveLists", true);
        Port.DataReceived += (SerialDataReceivedEventHandler)Delegate.CreateDelegate(typeof(SerialDataReceivedEventHandler), Form, "OnSerialDataReceived");
        Form.Show();
    }

    public SerialPort Port => Get<SerialPort>("Port");

    public LogWindow Preview => Get<LogWindow>("Preview");

    public T Get<T>(string name) => Ui.Field<T>(Form, name);

    public void Set(string name, object value) =>
        typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Form, value);

    public object Call(string method, params object[] args) =>
        typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);

    public void Click(string item) => Get<ToolStripMenuItem>(item).PerformClick();

    /// <summary>
    /// Mono's SerialPort never raises DataReceived on Linux (it has no event thread there), so
    /// once bytes wait at the port this raises it through the port's own OnDataReceived, on a
    /// worker thread as .NET does, and then runs the message loop for the handler's BeginInvoke.
    /// </summary>
    public void Receive(byte[] bytes)
    {
        SerialLine.SendBack(bytes);
        for (int i = 0; i < 50 && Port.BytesToRead < bytes.Length; i++) System.Threading.Thread.Sleep(20);
        var args = (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
            BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);
        var raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        var thread = new System.Threading.Thread(() => raise.Invoke(Port, new object[] { args }));
        thread.Start();
        while (thread.IsAlive) Ui.Pump(50);
        Ui.Pump(200);
    }

    public void Dispose()
    {
        Set("canSaveSettings", false);
        Set("canSaveLists", false);
        Get<Timer>("pollTimer").Stop();
        Port.Close();
        Form.Dispose();
    }
}
