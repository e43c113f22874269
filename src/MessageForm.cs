/*
 * Shows a fixed-size, always-on-top dialog whose title and message come from static fields, and
 * which closes itself after a countdown. A one-second timer counts secondsLeft down and rewrites
 * the close button's caption until it reaches zero. The stop button halts the timer, hides itself
 * and moves the close button left, so the user must close the dialog by hand.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ekranKilit.Properties;

public sealed class MessageForm : Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button closeButton;
    private PictureBox iconPictureBox;
    private Label messageLabel;
    private Timer countdownTimer;
    private Button stopButton;
    public MessageForm()
    {
        InitializeComponent();
    }


    /// <summary>
    /// These are static, so set them before the form loads; the Load handler copies them into the
    /// title and the label.
    /// </summary>
    public static string FormTitle = string.Empty;
    public static string MessageText = string.Empty;
    /// <summary>
    /// With the 1000 ms interval set in InitializeComponent, the form closes about 15 seconds after
    /// it appears unless the countdown is stopped.
    /// </summary>
    private int secondsLeft = 15;

    private void CloseButton_Click(object sender, EventArgs e)
    {
        try
        {
            this.Close();
        }
        catch (Exception)
        {
        }
    }

    private void MessageForm_Load(object sender, EventArgs e)
    {
        try
        {
            this.Text = FormTitle;
            messageLabel.Text = MessageText;
        }
        catch (Exception)
        {
        }
    }

    private void CountdownTimer_Tick(object sender, EventArgs e)
    {
        try
        {
            this.secondsLeft--;
            if (this.secondsLeft <= 0)
            {
                this.Close();
            }
            else
            {
                this.closeButton.Text = ResourceStrings.bt(536566360) + this.secondsLeft.ToString() + ResourceStrings.bt(536566345);
            }
        }
        catch (Exception)
        {
        }
    }

    private void MessageForm_ClientSizeChanged(object sender, EventArgs e)
    {
        try
        {
            // This runs on every client-size change and forces the same size back, so the window
            // cannot be resized.
            this.Width = 715;
            this.Height = 205;
        }
        catch (Exception)
        {
        }
    }

    private void StopButton_Click(object sender, EventArgs e)
    {
        try
        {
            this.countdownTimer.Stop();
            this.stopButton.Visible = false;
            this.closeButton.Text = ResourceStrings.bt(536566336);
            // The close button moves 100 pixels left, from 256 to 156, into the space the hidden
            // stop button left at 154.
            this.closeButton.Left = (this.closeButton.Left - 100);
        }
        catch (Exception)
        {
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageForm));
        this.closeButton = new System.Windows.Forms.Button();
        this.messageLabel = new System.Windows.Forms.Label();
        this.iconPictureBox = new System.Windows.Forms.PictureBox();
        this.countdownTimer = new System.Windows.Forms.Timer(this.components);
        this.stopButton = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
        base.SuspendLayout();
        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.closeButton.Location = new System.Drawing.Point(256, 69);
        this.closeButton.Name = ResourceStrings.bt(536566396);
        this.closeButton.Size = new System.Drawing.Size(96, 23);
        this.closeButton.TabIndex = 0;
        this.closeButton.Text = ResourceStrings.bt(536566336);
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
        this.messageLabel.Font = new System.Drawing.Font(ResourceStrings.bt(536563518), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
        this.messageLabel.Location = new System.Drawing.Point(65, 9);
        this.messageLabel.Name = ResourceStrings.bt(536563274);
        this.messageLabel.Size = new System.Drawing.Size(430, 54);
        this.messageLabel.TabIndex = 1;
        this.messageLabel.Text = ResourceStrings.bt(536566370);
        this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.iconPictureBox.Image = resources.GetObject(ResourceStrings.bt(536566084)) as Image;
        this.iconPictureBox.Location = new System.Drawing.Point(12, 9);
        this.iconPictureBox.Name = ResourceStrings.bt(536566124);
        this.iconPictureBox.Size = new System.Drawing.Size(47, 54);
        this.iconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.iconPictureBox.TabIndex = 2;
        this.iconPictureBox.TabStop = false;
        this.countdownTimer.Enabled = true;
        this.countdownTimer.Interval = 1000;
        this.countdownTimer.Tick += new System.EventHandler(this.CountdownTimer_Tick);
        this.stopButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.stopButton.Location = new System.Drawing.Point(154, 69);
        this.stopButton.Name = ResourceStrings.bt(536566411);
        this.stopButton.Size = new System.Drawing.Size(96, 23);
        this.stopButton.TabIndex = 3;
        this.stopButton.Text = ResourceStrings.bt(536566457);
        this.stopButton.UseVisualStyleBackColor = true;
        this.stopButton.Click += new System.EventHandler(this.StopButton_Click);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        base.CancelButton = this.closeButton;
        base.ClientSize = new System.Drawing.Size(510, 101);

        base.Controls.Add(this.stopButton);
        base.Controls.Add(this.iconPictureBox);
        base.Controls.Add(this.messageLabel);
        base.Controls.Add(this.closeButton);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        base.Icon = (resources.GetObject(ResourceStrings.bt(536559783)) as Icon);
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = ResourceStrings.bt(536566453);
        base.ShowInTaskbar = false;
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.bt(536566491);
        base.TopMost = true;
        base.Load += new System.EventHandler(this.MessageForm_Load);
        base.ClientSizeChanged += new System.EventHandler(this.MessageForm_ClientSizeChanged);
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
        base.ResumeLayout(false);
    }
}
