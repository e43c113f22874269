using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class LockForm : Form
{
    private IContainer components;
    private TextBox passwordTextBox;
    private Button unlockButton;
    private Timer lockTimer;

    private void InitializeComponent()
    {
        components = new Container();
        passwordTextBox = new TextBox();
        unlockButton = new Button();
        lockTimer = new Timer(components);
        SuspendLayout();
        // passwordTextBox
        passwordTextBox.Anchor = AnchorStyles.None;
        passwordTextBox.Location = new System.Drawing.Point(296, 290);
        passwordTextBox.Name = "passwordTextBox";
        passwordTextBox.PasswordChar = '*';
        passwordTextBox.Size = new System.Drawing.Size(156, 20);
        passwordTextBox.TabIndex = 0;
        // unlockButton
        unlockButton.Anchor = AnchorStyles.None;
        unlockButton.Location = new System.Drawing.Point(458, 288);
        unlockButton.Name = "unlockButton";
        unlockButton.Size = new System.Drawing.Size(45, 23);
        unlockButton.TabIndex = 1;
        unlockButton.Text = "OK";
        unlockButton.UseVisualStyleBackColor = true;
        unlockButton.Click += unlockButton_Click;
        // lockTimer
        lockTimer.Interval = 2000;
        lockTimer.Tick += lockTimer_Tick;
        // LockForm
        AcceptButton = unlockButton;
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackgroundImageLayout = ImageLayout.Stretch;
        ClientSize = new System.Drawing.Size(800, 600);
        Controls.Add(unlockButton);
        Controls.Add(passwordTextBox);
        FormBorderStyle = FormBorderStyle.None;
        Name = "LockForm";
        ShowInTaskbar = false;
        TopMost = true;
        WindowState = FormWindowState.Maximized;
        FormClosing += LockForm_FormClosing;
        Load += LockForm_Load;
        ResumeLayout(false);
        PerformLayout();
    }
}
