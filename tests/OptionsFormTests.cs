using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

public class OptionsFormTests : FormTest
{
    [Fact]
    public void SavedPresetIsCheckedWhenOptionsOpenAgain()
    {
        OptionsForm options = Open<OptionsForm>();
        Field<RadioButton>(options, "backgroundRadio3").Checked = true;
        Click(options, "saveBackgroundButton");

        // A preset is stored by its resource name, not by a file path.
        Assert.Equal(ResourceStrings.bt(536562132), Setting(536562057, 536562104));
        // Every save is confirmed with a MessageForm.
        Assert.True(MessageBoxOpen());
        // A new options form reads the stored value back to check its radio button.
        Assert.True(Field<RadioButton>(Open<OptionsForm>(), "backgroundRadio3").Checked);
    }

    [Fact]
    public void SavedCustomPathComesBackInTheCustomBox()
    {
        OptionsForm options = Open<OptionsForm>();
        Field<RadioButton>(options, "customBackgroundRadio").Checked = true;
        Field<TextBox>(options, "customBackgroundTextBox").Text = "/tmp/picture.png";
        Click(options, "saveBackgroundButton");

        OptionsForm reopened = Open<OptionsForm>();
        Assert.True(Field<RadioButton>(reopened, "customBackgroundRadio").Checked);
        Assert.Equal("/tmp/picture.png", Field<TextBox>(reopened, "customBackgroundTextBox").Text);
    }

    [Fact]
    public void TimeoutIsStoredAsTwoSecondTicksAndShownInMinutes()
    {
        OptionsForm options = Open<OptionsForm>();
        Field<TextBox>(options, "timeoutTextBox").Text = "10";
        Click(options, "saveTimeoutButton");

        // 10 minutes is 600 s, and 600 / 2 s per tick gives 300 ticks.
        Assert.Equal("300", Setting(536562000, 536562041));
        Assert.True(MessageBoxOpen());
        Assert.Equal("10", Field<TextBox>(Open<OptionsForm>(), "timeoutTextBox").Text);
    }

    [Fact]
    public void StartupWritesBothRunKeysAndUncheckedRemovesThem()
    {
        OptionsForm options = Open<OptionsForm>();
        Field<CheckBox>(options, "startupCheckBox").Checked = true;
        Click(options, "saveStartupButton");

        // Both the CurrentUser and the LocalMachine Run keys are written; the LocalMachine write
        // needs rights to that hive.
        foreach (RegistryKey root in new[] { Registry.CurrentUser, Registry.LocalMachine })
            Assert.Equal(Application.ExecutablePath, root.OpenSubKey(ResourceStrings.bt(536561940)).GetValue(ResourceStrings.bt(536562445)));
        Assert.True(MessageBoxOpen());
        OptionsForm reopened = Open<OptionsForm>();
        Assert.True(Field<CheckBox>(reopened, "startupCheckBox").Checked);

        Field<CheckBox>(reopened, "startupCheckBox").Checked = false;
        Click(reopened, "saveStartupButton");
        foreach (RegistryKey root in new[] { Registry.CurrentUser, Registry.LocalMachine })
            Assert.Null(root.OpenSubKey(ResourceStrings.bt(536561940)).GetValue(ResourceStrings.bt(536562445)));
        Assert.False(Field<CheckBox>(Open<OptionsForm>(), "startupCheckBox").Checked);
    }

    private static void StorePassword(string password)
    {
        // This writes the same layout the program uses, with the password encrypted under itself
        // as the key, as LockForm's check expects.
        File.WriteAllText(SettingsFile, "[" + ResourceStrings.bt(536561722) + "]\n" + ResourceStrings.bt(536561707) + "=" + StringCipher.Encrypt(password, password) + "\n");
    }

    private static OptionsForm ChangePassword(string current, string next, string confirm)
    {
        OptionsForm options = Open<OptionsForm>();
        Field<TextBox>(options, "currentPasswordTextBox").Text = current;
        Field<TextBox>(options, "newPasswordTextBox").Text = next;
        Field<TextBox>(options, "confirmPasswordTextBox").Text = confirm;
        Click(options, "changePasswordButton");
        return options;
    }

    [Fact]
    public void RightCurrentPasswordAndMatchingPairStoreTheNewOne()
    {
        StorePassword("old");
        ChangePassword("old", "new", "new");

        string stored = Setting(536561722, 536561707);
        Assert.Equal("new", StringCipher.Decrypt(stored, "new"));
        // The new value must be encrypted with the new password as its key, not with the empty
        // key.
        Assert.NotEqual(StringCipher.Encrypt("new", string.Empty), stored);
        Assert.True(MessageBoxOpen());
    }

    [Theory]
    [InlineData("wrong", "new", "new")]
    [InlineData("old", "new", "other")]
    public void WrongCurrentPasswordOrDifferentConfirmStoresNothing(string current, string next, string confirm)
    {
        StorePassword("old");
        string stored = Setting(536561722, 536561707);

        OptionsForm options = ChangePassword(current, next, confirm);
        // The stored value must stay exactly as it was.
        Assert.Equal(stored, Setting(536561722, 536561707));
        // Both kinds of failure show the same status text.
        Assert.Equal(ResourceStrings.bt(536560438), Field<Label>(options, "passwordStatusLabel").Text);
    }
}
