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
        base.Dispose(disposing);
    }
}
