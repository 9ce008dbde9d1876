/*
 * Shows every lookup row of the dbf database in a grid. The first load initializes the options,
 * loads all rows once and caches the object in the session. Postbacks bind the grid to that cached
 * object without querying again, so the session must still hold it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxGridView;
using Alvavik.BusinessHybrid;

namespace QuateNor
{
    public partial class Default : System.Web.UI.Page
    {
        LookupData lookUpData;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                SystemOptions.Initialize();
                Customization.Initialize();
                
                
                lookUpData = new LookupData();
                lookUpData.ConnectionString = global::Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
                lookUpData.LoadAll();
                
                Session["lookupdata"] = lookUpData;
                
                ASPxGridView1.DataSource = lookUpData.DefaultView;
            }
            else
            {
                lookUpData =  (LookupData)Session["lookupdata"];
                ASPxGridView1.DataSource = lookUpData.DefaultView;                                
            }

        }
    }
}
