using System;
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
}
