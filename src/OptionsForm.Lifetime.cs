/*
 * Builds the controls and, on disposal, releases the component container and both registry keys.
 */
using System.Windows.Forms;

public sealed partial class OptionsForm : Form
{
    public OptionsForm()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        if (disposing)
        {
            // Null-conditional, since OpenSubKey can return null.
            machineRunKey?.Close();
            userRunKey?.Close();
        }
        base.Dispose(disposing);
    }
}
