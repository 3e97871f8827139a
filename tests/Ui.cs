using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>Reaches a form's designer fields and answers the modal dialogs a click opens.</summary>
internal static class Ui
{
    public static T Field<T>(object owner, string name)
    {
        for (Type type = owner.GetType(); type != null; type = type.BaseType)
        {
            FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field != null) return (T)field.GetValue(owner);
        }
        throw new MissingFieldException(owner.GetType().Name, name);
    }

    /// <summary>
    /// Runs <paramref name="open"/>, and <paramref name="answer"/> inside the modal dialog it shows
    /// once a form whose type name holds <paramref name="formType"/> is open. A dialog that never
    /// comes fails the test after ten seconds instead of blocking it.
    /// </summary>
    public static void Answer(Action open, string formType, Action<Form> answer)
    {
        var timer = new Timer { Interval = 100 };
        int ticks = 0;
        bool answered = false;
        timer.Tick += (s, e) =>
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name.Contains(formType));
            if (form != null)
            {
                timer.Stop();
                answered = true;
                answer(form);
            }
            else if (++ticks > 100)
            {
                timer.Stop();
                Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal)?.Close();
            }
        };
        timer.Start();
        try
        {
            open();
        }
        finally
        {
            timer.Dispose();
        }
        if (!answered) throw new Xunit.Sdk.XunitException(formType + " never opened");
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

    /// <summary>The text a message box shows: Mono's message box keeps it in a field of its form.</summary>
    private static string MessageText(Form box) =>
        string.Join("|", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
            .Where(field => field.FieldType == typeof(string)).Select(field => (string)field.GetValue(box)));

    /// <summary>Closes the message box that <paramref name="open"/> shows and returns its text.</summary>
    public static string AnswerMessageBox(Action open)
    {
        string text = null;
        Answer(open, "MessageBox", box => { text = MessageText(box); box.Close(); });
        return text;
    }

    /// <summary>Chooses a path in the file dialog that <paramref name="open"/> shows, as a user would type it.</summary>
    public static void AnswerFileDialog(Action open, string path) => Answer(open, "DialogForm", form =>
    {
        object dialog = Field<object>(form, "owner");
        Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
        Field<Button>(dialog, "openSaveButton").PerformClick();
    });
}
