namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Page of a category node (Collections, Archives, Archeology, Shared): its directories and
	/// their modules. Caption is the header's title, translated with the form.
	/// </summary>
	public class CategoryModule : NavigationPageModule
	{
		public string Caption
		{
			get { return moduleHeader.Caption; }
			set { moduleHeader.Caption = value; }
		}
	}
}
