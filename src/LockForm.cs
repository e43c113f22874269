using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

public sealed partial class LockForm : Form
{
    /// <summary>
    /// Static so other forms can set them and so they outlive any single form; the tests reset all
    /// three after each test.
    /// </summary>
    public static bool ReopenPending, AllowExit, ExitRequested;
    /// <summary>
    /// Counts lockTimer ticks of 2000 ms each, so a stored 30 locks after 60 seconds.
    /// </summary>
    private int ticksLeft;

    [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
    private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

    [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
    private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder result, int size, string filePath);

    public LockForm()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void LockForm_Load(object sender, EventArgs e)
    {
        try
        {
            StringBuilder storedPassword = new StringBuilder(255);
            GetPrivateProfileString(ResourceStrings.bt(536561722), ResourceStrings.bt(536561707), string.Empty, storedPassword, 255, Application.StartupPath + ResourceStrings.bt(536562038));
            // On first run the empty password is stored, encrypted with the empty key, so an empty
            // entry unlocks until a new password is saved.
            if (storedPassword.ToString() == string.Empty) WritePrivateProfileString(ResourceStrings.bt(536561722), ResourceStrings.bt(536561707), StringCipher.Encrypt(string.Empty, string.Empty), Application.StartupPath + ResourceStrings.bt(536562038));
            // Together with the borderless, maximized and TopMost settings, this makes the form
            // cover the primary screen.
            Bounds = Screen.PrimaryScreen.Bounds;
            ShowBackground();
        }
        catch (Exception) { }
    }

    private void ShowBackground()
    {
        try
        {
            StringBuilder value = new StringBuilder(255);
            GetPrivateProfileString(ResourceStrings.bt(536562057), ResourceStrings.bt(536562104), string.Empty, value, 255, Application.StartupPath + ResourceStrings.bt(536562038));
            // An empty setting falls back to a built-in resource name.
            string background = value.ToString() == string.Empty ? ResourceStrings.bt(536562101) : value.ToString();
            // The setting is first tried as a resource name; if no Image comes back, it is loaded
            // as a file path, which is how a custom picture is shown.
            BackgroundImage = new ComponentResourceManager(typeof(LockForm)).GetObject(background) as Image ?? Image.FromFile(background);
        }
        catch (Exception) { }
    }

    private void LockScreen()
    {
        // The background is reloaded on every lock so that a newly saved choice appears.
        ShowBackground();
        Show();
        Activate();
    }

    private void unlockButton_Click(object sender, EventArgs e)
    {
        try
        {
            string password = passwordTextBox.Text;
            // The box is cleared before the check, so typed text never stays in it, whether the
            // password is right or wrong.
            passwordTextBox.Text = string.Empty;
            StringBuilder storedPassword = new StringBuilder(255);
            GetPrivateProfileString(ResourceStrings.bt(536561722), ResourceStrings.bt(536561707), string.Empty, storedPassword, 255, Application.StartupPath + ResourceStrings.bt(536562038));
            // The stored text was encrypted with the password as its own key, so it decrypts to
            // the typed text only when that text is the password; any exception leaves the screen
            // locked.
            if (StringCipher.Decrypt(storedPassword.ToString(), password) == password)
            {
                // The form is hidden rather than closed because closing is cancelled unless
                // AllowExit is set, and the form must come back later.
                Hide();
                OptionsForm optionsForm = new OptionsForm();
                optionsForm.FormClosed += OptionsForm_FormClosed;
                optionsForm.Show();
            }
        }
        catch (Exception) { }
    }

    private void OptionsForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        try
        {
            // On exit nothing is done, so the lock does not come back while the program closes.
            if (ExitRequested) return;
            if (ReopenPending)
            {
                // The flag is cleared first so that the next close of the options form goes
                // through the timer.
                ReopenPending = false;
                LockScreen();
            }
            else
            {
                StringBuilder timeout = new StringBuilder(255);
                GetPrivateProfileString(ResourceStrings.bt(536562000), ResourceStrings.bt(536562041), "0", timeout, 255, Application.StartupPath + ResourceStrings.bt(536562038));
                // A missing timeout gives "0", which locks on the first tick, about 2 s later. A
                // value that is not a number throws here, before the timer starts.
                ticksLeft = Convert.ToInt32(timeout.ToString());
                lockTimer.Start();
            }
        }
        catch (Exception) { }
    }

    private void lockTimer_Tick(object sender, EventArgs e)
    {
        try
        {
            // The decrement comes before the test, so a stored 30 locks on the 30th tick; zero or
            // a negative value locks on the first.
            if (--ticksLeft <= 0)
            {
                lockTimer.Stop();
                LockScreen();
            }
        }
        catch (Exception) { }
    }

    private void LockForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            // Every close is cancelled until AllowExit is set.
            e.Cancel = !AllowExit;
        }
        catch (Exception) { }
    }
}
