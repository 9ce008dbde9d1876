namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Popup window of a flexible historical date field; RedFlexibleDateHandler puts the date
	/// editor (RedFlexDate) in it as its main popup control.
	/// Written for the gap: RedFlexibleDateHandler creates it.
	/// </summary>
	public class FormFlexibleDate : FormEditPopupForm
	{
		public FormFlexibleDate() : base()
		{
			this.Text = "Flexible Date";
			this.Size = new System.Drawing.Size(420, 300);
		}
	}
}
