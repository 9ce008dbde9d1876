// Written from its callers (FormFindAndReplace, FormFindNoReplace): the find/replace entry
// panel. It holds the find and replace text boxes (with their recently-used lists), the field
// picker ("[All Fields]" or one field of the controller's tables) and the match-case and
// whole-word switches; the replace row shows only when AllowReplacing is set.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controllers;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Controls
{
	public class FindAndReplace : DevExpress.XtraEditors.XtraUserControl
	{
		private MRUEdit mruEditFind;
		private MRUEdit mruEditReplace;
		private Label labelReplace;
		private System.Windows.Forms.ComboBox comboFields;
		private System.Windows.Forms.CheckBox checkMatchCase;
		private System.Windows.Forms.CheckBox checkWholeWord;
		private bool allowReplacing = true;
		private DataDirectoryInfo dataDirectoryInfo;
		private IPseudoFieldMetadata[] selectedPseudoFields;

		public FindAndReplace()
		{
			mruEditFind = new MRUEdit();
			mruEditReplace = new MRUEdit();
			comboFields = new System.Windows.Forms.ComboBox();
			comboFields.DropDownStyle = ComboBoxStyle.DropDownList;
			checkMatchCase = new System.Windows.Forms.CheckBox();
			checkMatchCase.Text = "Match case";
			checkWholeWord = new System.Windows.Forms.CheckBox();
			checkWholeWord.Text = "Whole word";
			labelReplace = AddRow("Replace with:", mruEditReplace, 32);
			AddRow("Find what:", mruEditFind, 6);
			AddRow("Look in:", comboFields, 58);
			checkMatchCase.Location = new System.Drawing.Point(90, 86);
			checkWholeWord.Location = new System.Drawing.Point(200, 86);
			Controls.Add(checkMatchCase);
			Controls.Add(checkWholeWord);
			comboFields.Items.Add(FindAndReplaceController.AllFieldsText);
			comboFields.SelectedIndex = 0;
			comboFields.SelectedIndexChanged += new EventHandler(comboFields_SelectedIndexChanged);
		}

		private Label AddRow(string caption, Control editor, int top)
		{
			Label label = new Label();
			label.Text = caption;
			label.AutoSize = true;
			label.Location = new System.Drawing.Point(6, top + 3);
			editor.Location = new System.Drawing.Point(90, top);
			editor.Width = 260;
			Controls.Add(label);
			Controls.Add(editor);
			return label;
		}

		public MRUEdit MruEditFind { get { return mruEditFind; } }
		public MRUEdit MruEditReplace { get { return mruEditReplace; } }
		public string FindText { get { return mruEditFind.Text; } }
		public string ReplaceText { get { return mruEditReplace.Text; } }
		public bool MatchCase { get { return checkMatchCase.Checked; } }
		public bool WholeWord { get { return checkWholeWord.Checked; } }

		[DefaultValue(true)]
		public bool AllowReplacing
		{
			get { return allowReplacing; }
			set
			{
				allowReplacing = value;
				labelReplace.Visible = value;
				mruEditReplace.Visible = value;
			}
		}

		[Browsable(false)]
		public DataDirectoryInfo DataDirectoryInfo
		{
			get { return dataDirectoryInfo; }
			set { dataDirectoryInfo = value; }
		}

		/// <summary>The fields to search; null means all fields.</summary>
		[Browsable(false)]
		public IPseudoFieldMetadata[] SelectedPseudoFields
		{
			get { return selectedPseudoFields; }
			set { selectedPseudoFields = value; }
		}

		/// <summary>Fills the field picker with the fields of the controller's main and sister tables.</summary>
		public void LoadControl(FindAndReplaceController controller)
		{
			comboFields.Items.Clear();
			comboFields.Items.Add(FindAndReplaceController.AllFieldsText);
			dataDirectoryInfo = controller.DataDirectoryInfo;
			if (dataDirectoryInfo != null && controller.PrimaryTableEntities != null && controller.PrimaryTableEntities.MainAndSisterTableNames != null)
			{
				foreach (string tableName in controller.PrimaryTableEntities.MainAndSisterTableNames)
				{
					SortedList fields = dataDirectoryInfo[tableName].FieldData.FieldMetadataManagerSortedList;
					foreach (object field in fields.Values)
					{
						IPseudoFieldMetadata metadata = field as IPseudoFieldMetadata;
						if (metadata != null)
							comboFields.Items.Add(new FieldItem(metadata));
					}
				}
			}
			comboFields.SelectedIndex = 0;
			mruEditFind.Text = controller.FindText;
		}

		private void comboFields_SelectedIndexChanged(object sender, EventArgs e)
		{
			FieldItem item = comboFields.SelectedItem as FieldItem;
			selectedPseudoFields = item == null ? null : new IPseudoFieldMetadata[] { item.Metadata };
		}

		private class FieldItem
		{
			public readonly IPseudoFieldMetadata Metadata;
			public FieldItem(IPseudoFieldMetadata metadata) { Metadata = metadata; }
			public override string ToString() { return Metadata.FieldLabel; }
		}
	}
}
