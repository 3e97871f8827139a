using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>Reaches a form's designer fields and answers the modal dialogs a click opens.</summary>
internal static class Ui
{
    public static T Field<T>(object owner, string name) =>
        (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

    /// <summary>Runs <paramref name="answer"/> once the message loop runs again, i.e. inside the modal dialog that <paramref name="open"/> shows.</summary>
    public static void Answer(Action open, Action answer)
    {
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) => { timer.Stop(); answer(); };
        timer.Start();
        open();
        timer.Dispose();
    }

    /// <summary>Runs the message loop for a while, so timers tick and BeginInvoke calls arrive.</summary>
    public static void Pump(int milliseconds)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
    }

    /// <summary>The newest open form whose type has the given name, e.g. a message box.</summary>
    public static Form Open(string typeName) =>
        Application.OpenForms.Cast<Form>().Last(form => form.GetType().Name.Contains(typeName));

    /// <summary>The text a message box shows: Mono's message box keeps it in a field of its form.</summary>
    public static string MessageText(Form box) =>
        string.Join("|", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
            .Where(field => field.FieldType == typeof(string)).Select(field => (string)field.GetValue(box)));

    /// <summary>Closes the newest message box once it shows and returns its text.</summary>
    public static string AnswerMessageBox(Action open)
    {
        string text = null;
        Answer(open, () => { Form box = Open("MessageBox"); text = MessageText(box); box.Close(); });
        return text;
    }
}
