using Alvavik.WinUIHybrid.Handlers;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Browses the lexicon for a term: the lexicon window (FormLexicon) opened on the field's
	/// lexicon from its start; FinalValue is the term chosen.
	/// Written for the gap: RedControlHandler's lexicon lookup opens it.
	/// </summary>
	public class FormBrowseLexicon : FormLexicon
	{
		public FormBrowseLexicon(IControlInformation info)
			: base(info, "", "")
		{
		}
	}
}
