/*
 * Shows one check box per nonzero enum member, skipping any named "Undefined", and uses them to
 * edit an int bit mask. The enum is loaded by AssemblyName and EnumTypeName when both are
 * non-empty, otherwise EDataAccessMode is used, and setting either name rebuilds the boxes.
 * EditValue and the boxes are kept in step in both directions. The updating flag stops the
 * CheckedChanged events raised by UpdateCheckboxes from re-entering.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;

using System.Windows.Forms;
using DevExpress.XtraEditors;

using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.Controls
{
	public class EnumFlagsPicker : DevExpress.XtraEditors.XtraUserControl
	{		
		public const int ControlMargin = 4;
		public const int PixelsBetweenControls = 2;

		private System.ComponentModel.Container components = null;

		private int editValue;
		private Type enumType;
		private string assemblyName;
		private string enumTypeName;
		private bool readOnly;

		private string[] names;
		private int[] values;

		/// <summary>
		/// Set while boxes are being changed from code, so their CheckedChanged events are ignored.
		/// </summary>
		private bool updating;
		

		public EnumFlagsPicker()
		{
			InitializeComponent();
			SetEnumType();
			AddCheckboxes();
		}
		
		public int EditValue
		{
			get{return editValue;}
			set
			{
				editValue = value;
				updating = true;
				UpdateCheckboxes();
				updating = false;
			}
		}

		public string AssemblyName
		{
			get{return assemblyName;}
			set
			{
				assemblyName = value;
				SetEnumType();
				AddCheckboxes();
			}
		}

		public string EnumTypeName
		{
			get{return enumTypeName;}
			set
			{
				enumTypeName = value;
				SetEnumType();
				AddCheckboxes();
			}
		}

		public bool ReadOnly
		{
			get{return readOnly;}
			set
			{
				// Applies only to boxes that exist now; boxes rebuilt later by AddCheckboxes start
				// editable.
				if(readOnly != value)
				{
					readOnly = value;
					foreach(Control control in Controls)
					{
						if(control is CheckEdit)
						{
							((CheckEdit)control).Properties.ReadOnly = value;
						}
					}
				}
			}
		}

		private void SetEnumType()
		{
			if(!RedString.Empty(AssemblyName) && !RedString.Empty(EnumTypeName))
			{
				Assembly a = Assembly.Load(AssemblyName);
				this.enumType = a.GetType(EnumTypeName); 
			}
			else
			{
				this.enumType = typeof(CommonHybrid.EDataAccessMode);
			}
		}

		private void AddCheckboxes()
		{
			// Rebuilding does not reapply editValue, so new boxes stay unchecked until EditValue
			// is set again.
			Controls.Clear();
			names = Enum.GetNames(enumType);
			// The cast to int[] requires the enum's underlying type to be int.
			values = (int[]) Enum.GetValues(enumType);

			int left = ControlMargin;
			int top = ControlMargin;

			for(int i = 0; i < names.Length; i++)
			{
				if(values[i] != 0 && names[i] != "Undefined")
				{
					CheckEdit checkEdit = new CheckEdit();
					checkEdit.Location = new Point(left, top);
					checkEdit.Width = Width - (2 * ControlMargin);
					checkEdit.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
					checkEdit.Text = names[i];
					checkEdit.CheckedChanged += new EventHandler(checkbox_CheckedChanged);
					// The tag holds the index into names/values, not the flag value itself.
					checkEdit.Tag = i;
					Controls.Add(checkEdit);
					top += checkEdit.Height + PixelsBetweenControls;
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Name = "EnumFlagsPicker";
			this.Size = new System.Drawing.Size(280, 208);
		}
		#endregion

		private void checkbox_CheckedChanged(object sender, EventArgs e)
		{
			if(updating)
				return;

			if(sender is CheckEdit)
			{
				updating = true;
				UpdateEditValue((CheckEdit)sender);
				UpdateCheckboxes();
				updating = false;
			}
		}

		private void UpdateEditValue(CheckEdit checkEdit)
		{
			if(checkEdit.Checked)
			{
				// Checking ORs in every bit of that member, and unchecking clears them all; with
				// members 1, 2 and 3, unchecking 3 clears both bits 1 and 2.
				editValue |= values[(int)checkEdit.Tag];
			}
			else
			{
				editValue &= ~values[(int)checkEdit.Tag];
			}
		}

		private void UpdateCheckboxes()
		{
			foreach(Control control in Controls)
			{
				if(control is CheckEdit)
				{
					((CheckEdit)control).Checked = ((editValue & values[(int)control.Tag]) == values[(int)control.Tag]);
				}
			}
		}
	}
}
