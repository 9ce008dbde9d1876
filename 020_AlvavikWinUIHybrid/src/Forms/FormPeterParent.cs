namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// The parent of the layout test form FormPeterChild: a plain form of the program's kind
	/// (RedFormBase) that adds nothing; the child lays out its own editors.
	/// Written for the gap: FormPeterChild derives from it and no file held it.
	/// </summary>
	public class FormPeterParent : RedFormBase
	{
		public FormPeterParent()
		{
		}
	}
}
