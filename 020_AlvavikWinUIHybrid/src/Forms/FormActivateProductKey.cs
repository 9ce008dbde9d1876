/*
 * Activates licensed features from a product key or activation code typed into a dialog. On OK the
 * text is parsed into a ProductKey, and the key's type decides the path. Licence keys rewrite the
 * shared SystemOptions settings (client identifier, edition flags, limits, expiry, module install
 * states) and may rewrite collection styles in the database. Trial keys only touch the trial
 * settings. The outcome is then shown and logged before the base OK handling runs, and any
 * exception becomes one error message that skips that handling.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Drawing;

using Alvavik.BusinessHybrid;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using AMS.Profile;
using Alvavik.SystemFramework;

#endregion

namespace Alvavik.WinUIHybrid.Forms
{
	public class FormActivateProductKey : FormOkCancel
	{
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        /// <summary>
        /// Shows the current activation description without entering a key.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel1;

		public FormActivateProductKey()
		{
			InitializeComponent();
		}

        protected override void ok()
        {
            try
            {
                string extraMessage = "";
                // The constructor is the only validation; a key it rejects throws and lands in the
                // catch below.
                ProductKey myProductKey = new ProductKey(textEdit1.Text);

                // Captured before any change so the final description can compare against the
                // state before activation.
                bool wasTrialVersion = SystemOptions.Instance.TrialVersionInfo.IsTrialVersion;

                // Any other key type changes no settings but still reaches the message and log
                // below.
                switch (myProductKey.ProductKeyType)
                {
                    case ProductKey.Types.Standard:
                    case ProductKey.Types.Maintenance:
                    case ProductKey.Types.ConservationOnly:
                    case ProductKey.Types.Umbrella:

                        //tripguard against potential client tampering:
                        if ((SystemOptions.Instance.ClientSystemID != myProductKey.ClientSystemID)
                            && ((myProductKey.ClientSystemID != 0) && (SystemOptions.Instance.ClientSystemID != 0)))
                        {
                            ExceptionManager.Publish(new Exception("The client identifier in the product key (" + myProductKey.ClientSystemID 
                                + ") does not match the previously applied client identifier (" + SystemOptions.Instance.ClientSystemID + ")."));
                            QuickForms.ErrorMessage("The client identifier in the product key does not match the previously applied client identifier." + Environment.NewLine +
                                "Please contact Alvavik Software for assistance.");
                            return;
                        }

                        //if this is not part of the master update, reset any trial information file to {unactivated} state
                        if ((myProductKey.InstalledModules & MasterInstallItems.MasterUpdate) == 0)
                        {
                            SystemOptions.Instance.TrialVersionInfo = new TrialVersionSettings();                            
                        }

                        // Kept so a switch between editions, in either direction, can be detected
                        // further down.
                        bool oldElementsflag = SystemOptions.Instance.IsElementsVersion;

                        SystemOptions.Instance.IsElementsVersion = (myProductKey.InstalledModules & MasterInstallItems.ElementsVersion) != MasterInstallItems.None;
                        SystemOptions.Instance.IsEnterprise = (myProductKey.InstalledModules & MasterInstallItems.Enterprise) != MasterInstallItems.None;

                        // Only the Elements edition takes its directory limit from the key; other
                        // editions get -1.
                        if(SystemOptions.Instance.IsElementsVersion)
                            SystemOptions.Instance.AllowableDirectories = myProductKey.MaxDirectories;
                        else
                            SystemOptions.Instance.AllowableDirectories = -1;

                        // The stored licence info is replaced rather than edited, carrying the
                        // key's expiry date.
                        LicenseSettings licenseInfo = new LicenseSettings();
                        licenseInfo.ExpirationDate = myProductKey.LicenseExpiration;
                        SystemOptions.Instance.LicenseInfo = licenseInfo;

                        SystemOptions.Instance.MaxConcurrentUsers = myProductKey.MaxConcurrentUsers;

                        // ConservationOnly and Umbrella keys pass the identifier check but never
                        // store their identifier.
                        if (myProductKey.ProductKeyType == ProductKey.Types.Standard || myProductKey.ProductKeyType == ProductKey.Types.Maintenance)
                        {
                            SystemOptions.Instance.ClientSystemID = myProductKey.ClientSystemID;
                        }
                        
                        // Seeds a default set only when nothing is recorded yet; an existing set
                        // is kept before the per-module statuses below are applied.
                        if (SystemOptions.Instance.InstalledItems == MasterInstallItems.None)
                            SystemOptions.Instance.InstalledItems = MasterInstallItems.BaseSystem | MasterInstallItems.Standard_Full | MasterInstallItems.Maintenance_Full;

                        // Each call tests one bit of InstalledModules and sets the named item to
                        // Installed or NotInstalled, so a key lacking a bit removes a module
                        // installed earlier. For example a modules value of 5 sets
                        // Standard_Conservation and Standard_Full installed and Standard_Limited
                        // and Maintenance_Full not installed.
                        SystemOptions.Instance.SetInstallStatus(MasterInstallItems.Standard_Conservation, ((int)myProductKey.InstalledModules & 1)
                                != 0 ? InstallStatus.Installed : InstallStatus.NotInstalled);

                        SystemOptions.Instance.SetInstallStatus(MasterInstallItems.Standard_Limited, ((int)myProductKey.InstalledModules & 2)
                                != 0 ? InstallStatus.Installed : InstallStatus.NotInstalled);

                        SystemOptions.Instance.SetInstallStatus(MasterInstallItems.Standard_Full, ((int)myProductKey.InstalledModules & 4)
                                != 0 ? InstallStatus.Installed : InstallStatus.NotInstalled);

                        SystemOptions.Instance.SetInstallStatus(MasterInstallItems.Maintenance_Full, ((int)myProductKey.InstalledModules & 128)
                                != 0 ? InstallStatus.Installed : InstallStatus.NotInstalled);

                        // ConservationOnly keys leave these four statuses as they were.
                        if (myProductKey.ProductKeyType == ProductKey.Types.Standard || myProductKey.ProductKeyType == ProductKey.Types.Maintenance || myProductKey.ProductKeyType == ProductKey.Types.Umbrella)
                        {
                            SystemOptions.Instance.SetInstallStatus(MasterInstallItems.Near_East, ((int)myProductKey.InstalledModules & 16)
                                    != 0 ? InstallStatus.Installed : InstallStatus.NotInstalled);

                            SystemOptions.Instance.SetInstallStatus(MasterInstallItems.Northeast, ((int)myProductKey.InstalledModules & 64)
                                    != 0 ? InstallStatus.Installed : InstallStatus.NotInstalled);

                            SystemOptions.Instance.SetInstallStatus(MasterInstallItems.Northwest, ((int)myProductKey.InstalledModules & 32)
                                    != 0 ? InstallStatus.Installed : InstallStatus.NotInstalled);

                            SystemOptions.Instance.SetInstallStatus(MasterInstallItems.ConservationMonitoring, ((int)myProductKey.InstalledModules & 1024)
                                    != 0 ? InstallStatus.Installed : InstallStatus.NotInstalled);
                        }

                        if (oldElementsflag != SystemOptions.Instance.IsElementsVersion)
                        {
                            // Circulation follows the edition: off for Elements, on otherwise.
                            SystemOptions.Instance.CirculationEnabled = !SystemOptions.Instance.IsElementsVersion;

                            //enable/disable the Circulation related collection types: 
                            Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL collectionStylesSettingsProc = new Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL();
                            // The collection style updates hit the database at once, before
                            // SystemOptions.Save below.
                            collectionStylesSettingsProc.ConnectionString = ConnectionStringTools.DbfConnectionString;
                            if (SystemOptions.Instance.IsElementsVersion)
                            {
                                //Elements versions don't use any collection styles
                                collectionStylesSettingsProc.ExecuteSql("UPDATE libtyp SET collectionstyles = ''  where snStandard = 'sn_genb'");
                                collectionStylesSettingsProc.ExecuteSql("UPDATE libtyp SET collectionstyles = ''  where snStandard = 'sn_gena'");
                                collectionStylesSettingsProc.ExecuteSql("UPDATE libtyp SET collectionstyles = ''  where snStandard = 'SN_Conservation'");
                                collectionStylesSettingsProc.ExecuteSql("UPDATE libtyp SET collectionstyles = ''  where snStandard = 'SN_Maintenance'");
                            }
                            else
                            {
                                //Full and Limited versions don't do photography
                                collectionStylesSettingsProc.ExecuteSql("UPDATE libtyp SET collectionstyles = 'SH,CR,NH,RT,AC,AR,IT,LB,AE'  where snStandard = 'sn_genb'");
                                collectionStylesSettingsProc.ExecuteSql("UPDATE libtyp SET collectionstyles = 'SH,CR,NH,RT,AC,AR,IT,LB,AE'  where snStandard = 'sn_gena'");
                                collectionStylesSettingsProc.ExecuteSql("UPDATE libtyp SET collectionstyles = 'SH,CR,NH,RT,AC,AR,IT,LB,AE'  where snStandard = 'SN_Conservation'");
                                collectionStylesSettingsProc.ExecuteSql("UPDATE libtyp SET collectionstyles = 'CR,RT,AC,AR,IT,LB,AE'  where snStandard = 'SN_Maintenance' and short_name = 'MAINT'");
                                collectionStylesSettingsProc.ExecuteSql("UPDATE libtyp SET collectionstyles = 'NH'  where snStandard = 'SN_Maintenance' and short_name = 'PREP'");
                            }

                            // Set only when the edition changed, so the restart hint is appended
                            // to the outcome message just in that case.
                            extraMessage = Environment.NewLine + Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Please restart [" + SystemOptions.Instance.AlvavikProductName + "] for all changes to take affect.");
                        }

                        // Persists all changes made above in one save; the identifier-mismatch
                        // return never gets here.
                        SystemOptions.Save();
                        break;

                    // this version does not affect SystemOptions at all ONLY the trial-version settings
                    case ProductKey.Types.Trial:
                        // A trial key applies when a trial is already running or when it grants
                        // fewer than 60 days. A longer trial key while IsTrialVersion is false
                        // changes nothing but is still reported and logged.
                        if (SystemOptions.Instance.TrialVersionInfo.IsTrialVersion || myProductKey.TotalTrialDays < 60)
                        {
                            TrialVersionSettings workingSettings = SystemOptions.Instance.TrialVersionInfo;

                            //if previously unactivated, start the clock with "todays" date
                            if (!workingSettings.IsTrialVersion)
                            {
                                // Only the first trial activation stamps today's date; later trial
                                // keys change the day count but keep the original start date.
                                workingSettings.InstallDate = DateTime.Today;
                            }
                            workingSettings.TotalTrialDays = myProductKey.TotalTrialDays;

                            SystemOptions.Instance.TrialVersionInfo = workingSettings;
                            SystemOptions.Save();
                        }
                        break;
                }

                //display a message to the user indicating the outcome of this activation process.
                QuickForms.NormalMessage('[' +
                    myProductKey.GetSettingsDescription(wasTrialVersion,true, SystemOptions.Instance.TrialVersionInfo.InstallDate)
                    + ']' + extraMessage);

                // Logs the activation with a new id, the machine name and the encrypted key; the
                // user name is "PreLogin" when no identity is signed in.
                Alvavik.BusinessHybrid.DataManagementLog dml = new DataManagementLog();
                dml.ConnectionString = ConnectionStringTools.DbfConnectionString;
                dml.AddNew(Guid.NewGuid(), DataManagementActions.AcceptEULA.ToString(), DateTime.Now, Environment.MachineName,
                    myProductKey.ProductKeyEncrypted, BackupOptions.WorkstationOnly.ToString(), Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity == null
                    ? "PreLogin" : Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name, SystemOptions.Instance.SystemCode, "");
                dml.Save();

            }
            catch(Exception err)
            {
                // Catches bad keys and also failures in saving settings, running the SQL or
                // writing the log, all reported with the same wording plus the exception text.
                QuickForms.NormalMessage("Incorrect Product Key or Activation Code entered.[" + err.Message + "]");
                return;
            }
            // Reached only when the try block finishes normally; the mismatch return and the catch
            // both bypass it.
            base.ok();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes null in place of a key, together with the stored trial install date.
            QuickForms.NormalMessage(ProductKey.GetSettingsDescription(null, false, true, SystemOptions.Instance.TrialVersionInfo.InstallDate));
        }

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	#endregion

        #region Designer generated code

        /// <summary>
        /// Besides its own controls it restyles panel1, panel2 and defaultStyleController from the
        /// FormOkCancel base, renames the OK button to "Activate" and wires the link label to
        /// linkLabel1_LinkClicked.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Location = new System.Drawing.Point(0, 157);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(623, 62);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(186, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Product Key or Activation Code";
            // 
            // textEdit1
            // 
            this.textEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit1.Location = new System.Drawing.Point(205, 82);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(406, 20);
            this.textEdit1.TabIndex = 0;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(57, 138);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(166, 13);
            this.linkLabel1.TabIndex = 5;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "What is currently activated?";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // FormActivateProductKey
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(623, 185);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textEdit1);
            this.HeaderCaption = "Activate Features";
            this.HeaderSubCaption = "If Alvavik Software has issued you a product key or activation code, enter i" +
                "t and click Activate.";
            this.LinkOKVisible = true;
            this.MinimumSize = new System.Drawing.Size(631, 219);
            this.Name = "FormActivateProductKey";
            this.OKButtonText = "Activate";
            this.Text = "Activate Features";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.textEdit1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.linkLabel1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
	}
}
