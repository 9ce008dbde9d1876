/*
 * Builds a vertical stack of rows, each a caption plus an editor holder, with one row per subfield
 * in the metadata, and fills each editor from the whole memo string. Setting FormattedMemoMetadata
 * tears down and rebuilds every row. Setting FormattedMemoValue only pushes values into rows that
 * already exist, so metadata has to be assigned first. AllowEdits and DataDirectoryInfo are read
 * only while rows are being built, so they must be set before the metadata for them to take
 * effect.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Alvavik.WinUIHybrid.Handlers;
using Alvavik.BusinessHybrid;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Controls
{
	public class RepeatingFormattedMemoEditPanel : DevExpress.XtraEditors.XtraUserControl
	{
		#region Constants
		public const int LabelWidth = 114;
		public const int PanelMargin = 0;
		public const int WidthBetweenControls = 5;
		public const int HeightBetweenControls = 5;
		public const int PixelsPerLine = 25;
		#endregion

		#region Members

		/// <summary>
		/// Holds the RedControlHolder of each row in subfield order. SetSubfieldValues reads it by
		/// subfield position, so it has to stay parallel to the metadata's subfield list.
		/// </summary>
		private ArrayList subfieldEdits = new ArrayList();
		#endregion

		#region Controls
		private System.ComponentModel.Container components = null;

		#endregion

		#region Properties

		public ArrayList SubfieldEdits 
		{
			get {return subfieldEdits;}
		}
		public bool AllowEdits = false;

		private DataDirectoryInfo dataDirectoryInfo;
		public DataDirectoryInfo DataDirectoryInfo 
		{
			get {return dataDirectoryInfo;}
			set {dataDirectoryInfo = value;}
		}

		public ControlCollection FieldControls 
		{
			get {return this.Controls;}
		}


		private FormattedMemoMetadata formattedMemoMetadata;
		public FormattedMemoMetadata FormattedMemoMetadata 
		{
			get {return formattedMemoMetadata;}
			set 
			{
				formattedMemoMetadata = value;
				// The rebuild creates fresh, empty editors, so FormattedMemoValue has to be
				// assigned again afterwards to refill them.
				InitializeControls();
			}
		}

		private string formattedMemoValue = "";
		public string FormattedMemoValue 
		{
			get {return formattedMemoValue;}
			set 
			{
				formattedMemoValue = value;
				// While metadata is null the string is stored but no editor changes.
				SetSubfieldValues();
			}
		}


		#endregion

		#region Constructor

		public RepeatingFormattedMemoEditPanel()
		{
			InitializeComponent();
		}

		#endregion

		#region PrivateMethods

		/// <summary>
		/// For each subfield index i, takes the i-th subfield out of the full memo string and
		/// writes it to the BaseEdit wrapped by holder i.
		/// </summary>
		private void SetSubfieldValues() 
		{
			if (formattedMemoMetadata != null) 
			{
				for (int i=0;i<formattedMemoMetadata.SubfieldCount;i++) 
				{
					((BaseEdit) ((RedControlHolder) this.subfieldEdits[i]).ControlHandler.ControlHandled).EditValue = FormattedMemoTools.GetSubFieldValue(formattedMemoValue,i);
				}
			}
		}

		private void InitializeControls() 
		{
			this.Controls.Clear();
			subfieldEdits.Clear();
			if (formattedMemoMetadata != null) 
			{
				// The first row starts 8 px below the margin.
				int top = PanelMargin + 8;
				int index = 0;

				foreach (IPseudoFieldMetadata fieldMetadata in formattedMemoMetadata.Subfields) 
				{
					int left = PanelMargin;
					//make a fieldLabelCaption
					RedLabelCaption labelCaption = new RedLabelCaption();
					labelCaption.Text = fieldMetadata.FieldLabel;
					labelCaption.Top = top;
					labelCaption.Left = left;
					labelCaption.Width = LabelWidth;
					this.Controls.Add(labelCaption);

					//move right side by width of Label + Separator
					left += LabelWidth + WidthBetweenControls;

					//make a Red handler
					RedControlHolder redControlHolder = new RedControlHolder();
					redControlHolder.ReadOnly = !this.AllowEdits;
					redControlHolder.Top = top;
					redControlHolder.Left = left;
					// With the designer width of 368, left is 0 + 114 + 5 = 119, so the width is
					// 368 - 119 - 0 = 249. The right anchor then keeps the editor stretched when
					// the panel resizes.
					redControlHolder.Width = this.Width - redControlHolder.Left - PanelMargin;
					redControlHolder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
					redControlHolder.ControlType = RedControlTypes.LookUpSimple;
					// For example, a subfield with DefaultNumLines 3 gets a 75 px editor.
					redControlHolder.Height = fieldMetadata.DefaultNumLines * PixelsPerLine;
					redControlHolder.DataDirectoryInfo = this.dataDirectoryInfo;
					redControlHolder.FieldMetadata = fieldMetadata;
					redControlHolder.Name = "redControlHolder" + index.ToString().Trim();

					subfieldEdits.Add(redControlHolder);
					this.Controls.Add(redControlHolder);
					index++;
					// The next row moves down by the taller of caption and editor plus 5 px. With
					// a 75 px editor and a shorter caption, top goes from 8 to 88.
					top += System.Math.Max(labelCaption.Height,redControlHolder.Height) + HeightBetweenControls;
				}
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		private void InitializeComponent()
		{
			// 
			// RepeatingFormattedMemoEditPanel
			// 
			this.Name = "RepeatingFormattedMemoEditPanel";
			this.Size = new System.Drawing.Size(368, 280);

		}

		#endregion
	}
}
