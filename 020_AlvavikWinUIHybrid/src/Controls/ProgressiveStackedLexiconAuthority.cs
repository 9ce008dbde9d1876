/*
 * A stacked edit whose main editor is a RedProgressiveLexiconLookup handler built from the base
 * info. SetupStackedEntryEdits makes that handler the MainHandler, points it at the main grid,
 * creates the repository editor and configures it. When the handler's popup closes,
 * MakeSureValueGetsSet is called so that the chosen value is applied.
 */
using Alvavik.WinUIHybrid.Handlers;
namespace Alvavik.WinUIHybrid.Controls
{
	public class ProgressiveStackedLexiconAuthority : StackedEditBase
	{
		private System.ComponentModel.IContainer components;
		public ProgressiveStackedLexiconAuthority()
		{
			this.InitializeComponent();
		}
		public ProgressiveStackedLexiconAuthority(bool NoReorder)
		{
			this.InitializeComponent();
			// Passing true hides the order buttons once the component is initialized.
			if (NoReorder)
			{
				base.HideOrderButtons();
			}
		}
		protected override void SetupStackedEntryEdits()
		{
			base.SetupStackedEntryEdits();
			RedProgressiveLexiconLookup redProgressiveLexiconLookup = new RedProgressiveLexiconLookup(base.info);
			redProgressiveLexiconLookup.ControlHandledChanged += new System.EventHandler(this.authorityFileHandler_ControlHandledChanged);
			base.MainHandler = redProgressiveLexiconLookup;
			base.MainHandler.TheCreator = base.MainGridControl;
			// The handler creates the repository editor first, then applies its properties to that
			// same repository.
			base.RepositoryMainEdit = redProgressiveLexiconLookup.CreateRepository();
			redProgressiveLexiconLookup.SetRepositoryProperties(base.RepositoryMainEdit);
			redProgressiveLexiconLookup.PopupClosed += new System.EventHandler(this.authorityFileHandler_PopupClosed);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		private void authorityFileHandler_PopupClosed(object sender, System.EventArgs e)
		{
			base.MakeSureValueGetsSet();
		}
		private void authorityFileHandler_ControlHandledChanged(object sender, System.EventArgs e)
		{
		}
	}
}
