/*
 * A user control that lists the candidate security scopes on the left and, on the right, shows the
 * selected scope's security details for the loaded user along with Add and Delete links.
 * LoadUserControl first hands the entities to the base class and the details control. It then
 * fills the scope list, which selects the first scope and raises SecurityScopeChanged. Finally,
 * LoadUserName sets the details visibility and link states and marks each scope that has a
 * matching row in the "usersecurity" sister entity with a protected icon. Choosing a list item
 * sets CurrentSecurityScope, which pushes the scope into the details control and raises the event
 * again.
 */
namespace Alvavik.WinUIHybrid.Controls
{
	#region Using directives

	using System;

	using System.Data;
	using System.Drawing;
	using System.Collections;
	using DevExpress.XtraEditors.Controls;
	using System.ComponentModel;
	using DevExpress.XtraEditors;

	using Alvavik.BusinessHybrid;
	using Alvavik.CommonHybrid;
	using Alvavik.BusinessHybrid.Security;
	using Alvavik.BusinessHybrid.Entities;

	#endregion

	public class UserSecurityView : RedUserControlBase
	{
		#region Delegates

		public delegate void LoadUserNameDelegate();

		#endregion

		#region Public Properties

		public DevExpress.XtraEditors.ImageListBoxControl ImageListBoxSecurityScopes
		{
			get
			{
				return imageListBoxSecurityScopes;
			}
		}

		public System.Windows.Forms.LinkLabel LinkAdd
		{
			get
			{
				return linkAdd;
			}
		}

		public System.Windows.Forms.LinkLabel LinkDelete
		{
			get
			{
				return linkDelete;
			}
		}

		public UserSecurityDetails UserSecurityDetails
		{
			get
			{
				return userSecurityDetails1;
			}
		}

		public UsersEntities UsersEntities
		{
			get
			{
				return ((UsersEntities) entities);
			}
		}

		/// <summary>
		/// Yields the master user's name only when the master entity holds exactly one row or its
		/// row is newly added; otherwise null.
		/// </summary>
		private string userName
		{
			get
			{
				if (entities != null && (entities.MasterEntity.RowCount == 1 || entities.MasterEntity.RowState() == DataRowState.Added))
				{
					return ((UsersEntities) entities).Users.s_UserName;
				}

				return null;
			}
		}

		/// <summary>
		/// Reads the "usersecurity" sister entity from the loaded entities, or null before
		/// LoadUserControl has supplied them.
		/// </summary>
		private UserSecurity userSecurity
		{
			get
			{
				if (entities == null)
				{
					return null;
				}

				return ((UserSecurity) (entities.SisterEntities["usersecurity"]));
			}
		}

		/// <summary>
		/// True when the security entity has rows or a newly added row and its Scope equals the
		/// current scope's name ignoring case; for example, "global" matches "Global" because both
		/// sides are upper-cased.
		/// </summary>
		public bool ValidUserSecurityRow
		{
			get
			{
				return ((userSecurity.RowCount > 0 || 
						userSecurity.RowState() == DataRowState.Added) && 
						userSecurity.Scope.ToUpper() == CurrentSecurityScope.Name.ToUpper());
			}
		}

		#endregion

		#region Private and Protected Properties

		public Alvavik.BusinessHybrid.Security.SecurityScope CurrentSecurityScope
		{
			get
			{
				return currentSecurityScope;
			}
			// Null is ignored, so the scope can never be cleared through this setter. Otherwise
			// the field, the details control and the list selection are updated before listeners
			// are notified.
			set
			{
				if (value != null)
				{
					currentSecurityScope = value;
					userSecurityDetails1.CurrentSecurityScope = value;
				
					imageListBoxSecurityScopes.SelectedValue = value;

					OnSecurityScopeChanged();
				}
			}
		}

		#endregion

		#region Public Events

		public event EventHandler SecurityScopeChanged;

		protected void OnSecurityScopeChanged()
		{
			if (SecurityScopeChanged != null)
			{
				SecurityScopeChanged(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Public Overrides / Implements Methods

		/// <summary>
		/// Base runs first so that the entities used by userSecurity are set before anything reads
		/// them. The handler is detached before it is attached, so repeated loads leave a single
		/// subscription. Because it is attached after LoadScopeItems, the initial selection
		/// bypasses the handler.
		/// </summary>
		public override void LoadUserControl(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
		{
			base.LoadUserControl(entities, dataDirectoryInfo);

			userSecurityDetails1.LoadUserControl(entities, dataDirectoryInfo);

			LoadScopeItems();
			LoadUserName();

			imageListBoxSecurityScopes.SelectedValueChanged -= 
				new EventHandler(imageListBoxSecurityScopes_SelectedValueChanged);
			imageListBoxSecurityScopes.SelectedValueChanged += 
				new EventHandler(imageListBoxSecurityScopes_SelectedValueChanged);
		}

		#endregion

		#region Private Inherited Event Handlers

		/// <summary>
		/// A null selection reaches the setter and is dropped there, so the previous scope stays
		/// current.
		/// </summary>
		private void imageListBoxSecurityScopes_SelectedValueChanged(object sender, EventArgs e)
		{
			CurrentSecurityScope = (Alvavik.BusinessHybrid.Security.SecurityScope) (imageListBoxSecurityScopes.SelectedValue);
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Expects GetSecurityScopeCandidates to return at least one scope, because the first one
		/// becomes current. Each item starts with the plain scope icon, and the
		/// BeginUpdate/EndUpdate pair batches the additions into one repaint.
		/// </summary>
		protected void LoadScopeItems()
		{
			imageListBoxSecurityScopes.ImageList = MainGlyphLists.Glyphs.SmallImages;
			imageListBoxSecurityScopes.Items.BeginUpdate();

			SecurityScope[] _scopes = SecurityScope.GetSecurityScopeCandidates();

			this.securityScopes = _scopes;

			foreach (SecurityScope _scope in securityScopes)
			{
				ImageListBoxItem _securityScopeItem = new ImageListBoxItem(_scope, ((int) EImageMap.SecurityScope));
				
				imageListBoxSecurityScopes.Items.Add(_securityScopeItem);
			}

			imageListBoxSecurityScopes.Items.EndUpdate();

			this.CurrentSecurityScope = this.securityScopes[0];
		}

		#endregion

		#region Constructors and Finalizers

		public UserSecurityView()
			: base()
		{
			this.InitializeComponent();

			// Force the user to select the next tab to load userSecurityDetails1
			// control instead of letting it load automatically.
			imageListBoxSecurityScopes.Enabled = false;
		}

		#endregion

		#region Public Methods

		#region General

		/// <summary>
		/// When called from a worker thread, it re-runs itself on the UI thread through Invoke. It
		/// does nothing until scope items exist. Permissions are refreshed before icons.
		/// </summary>
		public void LoadUserName()
		{
			if (InvokeRequired)
			{
				Invoke(new LoadUserNameDelegate(LoadUserName));
				return;
			}

			if (imageListBoxSecurityScopes.Items.Count == 0)
			{
				return;
			}

			RefreshSecurityPermissions();
			RefreshSecurityScopesList();
		}

		/// <summary>
		/// For each list item, the scope's name is matched against the Scope column of the table
		/// behind the security entity's DefaultView. Single quotes are doubled for the filter
		/// syntax, so a name of O'Brien becomes 'O''Brien', and a null name searches for an empty
		/// string. Any matching row gives the protected icon; otherwise the plain icon is used.
		/// With no DefaultView, every item reverts to plain.
		/// </summary>
		protected void RefreshSecurityScopesList()
		{
			if (userSecurity.DefaultView != null)
			{
				DataTable _securityTable = userSecurity.DefaultView.Table;

				foreach (ImageListBoxItem _securityScopeItem in imageListBoxSecurityScopes.Items)
				{
					Alvavik.BusinessHybrid.Security.SecurityScope _scope = 
						(_securityScopeItem.Value as Alvavik.BusinessHybrid.Security.SecurityScope);

					DataRow[] _rows = new DataRow[0];

					if (_securityTable != null)
					{
						_rows = _securityTable.Select("Scope = '" + (_scope.Name ?? string.Empty).Replace("'", "''") + "'");
					}

					if (_rows.Length > 0)
					{
						_securityScopeItem.ImageIndex = ((int) EImageMap.SecurityScopeProtected);
					}
					else
					{
						_securityScopeItem.ImageIndex = ((int) EImageMap.SecurityScope);
					}
				}
			}
			else
			{
				foreach (ImageListBoxItem _securityScopeItem in imageListBoxSecurityScopes.Items)
				{
					_securityScopeItem.ImageIndex = ((int) EImageMap.SecurityScope);
				}
			}
		}

		/// <summary>
		/// Details are shown only when a valid security row exists for the current scope. Add needs
		/// no valid row, one of the three RW access modes, the principal's global
		/// UserSecurityRIACOD right, and either the principal's RIADDE right or the absence of
		/// RIADDE on the edited user's entities. Delete uses the same rights test but requires a
		/// valid row and a non-global scope, so Add and Delete are never enabled together.
		/// </summary>
		protected void RefreshSecurityPermissions()
		{
			if (CurrentSecurityScope != null)
			{
				this.SuspendLayout();

				userSecurityDetails1.Visible = this.ValidUserSecurityRow;

				userSecurityDetails1.LoadSecurityDetails();

				labelSuppName.Text = CurrentSecurityScope.DisplayName;

				LinkAdd.Enabled = 
					! this.ValidUserSecurityRow &&
					(this.UserSecurityDetails.DataAccessMode ==
					EDataAccessMode.RWIncremental ||
					this.UserSecurityDetails.DataAccessMode ==
					EDataAccessMode.RWSpecial ||
					this.UserSecurityDetails.DataAccessMode ==
					EDataAccessMode.RWSpecial2) && 
				RedSecurity.CurrentPrincipal.HasRights(
					"Global",ESecurityRights.UserSecurityRIACOD,null) &&
						( RedSecurity.CurrentPrincipal.HasRights(
							"Global",ESecurityRights.UserSecurityRIADDE,null)  || 
							! this.UsersEntities.HasRights(
							"Global",ESecurityRights.UserSecurityRIADDE,null));


				LinkDelete.Enabled =
					this.ValidUserSecurityRow &&
						!this.CurrentSecurityScope.IsGlobal &&
				(this.UserSecurityDetails.DataAccessMode ==
					EDataAccessMode.RWIncremental ||
					this.UserSecurityDetails.DataAccessMode ==
					EDataAccessMode.RWSpecial ||
					this.UserSecurityDetails.DataAccessMode ==
					EDataAccessMode.RWSpecial2) &&
				RedSecurity.CurrentPrincipal.HasRights(
					"Global",ESecurityRights.UserSecurityRIACOD,null) &&
						( RedSecurity.CurrentPrincipal.HasRights(
							"Global",ESecurityRights.UserSecurityRIADDE,null) || 
							! this.UsersEntities.HasRights(
							"Global",ESecurityRights.UserSecurityRIADDE,null));

				this.ResumeLayout();
			}
			else
			{
				userSecurityDetails1.Visible = false;
				labelSuppName.Text = string.Empty;
				LinkAdd.Enabled = false;
				LinkDelete.Enabled = false;
			}
		}

		#endregion

		#endregion

		#region Private and Protected Fields

		/// <summary>
		/// Candidates from the last LoadScopeItems call; element 0 is the initial selection.
		/// </summary>
		private SecurityScope[] securityScopes = null;

		private SecurityScope currentSecurityScope = null;

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Container-held designer components are released only on explicit disposal, not
			// during finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Designer Fields

		private DevExpress.XtraEditors.ImageListBoxControl imageListBoxSecurityScopes;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private System.Windows.Forms.Label labelSuppName;
		private System.Windows.Forms.LinkLabel linkAdd;
		private System.Windows.Forms.LinkLabel linkDelete;
		private WinUIControls.DoubleGradiantLine doubleGradiantLine1;
		private UserSecurityDetails userSecurityDetails1;
		private RedLabelInfoBox redLabelInfoBox1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(UserSecurityView));
			this.imageListBoxSecurityScopes = new DevExpress.XtraEditors.ImageListBoxControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.userSecurityDetails1 = new Alvavik.WinUIHybrid.Controls.UserSecurityDetails();
			this.redLabelInfoBox1 = new Alvavik.WinUIHybrid.Controls.RedLabelInfoBox();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.labelSuppName = new System.Windows.Forms.Label();
			this.linkAdd = new System.Windows.Forms.LinkLabel();
			this.linkDelete = new System.Windows.Forms.LinkLabel();
			this.doubleGradiantLine1 = new Alvavik.WinUIControls.DoubleGradiantLine();
			((System.ComponentModel.ISupportInitialize)(this.imageListBoxSecurityScopes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageListBoxSecurityScopes
			// 
			this.imageListBoxSecurityScopes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.imageListBoxSecurityScopes.Dock = System.Windows.Forms.DockStyle.Left;
			this.imageListBoxSecurityScopes.ItemHeight = 15;
			this.imageListBoxSecurityScopes.Location = new System.Drawing.Point(0, 0);
			this.imageListBoxSecurityScopes.Name = "imageListBoxSecurityScopes";
			this.imageListBoxSecurityScopes.Size = new System.Drawing.Size(156, 421);
			this.imageListBoxSecurityScopes.TabIndex = 1;
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.userSecurityDetails1);
			this.panelControl1.Controls.Add(this.redLabelInfoBox1);
			this.panelControl1.Controls.Add(this.panelControl2);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(156, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(457, 421);
			this.panelControl1.TabIndex = 3;
			this.panelControl1.Text = "panelControl1";
			// 
			// userSecurityDetails1
			// 
			this.userSecurityDetails1.CurrentSecurityScope = null;
			this.userSecurityDetails1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Static;
			this.userSecurityDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userSecurityDetails1.Entities = null;
			this.userSecurityDetails1.Location = new System.Drawing.Point(4, 34);
			this.userSecurityDetails1.ManualBindingChildren =
				((System.Collections.ArrayList)(resources.GetObject("userSecurityDetails1.ManualBindingChildren")));
			this.userSecurityDetails1.Name = "userSecurityDetails1";
			this.userSecurityDetails1.SearchKeywords =
				((System.Collections.Specialized.StringCollection)(resources.GetObject("userSecurityDetails1.SearchKeywords")));
			this.userSecurityDetails1.Size = new System.Drawing.Size(449, 383);
			this.userSecurityDetails1.TabIndex = 2;
			this.userSecurityDetails1.UserHasExpectedRights = true;
			// 
			// redLabelInfoBox1
			// 
			this.redLabelInfoBox1.AutoSize = true;
			this.redLabelInfoBox1.BackColor = System.Drawing.SystemColors.Info;
			this.redLabelInfoBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.redLabelInfoBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelInfoBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.redLabelInfoBox1.Location = new System.Drawing.Point(18, 65);
			this.redLabelInfoBox1.Name = "redLabelInfoBox1";
			this.redLabelInfoBox1.Size = new System.Drawing.Size(444, 15);
			this.redLabelInfoBox1.TabIndex = 3;
			this.redLabelInfoBox1.Text = "Click the \'Add\' link to override global security permissions for this directory.";
			this.redLabelInfoBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.labelSuppName);
			this.panelControl2.Controls.Add(this.linkAdd);
			this.panelControl2.Controls.Add(this.linkDelete);
			this.panelControl2.Controls.Add(this.doubleGradiantLine1);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl2.Location = new System.Drawing.Point(4, 4);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(449, 30);
			this.panelControl2.TabIndex = 1;
			this.panelControl2.Text = "panelControl2";
			// 
			// labelSuppName
			// 
			this.labelSuppName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right));
			this.labelSuppName.BackColor = System.Drawing.Color.Transparent;
			this.labelSuppName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelSuppName.Location = new System.Drawing.Point(7, 4);
			this.labelSuppName.Name = "labelSuppName";
			this.labelSuppName.Size = new System.Drawing.Size(269, 15);
			this.labelSuppName.TabIndex = 9;
			this.labelSuppName.Text = "Scope";
			// 
			// linkAdd
			// 
			this.linkAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkAdd.AutoSize = true;
			this.linkAdd.BackColor = System.Drawing.Color.Transparent;
			this.linkAdd.Location = new System.Drawing.Point(326, 4);
			this.linkAdd.Name = "linkAdd";
			this.linkAdd.Size = new System.Drawing.Size(29, 13);
			this.linkAdd.TabIndex = 6;
			this.linkAdd.TabStop = true;
			this.linkAdd.Text = "Add";
			// 
			// linkDelete
			// 
			this.linkDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkDelete.AutoSize = true;
			this.linkDelete.BackColor = System.Drawing.Color.Transparent;
			this.linkDelete.Location = new System.Drawing.Point(405, 4);
			this.linkDelete.Name = "linkDelete";
			this.linkDelete.Size = new System.Drawing.Size(44, 13);
			this.linkDelete.TabIndex = 8;
			this.linkDelete.TabStop = true;
			this.linkDelete.Text = "Delete";
			// 
			// doubleGradiantLine1
			// 
			this.doubleGradiantLine1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right));
			this.doubleGradiantLine1.ColorChangeRatePercentage = 50;
			this.doubleGradiantLine1.EndingColor = System.Drawing.Color.Transparent;
			this.doubleGradiantLine1.Location = new System.Drawing.Point(9, 23);
			this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
			this.doubleGradiantLine1.Name = "doubleGradiantLine1";
			this.doubleGradiantLine1.Size = new System.Drawing.Size(440, 3);
			this.doubleGradiantLine1.StartingColor = System.Drawing.Color.Transparent;
			this.doubleGradiantLine1.TabIndex = 10;
			this.doubleGradiantLine1.TabStop = false;
			this.doubleGradiantLine1.Thickness = 2;
			// 
			// UserSecurityView
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.imageListBoxSecurityScopes);
			this.Name = "UserSecurityView";
			this.Size = new System.Drawing.Size(613, 421);
			((System.ComponentModel.ISupportInitialize)(this.imageListBoxSecurityScopes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.panelControl2.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
