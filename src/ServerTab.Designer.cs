namespace ServerIPConfig
{
    partial class ServerTab
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.label15 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.sectionPanel2 = new Bloomberg.OfficeTools.Controls.SectionPanel();
            this._zfpPanel = new System.Windows.Forms.Panel();
            this._zfpOverLLCheckBox = new System.Windows.Forms.CheckBox();
            this._certRootButton = new System.Windows.Forms.Button();
            this._certAppButton = new System.Windows.Forms.Button();
            this._certAppCredNameTextBox = new System.Windows.Forms.TextBox();
            this._certRootTextBox = new System.Windows.Forms.TextBox();
            this._certAppTextBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this._windowsLoginRadioButton = new System.Windows.Forms.RadioButton();
            this._activeDirTextBox = new System.Windows.Forms.TextBox();
            this._activeDirRadioButton = new System.Windows.Forms.RadioButton();
            this._activeDirLabel = new System.Windows.Forms.Label();
            this.sectionPanel1 = new Bloomberg.OfficeTools.Controls.SectionPanel();
            this._overrideService = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this._publisherCheckBox = new System.Windows.Forms.CheckBox();
            this._publisherPanel = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this._publisherPrimaryIPTextBox = new System.Windows.Forms.TextBox();
            this._publisherPrimaryPortTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this._publisherSecondaryPortTextBox = new System.Windows.Forms.TextBox();
            this._publisherSecondaryIPTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this._consumerPrimaryIPTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this._consumerSecondaryPortTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this._overrideSubscriptionService = new System.Windows.Forms.TextBox();
            this._overrideRefDataService = new System.Windows.Forms.TextBox();
            this._consumerSecondaryIPTextBox = new System.Windows.Forms.TextBox();
            this._consumerPrimaryPortTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.sectionPanel2.SuspendLayout();
            this._zfpPanel.SuspendLayout();
            this.sectionPanel1.SuspendLayout();
            this._publisherPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(-1, 173);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(283, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "(You need to restart Excel for any changes to take effect.) ";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(329, 5);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // sectionPanel2
            // 
            this.sectionPanel2.Controls.Add(this.label15);
            this.sectionPanel2.Controls.Add(this._zfpPanel);
            this.sectionPanel2.Controls.Add(this._windowsLoginRadioButton);
            this.sectionPanel2.Controls.Add(this._activeDirTextBox);
            this.sectionPanel2.Controls.Add(this._activeDirRadioButton);
            this.sectionPanel2.Controls.Add(this._activeDirLabel);
            this.sectionPanel2.Location = new System.Drawing.Point(3, 319);
            this.sectionPanel2.Name = "sectionPanel2";
            this.sectionPanel2.Section = "Authentication";
            this.sectionPanel2.Size = new System.Drawing.Size(401, 192);
            this.sectionPanel2.TabIndex = 1;
            // 
            // _zfpPanel
            // 
            this._zfpPanel.Controls.Add(this._zfpOverLLCheckBox);
            this._zfpPanel.Controls.Add(this._certRootButton);
            this._zfpPanel.Controls.Add(this._certAppButton);
            this._zfpPanel.Controls.Add(this._certAppCredNameTextBox);
            this._zfpPanel.Controls.Add(this._certRootTextBox);
            this._zfpPanel.Controls.Add(this._certAppTextBox);
            this._zfpPanel.Controls.Add(this.label16);
            this._zfpPanel.Controls.Add(this.label9);
            this._zfpPanel.Controls.Add(this.label14);
            this._zfpPanel.Location = new System.Drawing.Point(34, 65);
            this._zfpPanel.Name = "_zfpPanel";
            this._zfpPanel.Size = new System.Drawing.Size(344, 112);
            this._zfpPanel.TabIndex = 13;
            // 
            // _zfpOverLLCheckBox
            // 
            this._zfpOverLLCheckBox.AutoSize = true;
            this._zfpOverLLCheckBox.Location = new System.Drawing.Point(0, 80);
            this._zfpOverLLCheckBox.Name = "_zfpOverLLCheckBox";
            this._zfpOverLLCheckBox.Size = new System.Drawing.Size(145, 17);
            this._zfpOverLLCheckBox.TabIndex = 21;
            this._zfpOverLLCheckBox.Text = "Use ZFP over leased line";
            this._zfpOverLLCheckBox.UseVisualStyleBackColor = true;
            // 
            // _certRootButton
            // 
            this._certRootButton.Location = new System.Drawing.Point(276, 25);
            this._certRootButton.Name = "_certRootButton";
            this._certRootButton.Size = new System.Drawing.Size(60, 23);
            this._certRootButton.TabIndex = 20;
            this._certRootButton.Text = "Select";
            this._certRootButton.UseVisualStyleBackColor = true;
            this._certRootButton.Click += new System.EventHandler(this._certRootButton_Click);
            // 
            // _certAppButton
            // 
            this._certAppButton.Location = new System.Drawing.Point(276, 0);
            this._certAppButton.Name = "_certAppButton";
            this._certAppButton.Size = new System.Drawing.Size(60, 23);
            this._certAppButton.TabIndex = 13;
            this._certAppButton.Text = "Select";
            this._certAppButton.UseVisualStyleBackColor = true;
            this._certAppButton.Click += new System.EventHandler(this._certAppButton_Click);
            // 
            // _certAppCredNameTextBox
            // 
            this._certAppCredNameTextBox.Location = new System.Drawing.Point(170, 52);
            this._certAppCredNameTextBox.Name = "_certAppCredNameTextBox";
            this._certAppCredNameTextBox.Size = new System.Drawing.Size(166, 20);
            this._certAppCredNameTextBox.TabIndex = 19;
            // 
            // _certRootTextBox
            // 
            this._certRootTextBox.Location = new System.Drawing.Point(114, 26);
            this._certRootTextBox.Name = "_certRootTextBox";
            this._certRootTextBox.Size = new System.Drawing.Size(154, 20);
            this._certRootTextBox.TabIndex = 18;
            // 
            // _certAppTextBox
            // 
            this._certAppTextBox.Location = new System.Drawing.Point(115, 0);
            this._certAppTextBox.Name = "_certAppTextBox";
            this._certAppTextBox.Size = new System.Drawing.Size(153, 20);
            this._certAppTextBox.TabIndex = 17;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(0, 30);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(108, 13);
            this.label16.TabIndex = 16;
            this.label16.Text = "Root Certificate Path:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(0, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(160, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "App Certificate Credential Name:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(0, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(104, 13);
            this.label14.TabIndex = 14;
            this.label14.Text = "App Certificate Path:";
            // 
            // _windowsLoginRadioButton
            // 
            this._windowsLoginRadioButton.AutoSize = true;
            this._windowsLoginRadioButton.Checked = true;
            this._windowsLoginRadioButton.Location = new System.Drawing.Point(34, 19);
            this._windowsLoginRadioButton.Name = "_windowsLoginRadioButton";
            this._windowsLoginRadioButton.Size = new System.Drawing.Size(98, 17);
            this._windowsLoginRadioButton.TabIndex = 0;
            this._windowsLoginRadioButton.TabStop = true;
            this._windowsLoginRadioButton.Text = "Windows Login";
            this._windowsLoginRadioButton.UseVisualStyleBackColor = true;
            // 
            // _activeDirTextBox
            // 
            this._activeDirTextBox.Enabled = false;
            this._activeDirTextBox.Location = new System.Drawing.Point(201, 41);
            this._activeDirTextBox.Name = "_activeDirTextBox";
            this._activeDirTextBox.Size = new System.Drawing.Size(166, 20);
            this._activeDirTextBox.TabIndex = 3;
            // 
            // _activeDirRadioButton
            // 
            this._activeDirRadioButton.AutoSize = true;
            this._activeDirRadioButton.Location = new System.Drawing.Point(34, 42);
            this._activeDirRadioButton.Name = "_activeDirRadioButton";
            this._activeDirRadioButton.Size = new System.Drawing.Size(100, 17);
            this._activeDirRadioButton.TabIndex = 1;
            this._activeDirRadioButton.Text = "Active Directory";
            this._activeDirRadioButton.UseVisualStyleBackColor = true;
            this._activeDirRadioButton.CheckedChanged += new System.EventHandler(this.Authentication_CheckedChanged);
            // 
            // _activeDirLabel
            // 
            this._activeDirLabel.AutoSize = true;
            this._activeDirLabel.Enabled = false;
            this._activeDirLabel.Location = new System.Drawing.Point(163, 44);
            this._activeDirLabel.Name = "_activeDirLabel";
            this._activeDirLabel.Size = new System.Drawing.Size(34, 13);
            this._activeDirLabel.TabIndex = 2;
            this._activeDirLabel.Text = "Entry:";
            // 
            // sectionPanel1
            // 
            this.sectionPanel1.Controls.Add(this._overrideService);
            this.sectionPanel1.Controls.Add(this.label8);
            this.sectionPanel1.Controls.Add(this._publisherCheckBox);
            this.sectionPanel1.Controls.Add(this._publisherPanel);
            this.sectionPanel1.Controls.Add(this.label7);
            this.sectionPanel1.Controls.Add(this.label1);
            this.sectionPanel1.Controls.Add(this._consumerPrimaryIPTextBox);
            this.sectionPanel1.Controls.Add(this.label4);
            this.sectionPanel1.Controls.Add(this._consumerSecondaryPortTextBox);
            this.sectionPanel1.Controls.Add(this.label3);
            this.sectionPanel1.Controls.Add(this._overrideSubscriptionService);
            this.sectionPanel1.Controls.Add(this._overrideRefDataService);
            this.sectionPanel1.Controls.Add(this._consumerSecondaryIPTextBox);
            this.sectionPanel1.Controls.Add(this._consumerPrimaryPortTextBox);
            this.sectionPanel1.Controls.Add(this.label5);
            this.sectionPanel1.Controls.Add(this.label2);
            this.sectionPanel1.Controls.Add(this.label6);
            this.sectionPanel1.Location = new System.Drawing.Point(3, 25);
            this.sectionPanel1.Name = "sectionPanel1";
            this.sectionPanel1.Section = "IP Configuration";
            this.sectionPanel1.Size = new System.Drawing.Size(401, 288);
            this.sectionPanel1.TabIndex = 0;
            // 
            // _overrideService
            // 
            this._overrideService.AutoSize = true;
            this._overrideService.Location = new System.Drawing.Point(57, 90);
            this._overrideService.Name = "_overrideService";
            this._overrideService.Size = new System.Drawing.Size(163, 17);
            this._overrideService.TabIndex = 16;
            this._overrideService.Text = "Use Override Service Names";
            this._overrideService.UseVisualStyleBackColor = true;
            this._overrideService.CheckedChanged += new System.EventHandler(this._overrideService_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(31, 165);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(207, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Publishing/Non-Bloomberg Provided Data:";
            // 
            // _publisherCheckBox
            // 
            this._publisherCheckBox.AutoSize = true;
            this._publisherCheckBox.Location = new System.Drawing.Point(57, 186);
            this._publisherCheckBox.Name = "_publisherCheckBox";
            this._publisherCheckBox.Size = new System.Drawing.Size(163, 17);
            this._publisherCheckBox.TabIndex = 14;
            this._publisherCheckBox.Text = "Use Bloomberg Configuration";
            this._publisherCheckBox.UseVisualStyleBackColor = true;
            this._publisherCheckBox.CheckedChanged += new System.EventHandler(this._publisherCheckBox_CheckedChanged);
            // 
            // _publisherPanel
            // 
            this._publisherPanel.Controls.Add(this.label12);
            this._publisherPanel.Controls.Add(this._publisherPrimaryIPTextBox);
            this._publisherPanel.Controls.Add(this._publisherPrimaryPortTextBox);
            this._publisherPanel.Controls.Add(this.label10);
            this._publisherPanel.Controls.Add(this.label13);
            this._publisherPanel.Controls.Add(this._publisherSecondaryPortTextBox);
            this._publisherPanel.Controls.Add(this._publisherSecondaryIPTextBox);
            this._publisherPanel.Controls.Add(this.label11);
            this._publisherPanel.Location = new System.Drawing.Point(57, 211);
            this._publisherPanel.Name = "_publisherPanel";
            this._publisherPanel.Size = new System.Drawing.Size(321, 58);
            this._publisherPanel.TabIndex = 15;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(-3, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Primary Server IP:";
            // 
            // _publisherPrimaryIPTextBox
            // 
            this._publisherPrimaryIPTextBox.Location = new System.Drawing.Point(89, 5);
            this._publisherPrimaryIPTextBox.Name = "_publisherPrimaryIPTextBox";
            this._publisherPrimaryIPTextBox.Size = new System.Drawing.Size(135, 20);
            this._publisherPrimaryIPTextBox.TabIndex = 1;
            // 
            // _publisherPrimaryPortTextBox
            // 
            this._publisherPrimaryPortTextBox.Location = new System.Drawing.Point(266, 5);
            this._publisherPrimaryPortTextBox.Name = "_publisherPrimaryPortTextBox";
            this._publisherPrimaryPortTextBox.Size = new System.Drawing.Size(44, 20);
            this._publisherPrimaryPortTextBox.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(-3, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "Secondary IP:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(231, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "Port:";
            // 
            // _publisherSecondaryPortTextBox
            // 
            this._publisherSecondaryPortTextBox.Location = new System.Drawing.Point(266, 31);
            this._publisherSecondaryPortTextBox.Name = "_publisherSecondaryPortTextBox";
            this._publisherSecondaryPortTextBox.Size = new System.Drawing.Size(44, 20);
            this._publisherSecondaryPortTextBox.TabIndex = 4;
            // 
            // _publisherSecondaryIPTextBox
            // 
            this._publisherSecondaryIPTextBox.Location = new System.Drawing.Point(89, 31);
            this._publisherSecondaryIPTextBox.Name = "_publisherSecondaryIPTextBox";
            this._publisherSecondaryIPTextBox.Size = new System.Drawing.Size(135, 20);
            this._publisherSecondaryIPTextBox.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(231, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Port:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(31, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(131, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Bloomberg Provided Data:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Primary Server IP:";
            // 
            // _consumerPrimaryIPTextBox
            // 
            this._consumerPrimaryIPTextBox.Location = new System.Drawing.Point(146, 37);
            this._consumerPrimaryIPTextBox.Name = "_consumerPrimaryIPTextBox";
            this._consumerPrimaryIPTextBox.Size = new System.Drawing.Size(135, 20);
            this._consumerPrimaryIPTextBox.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(288, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Port:";
            // 
            // _consumerSecondaryPortTextBox
            // 
            this._consumerSecondaryPortTextBox.Location = new System.Drawing.Point(318, 63);
            this._consumerSecondaryPortTextBox.Name = "_consumerSecondaryPortTextBox";
            this._consumerSecondaryPortTextBox.Size = new System.Drawing.Size(49, 20);
            this._consumerSecondaryPortTextBox.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(288, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Port:";
            // 
            // _overrideSubscriptionService
            // 
            this._overrideSubscriptionService.Location = new System.Drawing.Point(224, 139);
            this._overrideSubscriptionService.Name = "_overrideSubscriptionService";
            this._overrideSubscriptionService.Size = new System.Drawing.Size(143, 20);
            this._overrideSubscriptionService.TabIndex = 12;
            // 
            // _overrideRefDataService
            // 
            this._overrideRefDataService.Location = new System.Drawing.Point(224, 111);
            this._overrideRefDataService.Name = "_overrideRefDataService";
            this._overrideRefDataService.Size = new System.Drawing.Size(143, 20);
            this._overrideRefDataService.TabIndex = 10;
            // 
            // _consumerSecondaryIPTextBox
            // 
            this._consumerSecondaryIPTextBox.Location = new System.Drawing.Point(146, 63);
            this._consumerSecondaryIPTextBox.Name = "_consumerSecondaryIPTextBox";
            this._consumerSecondaryIPTextBox.Size = new System.Drawing.Size(135, 20);
            this._consumerSecondaryIPTextBox.TabIndex = 6;
            // 
            // _consumerPrimaryPortTextBox
            // 
            this._consumerPrimaryPortTextBox.Location = new System.Drawing.Point(318, 38);
            this._consumerPrimaryPortTextBox.Name = "_consumerPrimaryPortTextBox";
            this._consumerPrimaryPortTextBox.Size = new System.Drawing.Size(49, 20);
            this._consumerPrimaryPortTextBox.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(54, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Override Subscription Service:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(54, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(168, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Override Reference Data Service:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(54, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Secondary IP:";
            // 
            // ServerTab
            // 
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.sectionPanel2);
            this.Controls.Add(this.sectionPanel1);
            this.Name = "ServerTab";
            this.Size = new System.Drawing.Size(418, 531);
            this.sectionPanel2.ResumeLayout(false);
            this.sectionPanel2.PerformLayout();
            this._zfpPanel.ResumeLayout(false);
            this._zfpPanel.PerformLayout();
            this.sectionPanel1.ResumeLayout(false);
            this.sectionPanel1.PerformLayout();
            this._publisherPanel.ResumeLayout(false);
            this._publisherPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TextBox _consumerPrimaryIPTextBox;
        private System.Windows.Forms.Label label1;
        private Bloomberg.OfficeTools.Controls.SectionPanel sectionPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _consumerPrimaryPortTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox _consumerSecondaryPortTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox _consumerSecondaryIPTextBox;
        private Bloomberg.OfficeTools.Controls.SectionPanel sectionPanel2;
        private System.Windows.Forms.RadioButton _activeDirRadioButton;
        private System.Windows.Forms.RadioButton _windowsLoginRadioButton;
        private System.Windows.Forms.Label _activeDirLabel;
        private System.Windows.Forms.TextBox _activeDirTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox _publisherCheckBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel _publisherPanel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox _publisherPrimaryIPTextBox;
        private System.Windows.Forms.TextBox _publisherPrimaryPortTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox _publisherSecondaryPortTextBox;
        private System.Windows.Forms.TextBox _publisherSecondaryIPTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.TextBox _overrideSubscriptionService;
        private System.Windows.Forms.TextBox _overrideRefDataService;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox _overrideService;
        private System.Windows.Forms.Panel _zfpPanel;
        private System.Windows.Forms.Button _certRootButton;
        private System.Windows.Forms.Button _certAppButton;
        private System.Windows.Forms.TextBox _certAppCredNameTextBox;
        private System.Windows.Forms.TextBox _certRootTextBox;
        private System.Windows.Forms.TextBox _certAppTextBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox _zfpOverLLCheckBox;

    }

}
