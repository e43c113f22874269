using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class LockFormTests : FormTest
{
    private static OptionsForm Unlock(LockForm lockForm, string password)
    {
        Field<TextBox>(lockForm, "passwordTextBox").Text = password;
        Click(lockForm, "unlockButton");
        // The box must be cleared whether or not the password matched.
        Assert.Equal(string.Empty, Field<TextBox>(lockForm, "passwordTextBox").Text);
        // SingleOrDefault throws on two open options forms, so each earlier one must already be
        // closed.
        return Application.OpenForms.OfType<OptionsForm>().SingleOrDefault();
    }

    [Fact]
    public void FirstRunStoresTheEmptyPasswordThatOpensOptions()
    {
        LockForm lockForm = Open<LockForm>();
        Assert.Equal(string.Empty, StringCipher.Decrypt(Setting(536561722, 536561707), string.Empty));

        Assert.NotNull(Unlock(lockForm, string.Empty));
        Assert.False(lockForm.Visible);
    }

    [Fact]
    public void WrongPasswordStaysLocked()
    {
        LockForm lockForm = Open<LockForm>();
        Assert.Null(Unlock(lockForm, "wrong"));
        Assert.True(lockForm.Visible);
    }

    [Fact]
    public void OnlyTheChangedPasswordUnlocksNextTime()
    {
        LockForm lockForm = Open<LockForm>();
        OptionsForm options = Unlock(lockForm, string.Empty);
        Field<TextBox>(options, "currentPasswordTextBox").Text = string.Empty;
        Field<TextBox>(options, "newPasswordTextBox").Text = "secret";
        Field<TextBox>(options, "confirmPasswordTextBox").Text = "secret";
        Click(options, "changePasswordButton");
        // The lock label closes the options form and locks again, so the next Unlock finds no old
        // options form.
        Click(options, "lockLabel");

        Assert.Null(Unlock(lockForm, string.Empty));
        Assert.NotNull(Unlock(lockForm, "secret"));
    }

    [Fact]
    public void LockOnTheExitTabLocksAgainAtOnce()
    {
        LockForm lockForm = Open<LockForm>();
        Click(Unlock(lockForm, string.Empty), "lockPictureBox");

        Assert.True(lockForm.Visible);
        // The closed handler of the options form consumes the flag.
        Assert.False(LockForm.ReopenPending);
    }

    [Fact]
    public void NothingButExitClosesTheLock()
    {
        LockForm lockForm = Open<LockForm>();
        // The close is cancelled because AllowExit is still false.
        lockForm.Close();
        Assert.False(lockForm.IsDisposed);

        Click(Unlock(lockForm, string.Empty), "exitLabel");
        Assert.True(lockForm.IsDisposed);
    }

    [Fact]
    public void OptionsClosedWithItsXLockAgainAfterTheStoredTicks()
    {
        LockForm lockForm = Open<LockForm>();
        OptionsForm options = Unlock(lockForm, string.Empty);
        Field<TextBox>(options, "timeoutTextBox").Text = "1";
        Click(options, "saveTimeoutButton");
        // Closing with X sets no flag, so the timer path runs.
        options.Close();

        // One minute is stored as 30 ticks of 2 s: 29 ticks leave the screen unlocked and the 30th
        // locks it.
        for (int i = 0; i < 29; i++) Tick(lockForm, "lockTimer");
        Assert.False(lockForm.Visible);
        Tick(lockForm, "lockTimer");
        Assert.True(lockForm.Visible);
    }

    private static Color Background(LockForm lockForm)
    {
        // The top-left pixel tells which image is shown.
        return ((Bitmap)lockForm.BackgroundImage).GetPixel(0, 0);
    }

    [Fact]
    public void TheSavedBackgroundIsShown()
    {
        LockForm lockForm = Open<LockForm>();
        Assert.Equal(Color.FromArgb(0, 51, 102), Background(lockForm));

        OptionsForm options = Unlock(lockForm, string.Empty);
        Field<RadioButton>(options, "backgroundRadio1").Checked = true;
        Click(options, "saveBackgroundButton");
        Click(options, "lockLabel");
        Assert.Equal(Color.FromArgb(128, 0, 0), Background(lockForm));

        // A 1x1 PNG with a known pixel checks the file-path branch of ShowBackground.
        string custom = System.IO.Path.GetTempFileName();
        using (Bitmap picture = new Bitmap(1, 1))
        {
            picture.SetPixel(0, 0, Color.FromArgb(1, 2, 3));
            picture.Save(custom, ImageFormat.Png);
        }
        options = Unlock(lockForm, string.Empty);
        Field<RadioButton>(options, "customBackgroundRadio").Checked = true;
        Field<TextBox>(options, "customBackgroundTextBox").Text = custom;
        Click(options, "saveBackgroundButton");
        Click(options, "lockLabel");
        Assert.Equal(Color.FromArgb(1, 2, 3), Background(lockForm));
    }
}
