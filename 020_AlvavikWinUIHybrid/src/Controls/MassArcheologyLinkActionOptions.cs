// Written from its caller (WizardMassArcheologyLink): the choice of what the mass link does.
// RadioGroup's items carry MassArcheologyLinkOption values (the wizard reads EditValue as one);
// the offered actions depend on whether the records are being linked to a parent or to children.
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Archeology;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Alvavik.WinUIHybrid.Controls
{
	public class MassArcheologyLinkActionOptions : XtraUserControl
	{
		private RadioGroup radioGroup;
		private bool linkingToParent;

		public MassArcheologyLinkActionOptions()
		{
			radioGroup = new RadioGroup();
			radioGroup.Dock = DockStyle.Fill;
			Controls.Add(radioGroup);
			LinkingToParent = true;
		}

		[Browsable(false)]
		public RadioGroup RadioGroup
		{
			get { return radioGroup; }
		}

		/// <summary>Refills the choices for linking to a parent or to children; the add/replace or add choice is preselected.</summary>
		public bool LinkingToParent
		{
			get { return linkingToParent; }
			set
			{
				linkingToParent = value;
				radioGroup.Properties.Items.Clear();
				if (value)
				{
					Add(MassArcheologyLinkActions.AddReplaceLink, "Add/Replace parent link (so child only links to one parent)");
					Add(MassArcheologyLinkActions.AddLink, "Add parent link (child keeps its other parent links)");
				}
				else
				{
					Add(MassArcheologyLinkActions.AddLink, "Add child link");
				}
				Add(MassArcheologyLinkActions.DeleteLink, "Delete link");
				radioGroup.SelectedIndex = 0;
			}
		}

		private void Add(MassArcheologyLinkActions action, string label)
		{
			radioGroup.Properties.Items.Add(new RadioGroupItem(new MassArcheologyLinkOption(action, label), label));
		}
	}
}
