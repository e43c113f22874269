/*
 * Loads and saves the application's settings in an INI file through the kernel32 profile functions
 * declared with the form. On Load, the background, startup and timeout tabs are filled from the
 * file. Each save button writes its own section back and then shows a MessageForm confirmation.
 * The startup option also writes or deletes a value in the same subkey under the local-machine and
 * current-user hives, held open in two fields. The lock and exit controls set static flags on
 * LockForm before closing this form or ending the application. Every handler swallows exceptions,
 * so a failure leaves the UI unchanged and shows no message.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Text;

public sealed partial class OptionsForm : Form
{
    /// <summary>
    /// Opened writable when the form is constructed and closed in Dispose; both fields use the same
    /// subkey path.
    /// </summary>
    private RegistryKey machineRunKey = Registry.LocalMachine.OpenSubKey(ResourceStrings.bt(536561940), true);
    private RegistryKey userRunKey = Registry.CurrentUser.OpenSubKey(ResourceStrings.bt(536561940), true);

    /// <summary>
    /// Each loader has its own try, so one that fails does not stop the others.
    /// </summary>
    private void OptionsForm_Load(object sender, EventArgs e)
    {
        try
        {
            LoadBackground();
            LoadStartup();
            LoadTimeout();
        }
        catch (Exception) { }
    }

    private void LoadTimeout()
    {
        try
        {
            StringBuilder value = new StringBuilder(255);
            // A missing key returns the empty default, so Convert.ToInt32 throws and the
            // designer's default text stays in the box.
            GetPrivateProfileString(ResourceStrings.bt(536562000), ResourceStrings.bt(536562041), string.Empty, value, 255, Application.StartupPath + ResourceStrings.bt(536562038));
            // The file stores 30 times the shown number. For example, a stored 150 gives 150*2/60
            // = 5. Integer division drops remainders, so a stored 45 shows as 1.
            timeoutTextBox.Text = (Convert.ToInt32(value.ToString()) * 2 / 60).ToString();
        }
        catch (Exception) { }
    }

    private void LoadStartup()
    {
        try
        {
            StringBuilder value = new StringBuilder(255);
            GetPrivateProfileString(ResourceStrings.bt(536562474), ResourceStrings.bt(536562526), string.Empty, value, 255, Application.StartupPath + ResourceStrings.bt(536562038));
            // The box is ticked only when the value exactly matches the token that
            // saveStartupButton_Click writes when it is checked. A missing key or any other text
            // leaves it unticked.
            if (value.ToString() == ResourceStrings.bt(536562508)) startupCheckBox.Checked = true;
            else startupCheckBox.Checked = false;
        }
        catch (Exception) { }
    }

    private void LoadBackground()
    {
        try
        {
            StringBuilder value = new StringBuilder(255);
            GetPrivateProfileString(ResourceStrings.bt(536562057), ResourceStrings.bt(536562104), string.Empty, value, 255, Application.StartupPath + ResourceStrings.bt(536562038));
            // An empty value, or the token saved for defaultBackgroundRadio, changes nothing and
            // leaves the designer's default radio checked. The nine tokens compared below must
            // stay identical to those written in saveBackgroundButton_Click.
            if (value.ToString() != string.Empty && value.ToString() != ResourceStrings.bt(536562101))
                if (value.ToString() == ResourceStrings.bt(536562083)) backgroundRadio1.Checked = true;
                else if (value.ToString() == ResourceStrings.bt(536562143)) backgroundRadio2.Checked = true;
                else if (value.ToString() == ResourceStrings.bt(536562132)) backgroundRadio3.Checked = true;
                else if (value.ToString() == ResourceStrings.bt(536562113)) backgroundRadio4.Checked = true;
                else if (value.ToString() == ResourceStrings.bt(536562173)) backgroundRadio5.Checked = true;
                else if (value.ToString() == ResourceStrings.bt(536562153)) backgroundRadio6.Checked = true;
                else if (value.ToString() == ResourceStrings.bt(536561691)) backgroundRadio7.Checked = true;
                else if (value.ToString() == ResourceStrings.bt(536561681)) backgroundRadio8.Checked = true;
                else if (value.ToString() == ResourceStrings.bt(536561677)) backgroundRadio9.Checked = true;
                else
                {
                    // Any value that matches no token is taken as a custom path and shown in the
                    // text box.
                    customBackgroundRadio.Checked = true;
                    customBackgroundTextBox.Text = value.ToString();
                }
        }
        catch (Exception) { }
    }

    private void saveBackgroundButton_Click(object sender, EventArgs e)
    {
        try
        {
            // Writes the token of the checked radio; these tokens pair with the comparisons in
            // LoadBackground. The custom choice writes the text box exactly as typed, even if it
            // is empty.
            if (defaultBackgroundRadio.Checked) WritePrivateProfileString(ResourceStrings.bt(536562057), ResourceStrings.bt(536562104), ResourceStrings.bt(536562101), Application.StartupPath + ResourceStrings.bt(536562038));
            else if (backgroundRadio1.Checked) WritePrivateProfileString(ResourceStrings.bt(536562057), ResourceStrings.bt(536562104), ResourceStrings.bt(536562083), Application.StartupPath + ResourceStrings.bt(536562038));
            else if (backgroundRadio2.Checked) WritePrivateProfileString(ResourceStrings.bt(536562057), ResourceStrings.bt(536562104), ResourceStrings.bt(536562143), Application.StartupPath + ResourceStrings.bt(536562038));
            else if (backgroundRadio3.Checked) WritePrivateProfileString(ResourceStrings.bt(536562057), ResourceStrings.bt(536562104), ResourceStrings.bt(536562132), Application.StartupPath + ResourceStrings.bt(536562038));
            else if (backgroundRadio4.Checked) WritePrivateProfileString(ResourceStrings.bt(536562057), ResourceStrings.bt(536562104), ResourceStrings.bt(536562113), Application.StartupPath + ResourceStrings.bt(536562038));
            else if (backgroundRadio5.Checked) WritePrivateProfileString(ResourceStrings.bt(536562057), ResourceStrings.bt(536562104), ResourceStrings.bt(536562173), Application.StartupPath + ResourceStrings.bt(536562038));
            else if (backgroundRadio6.Checked) WritePrivateProfileString(ResourceStrings.bt(536562057), ResourceStrings.bt(536562104), ResourceStrings.bt(536562153), Application.StartupPath + ResourceStrings.bt(536562038));
            else if (backgroundRadio7.Checked) WritePrivateProfileString(ResourceStrings.bt(536562057), ResourceStrings.bt(536562104), ResourceStrings.bt(536561691), Application.StartupPath + ResourceStrings.bt(536562038));
            else if (backgroundRadio8.Checked) WritePrivateProfileString(ResourceStrings.bt(536562057), ResourceStrings.bt(536562104), ResourceStrings.bt(536561681), Application.StartupPath + ResourceStrings.bt(536562038));
            else if (backgroundRadio9.Checked) WritePrivateProfileString(ResourceStrings.bt(536562057), ResourceStrings.bt(536562104), ResourceStrings.bt(536561677), Application.StartupPath + ResourceStrings.bt(536562038));
            else if (customBackgroundRadio.Checked) WritePrivateProfileString(ResourceStrings.bt(536562057), ResourceStrings.bt(536562104), customBackgroundTextBox.Text, Application.StartupPath + ResourceStrings.bt(536562038));
            MessageForm messageForm = new MessageForm();

            // Title and text are set on the MessageForm type rather than on the instance, and this
            // happens before Show.
            MessageForm.FormTitle = ResourceStrings.bt(536559830);
            MessageForm.MessageText = ResourceStrings.bt(536559851);
            messageForm.Show();
        }
        catch (Exception) { }
    }

    private void browseButton_Click(object sender, EventArgs e)
    {
        try
        {
            // The custom radio is selected before the dialog opens, so it stays selected even if
            // the user cancels.
            customBackgroundRadio.Checked = true;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // The using block disposes the dialog after the path is copied.
                if (dialog.ShowDialog() == DialogResult.OK) customBackgroundTextBox.Text = dialog.FileName;
            }
        }
        catch (Exception) { }
    }

    private void saveStartupButton_Click(object sender, EventArgs e)
    {
        try
        {
            if (startupCheckBox.Checked)
            {
                // Both keys get the same value name and the current executable path. The user key
                // is written first, so an exception from the machine key leaves the user entry in
                // place and skips the INI write and the confirmation.
                userRunKey.SetValue(ResourceStrings.bt(536562445), Application.ExecutablePath);
                machineRunKey.SetValue(ResourceStrings.bt(536562445), Application.ExecutablePath);
                WritePrivateProfileString(ResourceStrings.bt(536562474), ResourceStrings.bt(536562526), ResourceStrings.bt(536562508), Application.StartupPath + ResourceStrings.bt(536562038));
            }
            else
            {
                // DeleteValue with false does not throw when the value is absent, so unticking
                // works even if the value was never set.
                userRunKey.DeleteValue(ResourceStrings.bt(536562445), false);
                machineRunKey.DeleteValue(ResourceStrings.bt(536562445), false);
                // The unchecked token differs from the one LoadStartup matches, so reloading shows
                // the box unticked.
                WritePrivateProfileString(ResourceStrings.bt(536562474), ResourceStrings.bt(536562526), ResourceStrings.bt(536563185), Application.StartupPath + ResourceStrings.bt(536562038));
            }
            MessageForm messageForm = new MessageForm();
            MessageForm.FormTitle = ResourceStrings.bt(536559830);
            MessageForm.MessageText = ResourceStrings.bt(536559851);
            messageForm.Show();
        }
        catch (Exception) { }
    }

    private void currentPasswordTextBox_Click(object sender, EventArgs e)
    {
        try
        {
            // Clears the greyed prompt text. Every click empties the box, including text the user
            // has already typed.
            currentPasswordTextBox.Text = string.Empty;
        }
        catch (Exception) { }
    }

    private void newPasswordTextBox_Click(object sender, EventArgs e)
    {
        try
        {
            newPasswordTextBox.Text = string.Empty;
        }
        catch (Exception) { }
    }

    private void confirmPasswordTextBox_Click(object sender, EventArgs e)
    {
        try
        {
            confirmPasswordTextBox.Text = string.Empty;
        }
        catch (Exception) { }
    }

    private void changePasswordButton_Click(object sender, EventArgs e)
    {
        try
        {
            StringBuilder storedPassword = new StringBuilder(255);
            GetPrivateProfileString(ResourceStrings.bt(536561722), ResourceStrings.bt(536561707), string.Empty, storedPassword, 255, Application.StartupPath + ResourceStrings.bt(536562038));
            // The stored ciphertext is decrypted with the typed current password as key and must
            // come back equal to that password, so the file holds the password encrypted with
            // itself. If Decrypt throws, the catch shows the same failure text as a mismatch.
            if (StringCipher.Decrypt(storedPassword.ToString(), currentPasswordTextBox.Text) == currentPasswordTextBox.Text && newPasswordTextBox.Text == confirmPasswordTextBox.Text)
            {
                // Keeps that format by encrypting the new password with itself as key.
                WritePrivateProfileString(ResourceStrings.bt(536561722), ResourceStrings.bt(536561707), StringCipher.Encrypt(newPasswordTextBox.Text, newPasswordTextBox.Text), Application.StartupPath + ResourceStrings.bt(536562038));
                MessageForm messageForm = new MessageForm();

                MessageForm.FormTitle = ResourceStrings.bt(536559830);
                MessageForm.MessageText = ResourceStrings.bt(536559851);
                messageForm.Show();
                // All three boxes are emptied only after the write succeeds; on failure they keep
                // their contents for correction.
                currentPasswordTextBox.Text = string.Empty;
                newPasswordTextBox.Text = string.Empty;
                confirmPasswordTextBox.Text = string.Empty;
                passwordStatusLabel.Text = ResourceStrings.bt(536559851);
            }
            else passwordStatusLabel.Text = ResourceStrings.bt(536560438);
        }
        catch (Exception) { passwordStatusLabel.Text = ResourceStrings.bt(536560438); }
    }

    private void saveTimeoutButton_Click(object sender, EventArgs e)
    {
        try
        {
            // Reverses LoadTimeout's scaling: entering 5 stores 5*60/2 = 150. Non-numeric text
            // makes Convert.ToInt32 throw, so nothing is written and no confirmation appears.
            WritePrivateProfileString(ResourceStrings.bt(536562000), ResourceStrings.bt(536562041), (Convert.ToInt32(timeoutTextBox.Text) * 60 / 2).ToString(), Application.StartupPath + ResourceStrings.bt(536562038));
            MessageForm messageForm = new MessageForm();

            MessageForm.FormTitle = ResourceStrings.bt(536559830);
            MessageForm.MessageText = ResourceStrings.bt(536559851);
            messageForm.Show();
        }
        catch (Exception) { }
    }

    private void lockPictureBox_Click(object sender, EventArgs e)
    {
        try
        {
            // Sets LockForm.ReopenPending and then closes only this form; lockLabel_Click does
            // exactly the same.
            LockForm.ReopenPending = true;
            Close();
        }
        catch (Exception) { }
    }

    private void lockLabel_Click(object sender, EventArgs e)
    {
        try
        {
            LockForm.ReopenPending = true;
            Close();
        }
        catch (Exception) { }
    }

    private void exitPictureBox_Click(object sender, EventArgs e)
    {
        try
        {
            // Both LockForm flags are set before Application.Exit, so they are already true while
            // forms close.
            LockForm.AllowExit = true;
            LockForm.ExitRequested = true;
            Application.Exit();
        }
        catch (Exception) { }
    }

    private void exitLabel_Click(object sender, EventArgs e)
    {
        try
        {
            // Delegates to the picture box handler; the null arguments are harmless because that
            // handler does not read them.
            exitPictureBox_Click(null, null);
        }
        catch (Exception) { }
    }

    private void aboutLinkLabel_Click(object sender, EventArgs e)
    {
        try
        {
            // Starts the fixed resource string through Process.Start; any failure is swallowed.
            System.Diagnostics.Process.Start(ResourceStrings.bt(536560515));
        }
        catch (Exception) { }
    }
}
