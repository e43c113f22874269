using System.Drawing;
using System.Windows.Forms;

public sealed partial class OptionsForm : Form
{
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
        tabControl = new TabControl();
        exitTabPage = new TabPage();
        exitLabel = new Label();
        lockLabel = new Label();
        exitPictureBox = new PictureBox();
        lockPictureBox = new PictureBox();
        backgroundTabPage = new TabPage();
        customBackgroundRadio = new RadioButton();
        saveBackgroundButton = new Button();
        browseButton = new Button();
        customBackgroundTextBox = new TextBox();
        backgroundRadio9 = new RadioButton();
        backgroundRadio8 = new RadioButton();
        backgroundRadio7 = new RadioButton();
        backgroundRadio6 = new RadioButton();
        backgroundRadio5 = new RadioButton();
        backgroundRadio4 = new RadioButton();
        backgroundRadio3 = new RadioButton();
        backgroundRadio2 = new RadioButton();
        backgroundRadio1 = new RadioButton();
        defaultBackgroundRadio = new RadioButton();
        timeoutTabPage = new TabPage();
        saveTimeoutButton = new Button();
        timeoutLabel = new Label();
        timeoutTextBox = new TextBox();
        startupTabPage = new TabPage();
        saveStartupButton = new Button();
        startupCheckBox = new CheckBox();
        passwordTabPage = new TabPage();
        passwordStatusLabel = new Label();
        changePasswordButton = new Button();
        currentPasswordTextBox = new TextBox();
        confirmPasswordTextBox = new TextBox();
        newPasswordTextBox = new TextBox();
        aboutTabPage = new TabPage();
        aboutPictureBox = new PictureBox();
        aboutTitleLabel = new Label();
        aboutTextLabel = new Label();
        aboutLinkLabel = new Label();
        tabControl.SuspendLayout();
        exitTabPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(exitPictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(lockPictureBox)).BeginInit();
        backgroundTabPage.SuspendLayout();
        timeoutTabPage.SuspendLayout();
        startupTabPage.SuspendLayout();
        passwordTabPage.SuspendLayout();
        aboutTabPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(aboutPictureBox)).BeginInit();
        SuspendLayout();
        // tabControl
        tabControl.Controls.Add(exitTabPage);
        tabControl.Controls.Add(backgroundTabPage);
        tabControl.Controls.Add(timeoutTabPage);
        tabControl.Controls.Add(startupTabPage);
        tabControl.Controls.Add(passwordTabPage);
        tabControl.Controls.Add(aboutTabPage);
        tabControl.Dock = DockStyle.Fill;
        tabControl.Location = new System.Drawing.Point(0, 0);
        tabControl.Multiline = true;
        tabControl.Name = ResourceStrings.bt(536560605);
        tabControl.SelectedIndex = 0;
        tabControl.Size = new System.Drawing.Size(402, 243);
        tabControl.TabIndex = 0;
        // exitTabPage
        exitTabPage.Controls.Add(exitLabel);
        exitTabPage.Controls.Add(lockLabel);
        exitTabPage.Controls.Add(exitPictureBox);
        exitTabPage.Controls.Add(lockPictureBox);
        exitTabPage.Location = new System.Drawing.Point(4, 22);
        exitTabPage.Name = ResourceStrings.bt(536560579);
        exitTabPage.Padding = new Padding(3);
        exitTabPage.Size = new System.Drawing.Size(394, 217);
        exitTabPage.TabIndex = 5;
        exitTabPage.Text = ResourceStrings.bt(536560631);
        exitTabPage.UseVisualStyleBackColor = true;
        // exitLabel
        exitLabel.Cursor = Cursors.Hand;
        exitLabel.Location = new System.Drawing.Point(210, 148);
        exitLabel.Name = ResourceStrings.bt(536560609);
        exitLabel.Size = new System.Drawing.Size(100, 23);
        exitLabel.TabIndex = 1;
        exitLabel.Text = ResourceStrings.bt(536559972);
        exitLabel.TextAlign = ContentAlignment.MiddleCenter;
        exitLabel.Click += exitLabel_Click;
        // lockLabel
        lockLabel.Cursor = Cursors.Hand;
        lockLabel.Location = new System.Drawing.Point(78, 148);
        lockLabel.Name = ResourceStrings.bt(536560149);
        lockLabel.Size = new System.Drawing.Size(100, 23);
        lockLabel.TabIndex = 1;
        lockLabel.Text = ResourceStrings.bt(536563394);
        lockLabel.TextAlign = ContentAlignment.MiddleCenter;
        lockLabel.Click += lockLabel_Click;
        // exitPictureBox
        exitPictureBox.Cursor = Cursors.Hand;
        exitPictureBox.Image = (Image)resources.GetObject(ResourceStrings.bt(536560181));
        exitPictureBox.Location = new System.Drawing.Point(213, 45);
        exitPictureBox.Name = ResourceStrings.bt(536560214);
        exitPictureBox.Size = new System.Drawing.Size(100, 100);
        exitPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
        exitPictureBox.TabIndex = 0;
        exitPictureBox.TabStop = false;
        exitPictureBox.Click += exitPictureBox_Click;
        // lockPictureBox
        lockPictureBox.Cursor = Cursors.Hand;
        lockPictureBox.Image = (Image)resources.GetObject(ResourceStrings.bt(536560253));
        lockPictureBox.Location = new System.Drawing.Point(81, 45);
        lockPictureBox.Name = ResourceStrings.bt(536560287);
        lockPictureBox.Size = new System.Drawing.Size(100, 100);
        lockPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
        lockPictureBox.TabIndex = 0;
        lockPictureBox.TabStop = false;
        lockPictureBox.Click += lockPictureBox_Click;
        // backgroundTabPage
        backgroundTabPage.Controls.Add(customBackgroundRadio);
        backgroundTabPage.Controls.Add(saveBackgroundButton);
        backgroundTabPage.Controls.Add(browseButton);
        backgroundTabPage.Controls.Add(customBackgroundTextBox);
        backgroundTabPage.Controls.Add(backgroundRadio9);
        backgroundTabPage.Controls.Add(backgroundRadio8);
        backgroundTabPage.Controls.Add(backgroundRadio7);
        backgroundTabPage.Controls.Add(backgroundRadio6);
        backgroundTabPage.Controls.Add(backgroundRadio5);
        backgroundTabPage.Controls.Add(backgroundRadio4);
        backgroundTabPage.Controls.Add(backgroundRadio3);
        backgroundTabPage.Controls.Add(backgroundRadio2);
        backgroundTabPage.Controls.Add(backgroundRadio1);
        backgroundTabPage.Controls.Add(defaultBackgroundRadio);
        backgroundTabPage.ForeColor = Color.Black;
        backgroundTabPage.Location = new System.Drawing.Point(4, 22);
        backgroundTabPage.Name = ResourceStrings.bt(536560263);
        backgroundTabPage.Padding = new Padding(3);
        backgroundTabPage.Size = new System.Drawing.Size(394, 217);
        backgroundTabPage.TabIndex = 0;
        backgroundTabPage.Text = ResourceStrings.bt(536560303);
        backgroundTabPage.UseVisualStyleBackColor = true;
        // customBackgroundRadio
        customBackgroundRadio.AutoSize = true;
        customBackgroundRadio.Location = new System.Drawing.Point(8, 134);
        customBackgroundRadio.Name = ResourceStrings.bt(536560349);
        customBackgroundRadio.Size = new System.Drawing.Size(110, 17);
        customBackgroundRadio.TabIndex = 14;
        customBackgroundRadio.Text = ResourceStrings.bt(536560333);
        customBackgroundRadio.UseVisualStyleBackColor = true;
        // saveBackgroundButton
        saveBackgroundButton.Location = new System.Drawing.Point(294, 186);
        saveBackgroundButton.Name = ResourceStrings.bt(536560373);
        saveBackgroundButton.Size = new System.Drawing.Size(92, 23);
        saveBackgroundButton.TabIndex = 13;
        saveBackgroundButton.Text = ResourceStrings.bt(536560922);
        saveBackgroundButton.UseVisualStyleBackColor = true;
        saveBackgroundButton.Click += saveBackgroundButton_Click;
        // browseButton
        browseButton.Location = new System.Drawing.Point(337, 155);
        browseButton.Name = ResourceStrings.bt(536560917);
        browseButton.Size = new System.Drawing.Size(45, 23);
        browseButton.TabIndex = 12;
        browseButton.Text = ResourceStrings.bt(536560955);
        browseButton.UseVisualStyleBackColor = true;
        browseButton.Click += browseButton_Click;
        // customBackgroundTextBox
        customBackgroundTextBox.Location = new System.Drawing.Point(8, 157);
        customBackgroundTextBox.Name = ResourceStrings.bt(536560945);
        customBackgroundTextBox.Size = new System.Drawing.Size(323, 20);
        customBackgroundTextBox.TabIndex = 11;
        // backgroundRadio9
        backgroundRadio9.AutoSize = true;
        backgroundRadio9.Location = new System.Drawing.Point(201, 111);
        backgroundRadio9.Name = ResourceStrings.bt(536560987);
        backgroundRadio9.Size = new System.Drawing.Size(166, 17);
        backgroundRadio9.TabIndex = 9;
        backgroundRadio9.Text = ResourceStrings.bt(536560982);
        backgroundRadio9.UseVisualStyleBackColor = true;
        // backgroundRadio8
        backgroundRadio8.AutoSize = true;
        backgroundRadio8.Location = new System.Drawing.Point(8, 111);
        backgroundRadio8.Name = ResourceStrings.bt(536561012);
        backgroundRadio8.Size = new System.Drawing.Size(145, 17);
        backgroundRadio8.TabIndex = 8;
        backgroundRadio8.Text = ResourceStrings.bt(536560998);
        backgroundRadio8.UseVisualStyleBackColor = true;
        // backgroundRadio7
        backgroundRadio7.AutoSize = true;
        backgroundRadio7.Location = new System.Drawing.Point(201, 88);
        backgroundRadio7.Name = ResourceStrings.bt(536561025);
        backgroundRadio7.Size = new System.Drawing.Size(130, 17);
        backgroundRadio7.TabIndex = 7;
        backgroundRadio7.Text = ResourceStrings.bt(536561085);
        backgroundRadio7.UseVisualStyleBackColor = true;
        // backgroundRadio6
        backgroundRadio6.AutoSize = true;
        backgroundRadio6.Location = new System.Drawing.Point(8, 88);
        backgroundRadio6.Name = ResourceStrings.bt(536561114);
        backgroundRadio6.Size = new System.Drawing.Size(152, 17);
        backgroundRadio6.TabIndex = 6;
        backgroundRadio6.Text = ResourceStrings.bt(536561098);
        backgroundRadio6.UseVisualStyleBackColor = true;
        // backgroundRadio5
        backgroundRadio5.AutoSize = true;
        backgroundRadio5.Location = new System.Drawing.Point(201, 65);
        backgroundRadio5.Name = ResourceStrings.bt(536561131);
        backgroundRadio5.Size = new System.Drawing.Size(134, 17);
        backgroundRadio5.TabIndex = 5;
        backgroundRadio5.Text = ResourceStrings.bt(536561125);
        backgroundRadio5.UseVisualStyleBackColor = true;
        // backgroundRadio4
        backgroundRadio4.AutoSize = true;
        backgroundRadio4.Location = new System.Drawing.Point(8, 65);
        backgroundRadio4.Name = ResourceStrings.bt(536560682);
        backgroundRadio4.Size = new System.Drawing.Size(141, 17);
        backgroundRadio4.TabIndex = 4;
        backgroundRadio4.Text = ResourceStrings.bt(536560676);
        backgroundRadio4.UseVisualStyleBackColor = true;
        // backgroundRadio3
        backgroundRadio3.AutoSize = true;
        backgroundRadio3.Location = new System.Drawing.Point(201, 42);
        backgroundRadio3.Name = ResourceStrings.bt(536560711);
        backgroundRadio3.Size = new System.Drawing.Size(130, 17);
        backgroundRadio3.TabIndex = 3;
        backgroundRadio3.Text = ResourceStrings.bt(536560754);
        backgroundRadio3.UseVisualStyleBackColor = true;
        // backgroundRadio2
        backgroundRadio2.AutoSize = true;
        backgroundRadio2.Location = new System.Drawing.Point(8, 42);
        backgroundRadio2.Name = ResourceStrings.bt(536560769);
        backgroundRadio2.Size = new System.Drawing.Size(135, 17);
        backgroundRadio2.TabIndex = 2;
        backgroundRadio2.Text = ResourceStrings.bt(536560828);
        backgroundRadio2.UseVisualStyleBackColor = true;
        // backgroundRadio1
        backgroundRadio1.AutoSize = true;
        backgroundRadio1.Location = new System.Drawing.Point(201, 19);
        backgroundRadio1.Name = ResourceStrings.bt(536560856);
        backgroundRadio1.Size = new System.Drawing.Size(138, 17);
        backgroundRadio1.TabIndex = 1;
        backgroundRadio1.Text = ResourceStrings.bt(536560842);
        backgroundRadio1.UseVisualStyleBackColor = true;
        // defaultBackgroundRadio
        defaultBackgroundRadio.AutoSize = true;
        defaultBackgroundRadio.Checked = true;
        defaultBackgroundRadio.Location = new System.Drawing.Point(8, 19);
        defaultBackgroundRadio.Name = ResourceStrings.bt(536560885);
        defaultBackgroundRadio.Size = new System.Drawing.Size(125, 17);
        defaultBackgroundRadio.TabIndex = 0;
        defaultBackgroundRadio.TabStop = true;
        defaultBackgroundRadio.Text = ResourceStrings.bt(536560865);
        defaultBackgroundRadio.UseVisualStyleBackColor = true;
        // timeoutTabPage
        timeoutTabPage.Controls.Add(saveTimeoutButton);
        timeoutTabPage.Controls.Add(timeoutLabel);
        timeoutTabPage.Controls.Add(timeoutTextBox);
        timeoutTabPage.Location = new System.Drawing.Point(4, 22);
        timeoutTabPage.Name = ResourceStrings.bt(536561422);
        timeoutTabPage.Padding = new Padding(3);
        timeoutTabPage.Size = new System.Drawing.Size(394, 217);
        timeoutTabPage.TabIndex = 4;
        timeoutTabPage.Text = ResourceStrings.bt(536561456);
        timeoutTabPage.UseVisualStyleBackColor = true;
        // saveTimeoutButton
        saveTimeoutButton.Location = new System.Drawing.Point(294, 186);
        saveTimeoutButton.Name = ResourceStrings.bt(536561499);
        saveTimeoutButton.Size = new System.Drawing.Size(92, 23);
        saveTimeoutButton.TabIndex = 14;
        saveTimeoutButton.Text = ResourceStrings.bt(536560922);
        saveTimeoutButton.UseVisualStyleBackColor = true;
        saveTimeoutButton.Click += saveTimeoutButton_Click;
        // timeoutLabel
        timeoutLabel.AutoSize = true;
        timeoutLabel.Location = new System.Drawing.Point(50, 22);
        timeoutLabel.Name = ResourceStrings.bt(536561476);
        timeoutLabel.Size = new System.Drawing.Size(275, 13);
        timeoutLabel.TabIndex = 1;
        timeoutLabel.Text = ResourceStrings.bt(536561527);
        // timeoutTextBox
        timeoutTextBox.Location = new System.Drawing.Point(8, 19);
        timeoutTextBox.Name = ResourceStrings.bt(536561587);
        timeoutTextBox.Size = new System.Drawing.Size(36, 20);
        timeoutTextBox.TabIndex = 0;
        timeoutTextBox.Text = ResourceStrings.bt(536559695);
        timeoutTextBox.TextAlign = HorizontalAlignment.Center;
        // startupTabPage
        startupTabPage.Controls.Add(saveStartupButton);
        startupTabPage.Controls.Add(startupCheckBox);
        startupTabPage.Location = new System.Drawing.Point(4, 22);
        startupTabPage.Name = ResourceStrings.bt(536561625);
        startupTabPage.Padding = new Padding(3);
        startupTabPage.Size = new System.Drawing.Size(394, 217);
        startupTabPage.TabIndex = 1;
        startupTabPage.Text = ResourceStrings.bt(536561602);
        startupTabPage.UseVisualStyleBackColor = true;
        // saveStartupButton
        saveStartupButton.Location = new System.Drawing.Point(294, 186);
        saveStartupButton.Name = ResourceStrings.bt(536561641);
        saveStartupButton.Size = new System.Drawing.Size(92, 23);
        saveStartupButton.TabIndex = 14;
        saveStartupButton.Text = ResourceStrings.bt(536560922);
        saveStartupButton.UseVisualStyleBackColor = true;
        saveStartupButton.Click += saveStartupButton_Click;
        // startupCheckBox
        startupCheckBox.AutoSize = true;
        startupCheckBox.Location = new System.Drawing.Point(8, 19);
        startupCheckBox.Name = ResourceStrings.bt(536561168);
        startupCheckBox.Size = new System.Drawing.Size(242, 17);
        startupCheckBox.TabIndex = 0;
        startupCheckBox.Text = ResourceStrings.bt(536561210);
        startupCheckBox.UseVisualStyleBackColor = true;
        // passwordTabPage
        passwordTabPage.Controls.Add(passwordStatusLabel);
        passwordTabPage.Controls.Add(changePasswordButton);
        passwordTabPage.Controls.Add(currentPasswordTextBox);
        passwordTabPage.Controls.Add(confirmPasswordTextBox);
        passwordTabPage.Controls.Add(newPasswordTextBox);
        passwordTabPage.Location = new System.Drawing.Point(4, 22);
        passwordTabPage.Name = ResourceStrings.bt(536561297);
        passwordTabPage.Padding = new Padding(3);
        passwordTabPage.Size = new System.Drawing.Size(394, 217);
        passwordTabPage.TabIndex = 3;
        passwordTabPage.Text = ResourceStrings.bt(536561339);
        passwordTabPage.UseVisualStyleBackColor = true;
        // passwordStatusLabel
        passwordStatusLabel.AutoSize = true;
        passwordStatusLabel.Location = new System.Drawing.Point(8, 186);
        passwordStatusLabel.Name = ResourceStrings.bt(536561332);
        passwordStatusLabel.Size = new System.Drawing.Size(0, 13);
        passwordStatusLabel.TabIndex = 16;
        // changePasswordButton
        changePasswordButton.Location = new System.Drawing.Point(294, 186);
        changePasswordButton.Name = ResourceStrings.bt(536561373);
        changePasswordButton.Size = new System.Drawing.Size(92, 23);
        changePasswordButton.TabIndex = 15;
        changePasswordButton.Text = ResourceStrings.bt(536560922);
        changePasswordButton.UseVisualStyleBackColor = true;
        changePasswordButton.Click += changePasswordButton_Click;
        // currentPasswordTextBox
        currentPasswordTextBox.ForeColor = Color.DimGray;
        currentPasswordTextBox.Location = new System.Drawing.Point(8, 19);
        currentPasswordTextBox.Name = ResourceStrings.bt(536561346);
        currentPasswordTextBox.Size = new System.Drawing.Size(156, 20);
        currentPasswordTextBox.TabIndex = 10;
        currentPasswordTextBox.Text = ResourceStrings.bt(536561384);
        currentPasswordTextBox.Click += currentPasswordTextBox_Click;
        // confirmPasswordTextBox
        confirmPasswordTextBox.ForeColor = Color.DimGray;
        confirmPasswordTextBox.Location = new System.Drawing.Point(8, 70);
        confirmPasswordTextBox.Name = ResourceStrings.bt(536563587);
        confirmPasswordTextBox.Size = new System.Drawing.Size(156, 20);
        confirmPasswordTextBox.TabIndex = 9;
        confirmPasswordTextBox.Text = ResourceStrings.bt(536566044);
        confirmPasswordTextBox.Click += confirmPasswordTextBox_Click;
        // newPasswordTextBox
        newPasswordTextBox.ForeColor = Color.DimGray;
        newPasswordTextBox.Location = new System.Drawing.Point(8, 45);
        newPasswordTextBox.Name = ResourceStrings.bt(536563256);
        newPasswordTextBox.Size = new System.Drawing.Size(156, 20);
        newPasswordTextBox.TabIndex = 7;
        newPasswordTextBox.Text = ResourceStrings.bt(536566075);
        newPasswordTextBox.Click += newPasswordTextBox_Click;
        // aboutTabPage
        aboutTabPage.Controls.Add(aboutLinkLabel);
        aboutTabPage.Controls.Add(aboutTextLabel);
        aboutTabPage.Controls.Add(aboutTitleLabel);
        aboutTabPage.Controls.Add(aboutPictureBox);
        aboutTabPage.Location = new System.Drawing.Point(4, 22);
        aboutTabPage.Name = ResourceStrings.bt(536566057);
        aboutTabPage.Size = new System.Drawing.Size(394, 217);
        aboutTabPage.TabIndex = 6;
        aboutTabPage.Text = ResourceStrings.bt(536566099);
        aboutTabPage.UseVisualStyleBackColor = true;
        // aboutPictureBox
        aboutPictureBox.Image = (Image)resources.GetObject(ResourceStrings.bt(536566084));
        aboutPictureBox.Location = new System.Drawing.Point(21, 22);
        aboutPictureBox.Name = ResourceStrings.bt(536566124);
        aboutPictureBox.Size = new System.Drawing.Size(48, 48);
        aboutPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
        aboutPictureBox.TabIndex = 0;
        aboutPictureBox.TabStop = false;
        // aboutTitleLabel
        aboutTitleLabel.Font = new System.Drawing.Font(ResourceStrings.bt(536563518), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        aboutTitleLabel.Location = new System.Drawing.Point(75, 22);
        aboutTitleLabel.Name = ResourceStrings.bt(536566162);
        aboutTitleLabel.Size = new System.Drawing.Size(311, 48);
        aboutTitleLabel.TabIndex = 1;
        aboutTitleLabel.Text = ResourceStrings.bt(536566157);
        // aboutTextLabel
        aboutTextLabel.Font = new System.Drawing.Font(ResourceStrings.bt(536563518), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        aboutTextLabel.Location = new System.Drawing.Point(18, 73);
        aboutTextLabel.Name = ResourceStrings.bt(536563677);
        aboutTextLabel.Size = new System.Drawing.Size(368, 89);
        aboutTextLabel.TabIndex = 2;
        aboutTextLabel.Text = ResourceStrings.bt(536565901);
        // aboutLinkLabel
        aboutLinkLabel.AutoSize = true;
        aboutLinkLabel.Cursor = Cursors.Hand;
        aboutLinkLabel.Font = new System.Drawing.Font(ResourceStrings.bt(536563518), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        aboutLinkLabel.ForeColor = Color.SteelBlue;
        aboutLinkLabel.Location = new System.Drawing.Point(262, 180);
        aboutLinkLabel.Name = ResourceStrings.bt(536566712);
        aboutLinkLabel.Size = new System.Drawing.Size(124, 15);
        aboutLinkLabel.TabIndex = 3;
        aboutLinkLabel.Text = ResourceStrings.bt(536566700);
        aboutLinkLabel.Click += aboutLinkLabel_Click;
        // OptionsForm
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(402, 243);
        Controls.Add(tabControl);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Icon = (Icon)resources.GetObject(ResourceStrings.bt(536559783));
        MaximizeBox = false;
        MinimizeBox = false;
        Name = ResourceStrings.bt(536562537);
        StartPosition = FormStartPosition.CenterScreen;
        Text = ResourceStrings.bt(536566763);
        Load += OptionsForm_Load;
        tabControl.ResumeLayout(false);
        exitTabPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(exitPictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(lockPictureBox)).EndInit();
        backgroundTabPage.ResumeLayout(false);
        backgroundTabPage.PerformLayout();
        timeoutTabPage.ResumeLayout(false);
        timeoutTabPage.PerformLayout();
        startupTabPage.ResumeLayout(false);
        startupTabPage.PerformLayout();
        passwordTabPage.ResumeLayout(false);
        passwordTabPage.PerformLayout();
        aboutTabPage.ResumeLayout(false);
        aboutTabPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(aboutPictureBox)).EndInit();
        ResumeLayout(false);
    }
}
