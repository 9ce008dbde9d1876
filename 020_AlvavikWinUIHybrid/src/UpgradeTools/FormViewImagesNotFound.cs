/*
 * Displays a DataTable's rows in a read-only grid through the table's default view, with a Print
 * link that opens the grid's print preview.
 */
using System.Data;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
	public partial class FormViewImagesNotFound : FormOkCancel
	{
    public FormViewImagesNotFound()
		{
      this.InitializeComponent();
		}

    public FormViewImagesNotFound(DataTable table) 
    {
      this.InitializeComponent();

      // A null table or view leaves the grid unbound, so the form opens with an empty grid.
      if ((table != null) && (table.DefaultView != null))
      {
        gridControl1.DataSource = table.DefaultView;
      }

    }

    protected override void ok()
    {
      base.ok();
    }

    private void linkLabelPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      gridControl1.ShowPrintPreview();
    }

	}
}
