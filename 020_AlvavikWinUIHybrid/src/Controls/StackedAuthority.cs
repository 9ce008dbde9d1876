// StackedAuthority, StackedFileAuthority and ProgressiveStackedFileAuthority: written from their callers
// (RedAuthorityTableHandlerStacked, RedStackedLookupEditHandler, RedAuthorityFileHandlerStacked,
// RedStackedFileLookup, RedProgressiveStackedFileLookup) after the pattern of ProgressiveStackedLexiconAuthority.
using Alvavik.WinUIHybrid.Handlers;
namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Stacked entry editor whose cell editor is an authority table lookup.
	/// </summary>
	public class StackedAuthority : StackedEditBase
	{
		protected override void SetupStackedEntryEdits()
		{
			base.SetupStackedEntryEdits();
			UseMainHandler(new RedAuthorityTableHandler(base.info));
		}

		/// <summary>
		/// Makes handler the editor of the entry cells.
		/// </summary>
		protected void UseMainHandler(RedControlHandler handler)
		{
			base.MainHandler = handler;
			base.MainHandler.TheCreator = base.MainGridControl;
			base.RepositoryMainEdit = handler.CreateRepository();
			handler.SetRepositoryProperties(base.RepositoryMainEdit);
		}
	}

	/// <summary>
	/// Stacked entry editor whose cell editor is an authority file (module) lookup.
	/// </summary>
	public class StackedFileAuthority : StackedEditBase
	{
		protected override void SetupStackedEntryEdits()
		{
			base.SetupStackedEntryEdits();
			RedAuthorityFileHandler handler = new RedAuthorityFileHandler(base.info);
			base.MainHandler = handler;
			base.MainHandler.TheCreator = base.MainGridControl;
			base.RepositoryMainEdit = handler.CreateRepository();
			handler.SetRepositoryProperties(base.RepositoryMainEdit);
		}
	}

	/// <summary>
	/// Stacked entry editor whose cell editor is a progressive file lookup; closing its popup commits
	/// the chosen value to the entry.
	/// </summary>
	public class ProgressiveStackedFileAuthority : StackedEditBase
	{
		protected override void SetupStackedEntryEdits()
		{
			base.SetupStackedEntryEdits();
			RedProgressiveFileLookup lookup = new RedProgressiveFileLookup(base.info);
			base.MainHandler = lookup;
			base.MainHandler.TheCreator = base.MainGridControl;
			base.RepositoryMainEdit = lookup.CreateRepository();
			lookup.SetRepositoryProperties(base.RepositoryMainEdit);
			lookup.PopupClosed += delegate { base.MakeSureValueGetsSet(); };
		}
	}
}
