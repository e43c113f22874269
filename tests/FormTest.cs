using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from no settings file and leaves no form open.
public abstract class FormTest : IDisposable
{
    /// <summary>
    /// This is the same path that LockForm builds for its settings.
    /// </summary>
    protected static readonly string SettingsFile = Application.StartupPath + ResourceStrings.bt(536562038);

    protected FormTest()
    {
        // Without a file, each test starts as a first run; File.Delete does not throw when the
        // file is missing.
        File.Delete(SettingsFile);
    }

    public void Dispose()
    {
        // The list is copied first because disposing a form removes it from OpenForms during the
        // loop.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
        LockForm.ReopenPending = LockForm.AllowExit = LockForm.ExitRequested = false;
    }

    protected static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    // Raises the control's Click event, as a user's click does.
    protected static void Click(object owner, string control)
    {
        Control target = Field<Control>(owner, control);
        // OnClick raises Click directly, so no mouse input is involved.
        target.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { EventArgs.Empty });
    }

    protected static void Tick(object owner, string timer)
    {
        // OnTick runs the handler at once, so tests never wait out the interval.
        typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Timer>(owner, timer), new object[] { EventArgs.Empty });
    }

    protected static T Open<T>() where T : Form, new()
    {
        T form = new T();
        form.Show();
        return form;
    }

    protected static string Setting(int section, int key)
    {
        string line = File.Exists(SettingsFile) ? File.ReadAllLines(SettingsFile).SkipWhile(l => l != "[" + ResourceStrings.bt(section) + "]").FirstOrDefault(l => l.StartsWith(ResourceStrings.bt(key) + "=")) : null;
        // Null when the file or the key is missing.
        return line?.Substring(line.IndexOf('=') + 1);
    }

    protected static bool MessageBoxOpen()
    {
        return Application.OpenForms.OfType<MessageForm>().Any();
    }
}
