/*
 * Drives the right-click popup menu of a form's edit controls: it decides which menu items are
 * enabled or visible for the control in use and carries out the chosen action. SetOptions attaches
 * the form's popup menu and the mouse, enter and leave handlers to text-like controls; those
 * handlers record the active control and call UpdateOptions, which asks the Can... checks and
 * writes the results onto the form's bar buttons. Per-control field metadata and handlers are
 * registered through SetFieldMetadata and SetFieldHandler and found again through GetFieldMetadata
 * and GetHandler, and most field-specific checks and actions defer to that handler. The action
 * methods work on the stored active control, and an Application.Idle subscription refreshes the
 * menu state at intervals.
 */
namespace Alvavik.WinUIHybrid.Controls
{
	using System;
	using System.Diagnostics;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Collections;
	using DevExpress.XtraEditors;
	using DevExpress.XtraBars;
	using System.IO;
	using Alvavik.BusinessHybrid;
	using Alvavik.SystemFramework;
	using Alvavik.WinUIHybrid.Forms;
	using Alvavik.WinUIHybrid.Handlers;
	using Alvavik.CommonHybrid;
	using Alvavik.BusinessHybrid.Security;

	/// <summary>
	/// Summary description for RedControlOptionsProvider.
	/// This represents the function brain behind the right-clicks.
	/// To add a new item on a right-click, you must add an entry here that it means something and that it actually does the work for it.
	/// To do so, you must:
	/// 1. Add the name of the right-click on the form.
	/// 2. Add the methodology for checking if it should be enabled or not
	/// 	This should take the control being right-clicked on as a parameter.
	/// 	It must return true if they should be able to click it, false otherwise.
	///		By and large you should just use the field metadata to determine this, since they can be allowed enable armed rights.
	///		But if there are other criteria, use them.
	/// 3. Go to the UpdateOptions method and add a line that handles everything.
	/// 4. You should arrange for a method called Zoom() whether a function call or just put the code right in UpdateOptions.
	///		Do not rely on the zoom action coming from the right-click, as you will often find it enabled via the Function key
	///		in which case none of the drivers are set.
	/// </summary>
	public class RedControlOptionsProvider : System.ComponentModel.Component, IExtenderProvider
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		/// <summary>
		/// Joins the container so the component is disposed with the form. Both lookup tables must
		/// exist before any SetOptions or Set... call, and the Idle subscription starts the
		/// periodic menu refresh.
		/// </summary>
		public RedControlOptionsProvider(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			
			InitializeComponent();
			fieldMetadataHashtable = new Hashtable();
			controlHandlersHashtable = new Hashtable();
			// Application.Idle is a static event, so this subscription keeps the provider
			// reachable until Dispose removes it.
			Application.Idle += new EventHandler(Application_Idle);
		}

		/// <summary>
		/// Same setup as the container constructor, without joining a container.
		/// </summary>
		public RedControlOptionsProvider()
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			InitializeComponent();
			fieldMetadataHashtable = new Hashtable();
			controlHandlersHashtable = new Hashtable();
			Application.Idle += new EventHandler(Application_Idle);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing)
		{
			// Removing the Idle handler lets the provider be collected; a new delegate with the
			// same target and method matches the one added in the constructor.
			Application.Idle -= new EventHandler(Application_Idle);
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#region Static Methods
		/// <summary>
		/// True when a copy would produce something: a text box or TextEdit with non-empty text and
		/// a non-empty selection, or any LookUpEdit, whose Copy takes the edit value instead of the
		/// selection. Null or disposing controls give false.
		/// </summary>
		public static bool CanCopy(Control control)
		{
			bool returnValue = false;
			if (control == null || control.Disposing) return returnValue;
			if (control is TextBoxBase && ((TextBoxBase) control).Text.Length > 0)
			{
				returnValue = ((TextBoxBase) control).SelectedText.Length > 0;
			}
			// LookUpEdit is tested before the general TextEdit branch, so the else-if skips the
			// selection test for it.
			if (control is LookUpEdit)
			{
				returnValue = true;
			}
			else if (control is TextEdit && ((TextEdit) control).Text.Length > 0)
			{
				returnValue = ((TextEdit) control).SelectedText.Length > 0;
			}
			return returnValue;
		}
		/// <summary>
		/// Unwraps a RedControlHolder to its MainControl when it has one; any other control, or a
		/// holder without a main control, comes back unchanged.
		/// </summary>
		public static Control GetRealEditControl(Control control)
		{
			if (control is RedControlHolder)
			{
				if (((RedControlHolder)control).MainControl != null)
				{
					return ((RedControlHolder)control).MainControl;
				}
				return control;
			}
			return control;
		}
		/// <summary>
		/// Paste is allowed when the control is not read-only and the clipboard holds text. Any
		/// exception while checking gives false instead of reaching the menu refresh.
		/// </summary>
		public static bool CanPaste(Control control)
		{
			bool returnValue = false;
			try
			{
				if (control is TextBoxBase)
				{
					returnValue = !((TextBoxBase) control).ReadOnly &&
						Clipboard.GetDataObject().GetDataPresent(DataFormats.Text);
				}
				if (control is TextEdit)
				{
					returnValue = !((TextEdit) control).Properties.ReadOnly && 
						(Clipboard.GetDataObject() != null) &&
						Clipboard.GetDataObject().GetDataPresent(DataFormats.Text);
				}
				return returnValue;
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// Cut needs a writable control with something copyable, and is turned off whenever the
		/// control can browse an authority table, even if text is selected.
		/// </summary>
		public bool CanCut(Control control)
		{
			bool returnValue = false;
			if (control is TextBoxBase)
			{
				returnValue = !((TextBoxBase) control).ReadOnly && CanCopy(control);
			}
			if (control is TextEdit)
			{
				returnValue = !((TextEdit) control).Properties.ReadOnly && CanCopy(control);
			}
			returnValue = returnValue && !CanBrowseAuthorityTable(control);
			return returnValue;
		}
		/// <summary>
		/// Zoom needs field metadata, and field type C is never zoomable, compared
		/// case-insensitively. When the handler is in read-only mode the red field type must also
		/// pass CanZoomInReadOnly; without a handler only the metadata checks apply.
		/// </summary>
		public bool CanZoom(Control control)
		{
			IPseudoFieldMetadata fieldMetadata = GetFieldMetadata(control);
			if (fieldMetadata == null) return false;
			if (fieldMetadata.FieldType.ToUpper() == "C") return false; // no button fields are ever ok
			RedControlHandler handler = GetHandler(control);
			if (handler != null && handler.ReadOnly)
			{
				// they are in readonly mode, so make sure the type of field goes with a readonly zoom.
				if (!this.CanZoomInReadOnly(fieldMetadata.RedFieldType, fieldMetadata.FieldType)) return false;
			}
			return true;
		}
		/// <summary>
		/// The first group of red field types can always zoom read-only; the second group only when
		/// FieldType is exactly M, compared case-sensitively; every other type is refused. Example:
		/// a LookupTable field with FieldType M gives true, with FieldType m or S false.
		/// </summary>
		private bool CanZoomInReadOnly(ERedFieldType redType, string FieldType)
		{
			switch (redType)
			{
				case ERedFieldType.Boolean : 
				case ERedFieldType.Location : 
				case ERedFieldType.Number : 
				case ERedFieldType.Day : 
				case ERedFieldType.Signature  : 
				case ERedFieldType.DataImageSelection  : 
				case ERedFieldType.Status  : 
				case ERedFieldType.DateRangeSelection : 
				case ERedFieldType.LandmarkCoordinatesSelection : 
				case ERedFieldType.ObjectCascadeCheckbox : 
				case ERedFieldType.ObjectSelection : 
				case ERedFieldType.FileLinkCollection : 
				case ERedFieldType.CameraImageCollection : 
				case ERedFieldType.ImageCollection : 
					return true;
				case ERedFieldType.Year : 
				case ERedFieldType.Month : 
				case ERedFieldType.LookupTable : 
				case ERedFieldType.Password : 
				case ERedFieldType.EmailedPassword : 
				case ERedFieldType.LowerPassword : 
				case ERedFieldType.EncryptedField : 
				case ERedFieldType.MultiCascadeCheckbox : 
				case ERedFieldType.MultipleChoice : 
				case ERedFieldType.SetCascadeCheckbox : 
				case ERedFieldType.TerminologySet : 
				case ERedFieldType.TimeDisk : 
				case ERedFieldType.PossibleYesNo  : 
				case ERedFieldType.PossibleYesNoNA : 
					if (FieldType == "M") return true;
					return false;
				default: return false;
			}
		}
		/// <summary>
		/// Hidden on mobile; otherwise the handler decides, and no handler means false.
		/// </summary>
		public bool CanFieldProperties(Control control)
		{
			if (SystemOptions.Instance.isMobile) return false;
			RedControlHandler handler = GetHandler(control);
			if (handler != null && handler.CanFieldProperties) return true;
			return false;
		}
		#endregion
		/// <summary>
		/// Only the control itself and its direct parent are checked; a holder two levels up is not
		/// found.
		/// </summary>
		public static RedControlHolder FindRedControlHolder(Control control)
		{
			if (control == null) return null;
			if (control is RedControlHolder) return ((RedControlHolder)control);
			if (control.Parent is RedControlHolder) return ((RedControlHolder)control.Parent);
			return null;
		}
		public bool CanZanadoo(Control control)
		{
			RedControlHandler handler = GetHandler(control);
			if (handler != null && handler.CanZanadoo) return true;
			return false;
		}
		/// <summary>
		/// When a handler is registered or found through a holder, its answer is final, even if
		/// false. Without one the field metadata decides, and only the listed red field types count
		/// as authority-table fields.
		/// </summary>
		public bool CanBrowseAuthorityTable(Control control)
		{
			RedControlHandler handler = GetHandler(control);
			if (handler != null)
			{
				return handler.CanBrowseAuthorityTable;
			}
			IPseudoFieldMetadata fieldMetadata = GetFieldMetadata(control);
			return (fieldMetadata != null && (fieldMetadata.RedFieldType == ERedFieldType.DynamicLookUpEdit
				|| fieldMetadata.RedFieldType == ERedFieldType.LookupTable
				|| fieldMetadata.RedFieldType == ERedFieldType.SecondsTime
				|| fieldMetadata.RedFieldType == ERedFieldType.Year
				|| fieldMetadata.RedFieldType == ERedFieldType.Month
				|| fieldMetadata.RedFieldType == ERedFieldType.Day
				|| fieldMetadata.RedFieldType == ERedFieldType.ChainedJump ));
		}
		public bool CanEmailField(Control control)
		{
			return true;
		}
		public bool CanBrowseLexicon(Control control)
		{
			// Same rule as field properties: never on mobile, otherwise only when a handler allows
			// it.
			if (SystemOptions.Instance.isMobile) return false;
			RedControlHandler handler = GetHandler(control);
			if (handler != null && handler.CanBrowseLexicon) return true;
			return false;
		}
		/// <summary>
		/// Spelling checks are refused in Finder data access mode whatever the handler reports.
		/// </summary>
		public bool CanCheckSpelling(Control control)
		{
			RedControlHandler handler = GetHandler(control);
			if (handler != null)
			{
				if (handler.Info.DataAccessMode == EDataAccessMode.Finder) return false;
				return handler.CanCheckSpelling;
			}
			return false;
		}
		public bool CanCheckSpellingforAllFields(Control control)
		{
			RedControlHandler handler = GetHandler(control);
			if (handler != null)
			{
				if (handler.Info.DataAccessMode == EDataAccessMode.Finder) return false;
				return handler.CanCheckSpellingForAllFields;
			}
			return false;
		}
		/// <summary>
		/// Copy-append is available exactly when a plain copy is.
		/// </summary>
		public static bool CanCopyAppend(Control control)
		{
			return CanCopy(control);
		}
		public static bool CanCopyFilenameBrowse(Control control)
		{
			return true;
		}
		public bool CanPastefromLastRecord(Control control)
		{
			RedControlHandler handler = GetHandler(control);
			if (handler != null && handler.CanPastefromLastRecord) return true;
			return false;
		}
		public static bool CanExtendedCharacterSet(Control control)
		{
			return true;
		}

		/// <summary>
		/// This is called when the command starts with a specific value.
		/// Currently checking for an "HTTP" or an "FTP" and MAILTO
		/// </summary>
		public static bool NeedToUseShellExecute(string command)
		{
			// Returns false for a null command or one starting with HTTP, FTP or MAILTO in any
			// letter case, and true otherwise. Example: charmap gives true, mailto: gives false.
			if (command == null || 
				command.ToUpper().IndexOf("HTTP") == 0 || 
				command.ToUpper().IndexOf("FTP") == 0 ||
				command.ToUpper().IndexOf("MAILTO") == 0
				)
			{
				return false;
			}
			return true;
		}

		public static bool CanLaunchtoWindows(string command)
		{
			if (command == null) return false;
			// Accepts text that looks like a drive path (colon as the second character, as in
			// C:\data), a path starting with a backslash, or a web, FTP or mail address by prefix.
			if (command.IndexOf(":") == 1
				|| command.IndexOf("\\") == 0
				|| command.ToUpper().IndexOf("HTTP") == 0 
				|| command.ToUpper().IndexOf("FTP") == 0 
				|| command.ToUpper().IndexOf("MAILTO") == 0
				)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Tests the selected text when there is a selection and the whole text otherwise, the same
		/// choice LaunchtoWindows() makes when it runs.
		/// </summary>
		public static bool CanLaunchtoWindows(Control control)
		{
			bool returnValue = false;
			if (control is TextBoxBase && !control.Disposing && !control.IsDisposed)
			{
				if (((TextBoxBase) control).SelectedText == String.Empty)
				{
					returnValue = CanLaunchtoWindows(((TextBoxBase) control).Text);
				}
				else
				{
					returnValue = CanLaunchtoWindows(((TextBoxBase) control).SelectedText);
				}
			}
			if (control is TextEdit)
			{
				if (((TextEdit) control).SelectedText == String.Empty)
				{
					returnValue = CanLaunchtoWindows(((TextEdit) control).Text);
				}
				else
				{
					returnValue = CanLaunchtoWindows(((TextEdit) control).SelectedText);
				}
			}
			return returnValue;
		}
		public static bool CanPastefromOCRSoftware(Control control)
		{
			return CanPaste(control);
		}
		/// <summary>
		/// Select all is offered only when the control has text.
		/// </summary>
		public static bool CanSelectAll(Control control)
		{
			bool returnValue = false;
			if (control == null || control.Disposing) return returnValue;
			if (control is TextBoxBase && ((TextBoxBase) control).Text.Length > 0)
			{
				returnValue = true;
			}
			if (control is TextEdit && ((TextEdit) control).Text.Length > 0)
			{
				returnValue = true;
			}
			return returnValue;
		}
		/// <summary>
		/// The parameterless overloads apply the static checks to the stored active control and
		/// give false when none is set.
		/// </summary>
		public bool CanSelectAll()
		{
			return activeControl != null && CanSelectAll(activeControl);
		}
		/// <summary>
		/// Undo is offered only for non-empty text and then defers to the control's own CanUndo.
		/// </summary>
		public static bool CanUndo(Control control)
		{
			bool returnValue = false;
			if (control == null || control.Disposing) return returnValue;
			if (control is TextBoxBase && ((TextBoxBase) control).Text.Length > 0)
			{
				returnValue = ((TextBoxBase) control).CanUndo;
			}
			if (control is TextEdit && ((TextEdit) control).Text.Length > 0)
			{
				returnValue = ((TextEdit) control).CanUndo;
			}
			return returnValue;
		}
		public bool CanUndo()
		{
			return activeControl != null && CanUndo(activeControl);
		}
		public bool CanCopy()
		{
			return activeControl != null && CanCopy(activeControl);
		}
		public bool CanCut()
		{
			return activeControl != null && CanCut(activeControl);
		}
		public bool CanPaste()
		{
			return activeControl != null && CanPaste(activeControl);
		}
		public bool CanCopyAppend()
		{
			return activeControl != null && CanCopyAppend(activeControl);
		}

		/// <summary>
		/// These are the methods that actually perform the function you expect from the right-click
		/// </summary>
		#region Action Methods
		public void SelectAll()
		{
			if (activeControl is TextEdit)
			{
				((TextEdit) activeControl).SelectAll();
			}
			if (activeControl is TextBoxBase)
			{
				((TextBoxBase) activeControl).SelectAll();
			}
		}
		public void Undo()
		{
			if (activeControl is TextEdit)
			{
				((TextEdit) activeControl).Undo();
			}
			if (activeControl is TextBoxBase)
			{
				((TextBoxBase) activeControl).Undo();
			}
		}
		/// <summary>
		/// A LookUpEdit copies its trimmed edit value as text, not the displayed selection;
		/// Convert.ToString turns a null edit value into an empty string.
		/// </summary>
		public void Copy()
		{
			if (activeControl is LookUpEdit)
			{
				Clipboard.SetDataObject(Convert.ToString(((LookUpEdit) activeControl).EditValue).Trim());
			}
			else if (activeControl is TextEdit)
			{
				((TextEdit) activeControl).Copy();
			}
			if (activeControl is TextBoxBase)
			{
				((TextBoxBase) activeControl).Copy();
			}
		}
		public void Cut()
		{
			if (activeControl is TextEdit)
			{
				((TextEdit) activeControl).Cut();
			}
			if (activeControl is TextBoxBase)
			{
				((TextBoxBase) activeControl).Cut();
			}
		}
		public void Paste()
		{
			if (activeControl is TextEdit)
			{
				((TextEdit) activeControl).Paste();
				// Focus returns to the control after pasting through the menu.
				this.activeControl.Focus();
			}
			if (activeControl is TextBoxBase)
			{
				((TextBoxBase) activeControl).Paste();
				this.activeControl.Focus();
			}
		}
		/// <summary>
		/// Does nothing without field metadata, even when a handler exists. It uses only
		/// activeControl, which Enter also sets, and focuses it before the handler zooms.
		/// </summary>
		public void Zoom()
		{
			IPseudoFieldMetadata fieldMetadata = GetFieldMetadata(activeControl);
			RedControlHandler handler = GetHandler(activeControl);
			if (fieldMetadata == null) return;
			if (handler != null)
			{
				this.activeControl.Focus();
				handler.Zoom();
			}
		}
		public void BrowseAuthorityTable()
		{
			RedControlHandler handler = GetHandler(activeControl);
			// The handler's flag is checked again here, so the browse runs only for handlers that
			// allow it.
			if (handler != null && handler.CanBrowseAuthorityTable)
			{
				handler.BrowseAuthorityTable();
			}
		}
		public void Zanadoo()
		{
			RedControlHandler handler = GetHandler(activeControl);
			if (handler != null)
			{
				handler.Zanadoo();
			}
		}
		public void EmailField()
		{
			// Without SMTP support the mailto: command goes to the system through LaunchtoWindows;
			// otherwise the SMTP form opens non-modally.
			if (!SystemOptions.SMTPEmailSupported)
			{
				LaunchtoWindows("mailto:");
				return;
			}
			FormEmailSMTP f = new FormEmailSMTP();
			f.Show();
		}
		public void FieldProperties()
		{
			RedControlHandler handler = GetHandler(activeControl);
			if (handler != null)
			{
				handler.FieldProperties();
			}
		}
		public void BrowseLexicon()
		{
			RedControlHandler handler = GetHandler(activeControl);
			if (handler != null)
			{
				handler.BrowseLexicon();
			}
		}
		public void CheckSpelling()
		{
			RedControlHandler handler = GetHandler(activeControl);
			if (handler != null)
			{
				// The active control is validated through RedViewBase before the handler runs its
				// check.
				RedViewBase.ValidateControl(activeControl);
				handler.CheckSpelling();
			}
		}
		public void CheckSpellingforAllFields()
		{
			RedControlHandler handler = GetHandler(activeControl);
			if (handler != null)
			{
				RedViewBase.ValidateControl(activeControl);
				handler.CheckSpellingForAllFields();
			}
		}
		/// <summary>
		/// Appends the new copy to the previous clipboard text with one space between. Example: the
		/// clipboard holds abc and the selection is def; after Copy the clipboard holds def, and
		/// the final content is abc def. With no previous text the plain Copy result stays.
		/// </summary>
		public void CopyAppend()
		{
			string text = null;
			IDataObject clipBoard = Clipboard.GetDataObject();
			if (clipBoard.GetDataPresent(DataFormats.Text))
			{
				text = clipBoard.GetData(typeof(string)).ToString();
			}
			Copy();
			if (! RedString.Empty(text))
			{
				clipBoard = Clipboard.GetDataObject();
				if (clipBoard.GetDataPresent(DataFormats.Text))
				{
					// Passing true keeps the clipboard data after the application exits.
					Clipboard.SetDataObject(text + " " + clipBoard.GetData(typeof(string)).ToString(), true);
				}
			}
		}
		/// <summary>
		/// Puts the full path of one chosen file on the clipboard. Errors go to the output window
		/// and the dialog is disposed in every case.
		/// </summary>
		public void CopyFilenameBrowse()
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.RestoreDirectory = true;
			dlg.Multiselect = false;
			dlg.Title = "Copy File Path to Clipboard";
			// Starts in the folder remembered for the current user, falling back to the Personal
			// special folder.
			dlg.InitialDirectory = this.GetInitialFolder();

			try
			{
				if (DialogResult.OK == dlg.ShowDialog())
				{
					string strFileName = dlg.FileName;
					Clipboard.SetDataObject(strFileName, true);
					// The chosen file path itself is stored as the next initial folder.
					this.SetInitialFolder(strFileName); 
				}
			}
			catch(Exception e)
			{
				QuickForms.ShowOutput("[" + e.Message + "]");
			}
			finally
			{
				dlg.Dispose();
			}
		}
		private void SetInitialFolder(string initialFolder)
		{
			// Empty values are not saved, so an earlier setting survives.
			if (! RedString.Empty(initialFolder))
			{
				Settings.Set(RedSecurity.CurrentIdentity.Name, "Global", "Paths", "InitialCopyFilenameDirectory", initialFolder);
			}
		}
		private string GetInitialFolder()
		{
			string value = Settings.GetString(RedSecurity.CurrentIdentity.Name, "Global", "Paths", "InitialCopyFilenameDirectory");
			if (RedString.Empty(value)){
				value = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			}
			return value;
		}
		public void PastefromLastRecord()
		{
			RedControlHandler handler = GetHandler(activeControl);
			if (handler != null)
			{
				handler.PastefromLastRecord();
			}
		}
		public void ExtendedCharacterSet()
		{
			LaunchtoWindows("charmap");
		}
		/// <summary>
		/// Launches the selected text when there is a selection and otherwise the whole text of the
		/// active control.
		/// </summary>
		public void LaunchtoWindows()
		{
			if (activeControl is TextBoxBase)
			{
				if (((TextBoxBase) activeControl).SelectedText == String.Empty)
				{
					LaunchtoWindows(((TextBoxBase) activeControl).Text);
				}
				else
				{
					LaunchtoWindows(((TextBoxBase) activeControl).SelectedText);
				}
			}
			if (activeControl is TextEdit)
			{
				if (((TextEdit) activeControl).SelectedText == String.Empty)
				{
					LaunchtoWindows(((TextEdit) activeControl).Text);
				}
				else
				{
					LaunchtoWindows(((TextEdit) activeControl).SelectedText);
				}
			}
		}

		/// <summary>
		/// Lets a shell-execute launch run through BeginInvoke so the caller does not wait on the
		/// process start.
		/// </summary>
		protected delegate void StartLaunchtoWindowsDelegate(string command);
		protected static void LaunchtoWindowsUsingShellExecute(string command)
		{
			// Errors are turned into a message here, since no caller waits on the asynchronous
			// call to receive them.
			try{
				Process.Start(new ProcessStartInfo(command){UseShellExecute = true});
			}
			catch (Exception e)
			{
				QuickForms.NormalMessage("Unable to execute '[" + command + "]' because [" + e.Message + "]");
			}
		}

		public static void LaunchtoWindows(string command)
		{
			// Commands for which NeedToUseShellExecute is true, such as charmap or a file path,
			// start asynchronously with UseShellExecute; HTTP, FTP and MAILTO commands go straight
			// to Process.Start on the calling thread, with failures shown as a message.
			if (NeedToUseShellExecute(command))
			{
				StartLaunchtoWindowsDelegate del = new StartLaunchtoWindowsDelegate(LaunchtoWindowsUsingShellExecute);
				del.BeginInvoke(command, null, null);
				return;
			}
			try
			{
				// We were running it with Shell Execute, but we don't want to do that anymore because it made
				// it think it had to run as admin and opened a blue screen.
				Process.Start(command);
			}
			catch (Exception e)
			{
				QuickForms.NormalMessage("Unable to execute '[" + command + "]' because [" + e.Message + "]");
			}
		}
		#endregion

		public void PastefromOCRSoftware()
		{
			// Needs an OCR program path in the system options; if it is empty the user is told and
			// nothing starts.
			if (RedString.Empty(SystemOptions.Instance.OCRProgramPath))
			{
				QuickForms.NormalMessage("Your workstation has not been configured with an OCR program.  You can configure this in System Options, accessible from the Tools menu.");
				return;
			}
			LaunchtoWindows(SystemOptions.Instance.OCRProgramPath);
		}

		#region IExtenderProvider Members
		public bool CanExtend(object extendee)
		{
			// Any control can be extended except the provider itself and TextBoxMaskBox;
			// UpdateOptions and SetOptions use the same test to ignore everything else.
			if (extendee is Control 
				&& !(extendee is RedControlOptionsProvider)
				&& !(extendee is TextBoxMaskBox)
				) return true;

			return false;
		}

		/// <returns>Meta Data about the instance being viewed by the given control.  Null if no metadata.</returns>
		[DefaultValue(null)]
		public IPseudoFieldMetadata GetFieldMetadata(Control control)
		{
			// Gives null when nothing is registered, including the null placeholder SetOptions
			// stores.
			if (control == null) return null;
			return (IPseudoFieldMetadata) fieldMetadataHashtable[control];
		}

		/// <returns>The Handler know to the customer for the given control.  Null if no handler.</returns>
		public RedControlHandler GetHandler(Control control)
		{
			// A directly registered handler wins; otherwise the handler of a surrounding
			// RedControlHolder is used.
			if (control == null) return null;
			RedControlHandler handler = (RedControlHandler) controlHandlersHashtable[control];
			if (handler == null)
			{
				RedControlHolder controlHolder = FindRedControlHolder(control);
				if (controlHolder != null)
				{
					handler = controlHolder.ControlHandler;
				}
			}
			return handler;
		}
		#region UI and Events
		public void UpdateOptions(Control control)
		{
			// A null control fails CanExtend, so the menu keeps its last state; no refresh happens
			// while RedForm is unset.
			if (this.RedForm == null || !CanExtend(control))
			{
				return;
			}
			// Edit commands toggle Enabled, while field-specific items below toggle Visibility.
			this.RedForm.BarButton_Copy.Enabled = CanCopy(control);
			this.RedForm.BarButton_Cut.Enabled = CanCut(control);
			this.RedForm.BarButton_Paste.Enabled = CanPaste(control);
			this.RedForm.BarButton_CopyAppend.Enabled = CanCopyAppend(control);
			this.RedForm.BarButton_LaunchtoWindows.Enabled = CanLaunchtoWindows(control);
			this.RedForm.BarButton_CopyFilenameBrowse.Enabled = CanCopyFilenameBrowse(control);
			// The last-record paste and both spelling items are shown only for controls whose
			// handler belongs to a table module.
			this.RedForm.BarButton_PastefromLastRecord.Visibility = ControlOnTableModule(control) ? BarItemVisibility.Always : BarItemVisibility.Never;
			this.RedForm.BarButton_PastefromLastRecord.Enabled = CanPastefromLastRecord(control);
			this.RedForm.BarButton_CheckSpelling.Visibility = ControlOnTableModule(control) ? BarItemVisibility.Always : BarItemVisibility.Never;
			this.RedForm.BarButton_CheckSpelling.Enabled = CanCheckSpelling(control);
			this.RedForm.BarButton_CheckSpellingforAllFields.Visibility = ControlOnTableModule(control) ? BarItemVisibility.Always : BarItemVisibility.Never;
			this.RedForm.BarButton_CheckSpellingforAllFields.Enabled = CanCheckSpellingforAllFields(control);
			this.RedForm.BarButton_BrowseLexicon.Visibility = CanBrowseLexicon(control) ? BarItemVisibility.Always : BarItemVisibility.Never;
			this.RedForm.BarButton_ExtendedCharacterSet.Visibility = CanExtendedCharacterSet(control) ? BarItemVisibility.Always : BarItemVisibility.Never;
			this.RedForm.BarButton_PastefromOCRSoftware.Visibility = CanPastefromOCRSoftware(control) ? BarItemVisibility.Always : BarItemVisibility.Never;
			this.RedForm.BarButton_Zoom.Visibility = this.CanZoom(control) ? BarItemVisibility.Always : BarItemVisibility.Never;
			this.RedForm.BarButton_BrowseAuthorityTable.Visibility = this.CanBrowseAuthorityTable(control) ? BarItemVisibility.Always : BarItemVisibility.Never;
			this.RedForm.BarButton_Zanadoo.Visibility = this.CanZanadoo(control) ? BarItemVisibility.Always : BarItemVisibility.Never;
			this.RedForm.BarButton_FieldProperties.Visibility = this.CanFieldProperties(control) ? BarItemVisibility.Always : BarItemVisibility.Never;
			this.RedForm.BarButton_EmailField.Visibility = this.CanEmailField(control) ? BarItemVisibility.Always : BarItemVisibility.Never;

			// F5 is taken off the lexicon item when the control can browse an authority table, and
			// given back otherwise.
			if (this.CanBrowseAuthorityTable(control))
			{
				this.redForm.BarButton_BrowseLexicon.ItemShortcut = BarShortcut.Empty;
			}
			else
			{
				this.redForm.BarButton_BrowseLexicon.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.F5);
			}
		}

		public bool ControlOnTableModule(Control control)
		{
			RedControlHandler handler = GetHandler(control);
			// True only when a handler exists and carries table module info.
			return handler != null && handler.TableModuleInfo != null;
		}

		public void SetOptions(Control control, bool controlAdded)
		{
			if (this.RedForm == null || !CanExtend(control))
			{
				return;
			}

			// Only text boxes and DevExpress editors get the popup menu and event hooks. Handlers
			// are always removed first, so repeated calls never subscribe twice, and a call with
			// controlAdded false just detaches them.
			if (control is TextBoxBase || control is TextEdit || control is BaseEdit)
			{
				if (!fieldMetadataHashtable.Contains(control))
				{
					// A null entry marks the control as known without overwriting metadata set
					// earlier.
					fieldMetadataHashtable[control] = null;
				}
				this.RedForm.BarManager.SetPopupContextMenu(control, this.RedForm.PopupMenuRightClick);
				control.MouseDown -= new MouseEventHandler(control_MouseDown);
				control.Enter -= new EventHandler(control_Enter);
				control.Leave -= new EventHandler(control_Leave);
				if (controlAdded)
				{
					control.MouseDown += new MouseEventHandler(control_MouseDown);
					control.Enter += new EventHandler(control_Enter);
					control.Leave += new EventHandler(control_Leave);
				}
			}
		}
		public void SetFieldMetadata(Control control, IPseudoFieldMetadata fieldMetadata)
		{
			// Registering metadata or a handler for the active control refreshes the menu at once;
			// other controls are picked up on their next enter or right-click.
			fieldMetadataHashtable[control] = fieldMetadata;
			if (control == activeControl)
			{
				UpdateOptions(activeControl);
			}
		}
		public void SetFieldHandler(Control control, RedControlHandler handler)
		{
			controlHandlersHashtable[control] = handler;
			if (control == activeControl)
			{
				UpdateOptions(activeControl);
			}
		}
		public void SetActiveControl(Control control)
		{
			// Lets callers set the active control directly, as Enter and right-click do, and
			// refreshes the menu.
			activeControl = control;
			UpdateOptions(activeControl);
		}
		/// <summary>
		/// Counts idle events between refreshes.
		/// </summary>
		protected int IdleCounter = 0;
		/// <summary>
		/// Both tables are keyed by control instance.
		/// </summary>
		private Hashtable fieldMetadataHashtable = null;
		private Hashtable controlHandlersHashtable = null;
		/// <summary>
		/// The control the action methods work on; set by right-click, Enter or SetActiveControl
		/// and cleared on Leave.
		/// </summary>
		private Control activeControl = null;
		#region Event Handlers
		private void control_MouseDown(object sender, MouseEventArgs e)
		{
			// Only the right button changes the active control, so the menu reflects the control
			// clicked on even if it never took focus.
			if (e.Button == MouseButtons.Right)
			{
				activeControl = (Control) sender;
				UpdateOptions(activeControl);
			}
		}

		private void control_Enter(object sender, EventArgs e)
		{
			activeControl = (Control) sender;
			UpdateOptions(activeControl);
		}

		private void control_Leave(object sender, EventArgs e)
		{
			// Clearing the active control makes the parameterless checks false; the refresh call
			// itself stops at CanExtend for null.
			activeControl = null;
			UpdateOptions(activeControl);
		}

		private void Application_Idle(object sender, EventArgs e)
		{
			// Refreshes only once the counter passes idleInterval. Example: with an interval of 3
			// the fourth idle event resets the counter and refreshes, and the next three return
			// early.
			if (++IdleCounter > SystemOptions.idleInterval) 
			{
				IdleCounter = 0;
			}
			else 
			{
				return;
			}
			UpdateOptions(activeControl);
		}
		#endregion
		#endregion
		#endregion
		private Alvavik.WinUIHybrid.Forms.IRedForm redForm = null;
		/// <summary>
		/// Both UpdateOptions and SetOptions return early while this is null, so it must be set
		/// before the menu is wired.
		/// </summary>
		public Alvavik.WinUIHybrid.Forms.IRedForm RedForm
		{
			get{return this.redForm;}
			set{this.redForm = value;}
		}
	}
}
