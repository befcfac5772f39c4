/*
 * Dialog that edits the server connection settings. The constructor loads a ServerTabModel from
 * the RegistrySettings entries, and Load hands that model to the _serverTab control. OK saves the
 * model only when _serverTab.GetModel() returns true. Cancel closes without calling Save.
 */
using System;
using System.Windows.Forms;
using Bloomberg.Util ;

namespace ServerIPConfig
{
	public class ServerIPConfig : System.Windows.Forms.Form
	{
		#region Initialization

		// Constructor
		//------------
		public ServerIPConfig()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The argument list matches the one in the console mode, so both paths start from the
			// same stored values.
			_serverTabModel = new ServerTabModel
                (
                    RegistrySettings.ConsumerPrimaryServerIP,
                    RegistrySettings.ConsumerSecondaryServerIP,
                    RegistrySettings.ConsumerPrimaryServerPort,
                    RegistrySettings.ConsumerSecondaryServerPort,
                    RegistrySettings.UseOverrideSetting,
                    RegistrySettings.OverrideRefDataService,
                    RegistrySettings.OverrideSubscriptionService,
                    RegistrySettings.PublisherPrimaryServerIP,
                    RegistrySettings.PublisherSecondaryServerIP,
                    RegistrySettings.PublisherPrimaryServerPort,
                    RegistrySettings.PublisherSecondaryServerPort,
                    RegistrySettings.ActiveDirAuthentication,
                    RegistrySettings.ActiveDirEntry, 
                    RegistrySettings.CertApp,
                    RegistrySettings.CertRoot,
                    RegistrySettings.CertAppCredName,
                    RegistrySettings.UseZFPOverLL);
			
		} // end constructor

		#endregion

		#region Control event handlers
		// Control event handlers
		// ------------------------

		// Form Load
		// ---------
		private void ServerIPConfig_Load(object sender, System.EventArgs e)
		{
			_serverTab.SetModel(_serverTabModel);
		}

		// OK button click
		// ---------------
		private void _okButton_Click(object sender, System.EventArgs e)
		{
			// When this returns false the dialog stays open and nothing is saved, so the user can
			// correct the values and press OK again.
			if(_serverTab.GetModel())
			{				
				_serverTabModel.Save();

				// Setting DialogResult lets a caller of ShowDialog tell a saved close from a
				// cancelled one.
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		// Cancel button click
		// --------------------
		private void _cancelButton_Click(object sender, System.EventArgs e)
		{
			// The designer also makes _cancelButton the form's CancelButton, so pressing Escape
			// runs this handler too.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#endregion
		// Method Dispose
		//---------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        // Method InitializeComponent
        //---------------------------
		private void InitializeComponent()
		{
            this._okButton = new System.Windows.Forms.Button();
            this._cancelButton = new System.Windows.Forms.Button();
            this._serverTab = new ServerTab();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.BackColor = System.Drawing.Color.Transparent;
            this._okButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._okButton.Location = new System.Drawing.Point(248, 533);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(72, 23);
            this._okButton.TabIndex = 1;
            this._okButton.Text = "&OK";
            this._okButton.UseVisualStyleBackColor = false;
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.BackColor = System.Drawing.Color.Transparent;
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._cancelButton.Location = new System.Drawing.Point(326, 533);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(72, 23);
            this._cancelButton.TabIndex = 2;
            this._cancelButton.Text = "&Cancel";
            this._cancelButton.UseVisualStyleBackColor = false;
            this._cancelButton.Click += new System.EventHandler(this._cancelButton_Click);
            // 
            // _serverTab
            // 
            this._serverTab.Location = new System.Drawing.Point(-3, 1);
            this._serverTab.Name = "_serverTab";
            this._serverTab.Size = new System.Drawing.Size(416, 573);
            this._serverTab.TabIndex = 0;
            // 
            // ServerIPConfig
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(407, 568);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._serverTab);
            this.Name = "ServerIPConfig";
            this.ShowIcon = false;
            this.Text = "Server Configuration";
            this.Load += new System.EventHandler(this.ServerIPConfig_Load);
            this.ResumeLayout(false);

        }
        #endregion

		#region Fields
		// Private Fields
		//----------------
		private ServerTabModel _serverTabModel;

		//Components
		System.ComponentModel.IContainer components;
		
		#endregion

        private ServerTab _serverTab;
        private System.Windows.Forms.Button _okButton;
        private System.Windows.Forms.Button _cancelButton;
     }
}
