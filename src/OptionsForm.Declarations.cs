/*
 * Holds the form's control fields, which InitializeComponent creates and lays out, and declares
 * the two kernel32 INI-file functions that the other parts use to read and write settings. The
 * same file path, Application.StartupPath plus a fixed suffix, is passed on every call, and each
 * setting is addressed by a section and key pair.
 */
using System.Windows.Forms;
using System.ComponentModel;

public sealed partial class OptionsForm : Form
{
    /// <summary>
    /// Container for designer components; Dispose releases it when it is not null.
    /// </summary>
    private IContainer components;
    private TabControl tabControl;
    private TabPage backgroundTabPage;
    private TabPage startupTabPage;
    private TabPage passwordTabPage;
    /// <summary>
    /// These nine radios and defaultBackgroundRadio share backgroundTabPage, so checking one
    /// unchecks the rest.
    /// </summary>
    private RadioButton backgroundRadio8;
    private RadioButton backgroundRadio7;
    private RadioButton backgroundRadio6;
    private RadioButton backgroundRadio5;
    private RadioButton backgroundRadio4;
    private RadioButton backgroundRadio3;
    private RadioButton backgroundRadio2;
    private RadioButton backgroundRadio1;
    private RadioButton defaultBackgroundRadio;
    private RadioButton backgroundRadio9;
    private Button saveBackgroundButton;
    private Button browseButton;
    private TextBox customBackgroundTextBox;
    private RadioButton customBackgroundRadio;
    private CheckBox startupCheckBox;
    private Button saveStartupButton;
    private TextBox currentPasswordTextBox;
    private TextBox confirmPasswordTextBox;
    private TextBox newPasswordTextBox;
    private Button changePasswordButton;
    private Label passwordStatusLabel;
    private TabPage timeoutTabPage;
    private Label timeoutLabel;
    private TextBox timeoutTextBox;
    private Button saveTimeoutButton;
    private TabPage exitTabPage;
    private PictureBox lockPictureBox;
    private Label lockLabel;
    private Label exitLabel;
    private PictureBox exitPictureBox;
    private TabPage aboutTabPage;
    private Label aboutLinkLabel;
    private Label aboutTextLabel;
    private Label aboutTitleLabel;
    private PictureBox aboutPictureBox;

    /// <summary>
    /// Writes key=value under the given section of the file and creates the file or section if it
    /// is absent.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
    private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

    /// <summary>
    /// Copies at most size characters into result and falls back to defaultValue when the key is
    /// missing; callers pass string.Empty and 255.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
    private static extern int GetPrivateProfileString(string section, string key, string defaultValue, System.Text.StringBuilder result, int size, string filePath);
}
