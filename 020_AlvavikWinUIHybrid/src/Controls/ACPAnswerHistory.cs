// Written from its caller (FormACPAnswerHistory): the view of earlier answers to a checklist
// question. It is a RedViewBase like the other data views; after the usual binding it lists the
// rows of the answer entities it is given, read-only.
using System;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
	public class ACPAnswerHistory : RedViewBase
	{
		private DataGridView gridAnswers;

		public ACPAnswerHistory()
		{
			gridAnswers = new DataGridView();
			gridAnswers.Dock = DockStyle.Fill;
			gridAnswers.ReadOnly = true;
			gridAnswers.AllowUserToAddRows = false;
			gridAnswers.AllowUserToDeleteRows = false;
			Controls.Add(gridAnswers);
		}

		public override void BindDataControls()
		{
			base.BindDataControls();
			gridAnswers.DataSource = Entities == null ? null : Entities.MasterEntity.DefaultView;
		}
	}
}
