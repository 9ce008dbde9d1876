/*
 * Edits one user record: a main tab bound to the USERS table with user ID, full name, user type
 * and a Set Password link, plus a tab holding the security view. Mode changes turn the password
 * link on or off, and each record load snapshots the stored full name on the entities object. The
 * password dialog writes its result to that same entities instance. In Add mode the full-name
 * field also accepts an LDAP entry and checks it against the directory.
 */
using System;
using System.ComponentModel;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public partial class SummaryViewUsers : SummaryViewUsersBase
	{
		#region Protected Disposal method
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

        #region Public Properties
        public UserSecurityView UserSecurityView
        {
            get
            {
                return userSecurityView1;
            }
        }
        #endregion

        #region Public Constructor - Starts an instance of SummaryViewUsers
        public SummaryViewUsers()
		{
			InitializeComponent();

			//------ Default Not Visible panels
				tableUpdateInformation1.Visible = false;
		}
		#endregion

        #region Public OnChange of the DataAccessMode - fires when the DataAccessMode of the user control changes
        public override void OnDataAccessModeChanged(EventArgs ea)
        {
            //------ Always let the Base Class do whatever first
            base.OnDataAccessModeChanged(ea); //------ <--KEEP

            // Only Add, Edit, Clone and Archive enable the link; Read and any other mode disable
            // it.
            linkLabelChangePassword.Enabled = (DataAccessMode == EDataAccessMode.Add ||
                                              DataAccessMode == EDataAccessMode.Edit ||
                                              DataAccessMode == EDataAccessMode.Clone ||
                                              DataAccessMode == EDataAccessMode.Archive);
        }
        #endregion

        #region Protected OnRecordDetailsLoaded Control Change - fires when the Record Details has loaded
        protected override void OnRecordDetailsLoaded(EventArgs e)
        {
            // After the base handling, the current row's UserFullName is copied into
            // UnchangedUserFullName, keeping the value as it was loaded.
            base.OnRecordDetailsLoaded(e);

            ((Alvavik.BusinessHybrid.Entities.UsersEntities)this.Entities).UnchangedUserFullName = this.Entities.MasterEntity.GetCurrentDataRow()[ "UserFullName" ].ToString();

        }
        #endregion

        #region private void linkLabelChangePassword_LinkClicked
        private void linkLabelChangePassword_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            FormSetPassword f = new FormSetPassword(this.UsersEntitiesInstance);
            f.ShowDialog();
            // A canceled dialog changes nothing. In Edit mode the new password is saved at once
            // under the current identity's name; in other modes it is only set on the entity.
            if (!f.Canceled)
            {
                UsersEntitiesInstance.NewPassword = f.NewPassword;
                if (this.DataAccessMode == EDataAccessMode.Edit )
                {
                    UsersEntitiesInstance.Save(dataDirectoryInfo, false, ((GenericIdentity)RedSecurity.CurrentIdentity).Name);
                }
            }
        }
        #endregion

        #region private void redControlHolder2_Validating
        private void redControlHolder2_Validating(object sender, CancelEventArgs e)
        {
            // Applies only in Add mode, and only when the text contains "ldap:" in any case and
            // also a "(".
            if (this.DataAccessMode == EDataAccessMode.Add && 
                redControlHolder2.ControlHandler.ControlHandled.Text.ToLower().IndexOf("ldap:") > -1 && 
                redControlHolder2.ControlHandler.ControlHandled.Text.ToLower().IndexOf("(") > -1)
            {
                string UserName = redControlHolder2.ControlHandler.ControlHandled.Text;
                // Example: "LDAP:Group (abc12)" gives "abc12)" here, then "abc12" after the cut;
                // with no ")", everything after "(" is kept, in its original case.
                UserName = UserName.Substring(UserName.IndexOf("(") + 1);
                if (UserName.IndexOf(")") > -1)
                {
                    UserName = UserName.Substring(0, UserName.IndexOf(")"));
                }
                if (!RedLDAPFunctions.isUserValid( UserName))
                {
                    QuickForms.NormalMessage("\"" + UserName + "\" is not a valid LDAP user");
                    // Cancelling keeps focus in the field until the entry names a valid LDAP user
                    // or no longer matches the LDAP form.
                    e.Cancel = true;
                }
            }
        }
        #endregion
    }
}
