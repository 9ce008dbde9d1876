/*
 * Shows a database connection string and lists system options under an impersonated Windows
 * identity. Page_Load copies ConnectionStringTools.DbfConnectionString into TextBox1 whenever
 * TextBox2 holds a fixed value. Button1_Click does the rest in stages. It caches login, domain and
 * password from ImpersonationClass in session on first use, impersonates with them, loads every
 * SystemOptionsData row into GridView1, then reverts. Each failing stage redirects to
 * starterror.aspx with its own message.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
namespace QuateNor
{
    public class TestSQLAccess : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.TextBox TextBox2;
        protected System.Web.UI.WebControls.TextBox TextBox1;
        protected System.Web.UI.WebControls.GridView GridView1;
        protected System.Web.UI.WebControls.Button Button1;

        /// <summary>
        /// Runs on postbacks too, so the check applies to whatever TextBox2 held when the form was
        /// posted.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (TextBox2.Text == "YOUR_PASSWORD")
            {
                TextBox1.Text = ConnectionStringTools.DbfConnectionString;
            }
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            QuateNor.ImpersonationClass imper = new QuateNor.ImpersonationClass();
            if (imper == null)
            {
                Response.Redirect("starterror.aspx?IC Class failure");
                return;
            }
            try
            {
                // Only Login gates the cache, so all three keys are filled together on the first
                // click and reused afterwards. If Login is set but Domain or PassWord is missing,
                // ToString below throws and the Login failure redirect follows.
                if (Session["Login"] == null)
                {
                    Session["Login"] = imper.LoginName;
                    Session["Domain"] = imper.Domain;
                    Session["PassWord"] = imper.PassWord;
                }
            }
            catch (Exception exc)
            {
                Response.Redirect("starterror.aspx?Login Parameter failure");
                return;
            }
            try
            {
                imper.Impersonate(Session["Domain"].ToString(),Session["Login"].ToString(),Session["PassWord"].ToString());
            }
            catch (Exception exc)
            {
                Response.Redirect("starterror.aspx?Login failure");
                return;
            }

            // The load and bind sit between Impersonate and Unimpersonate so the database is
            // reached under the impersonated identity.
            SystemOptionsData ds = new SystemOptionsData();
            ds.ConnectionString = ConnectionStringTools.DbfConnectionString;
            ds.LoadAll();
            GridView1.DataSource = ds.DefaultView;
            GridView1.DataBind();
            try
            {
                imper.Unimpersonate();
            }
            catch (Exception exc)
            {
                Response.Redirect("starterror.aspx?Unimpersonate failure");
                return;
            }

        }
        protected void TextBox2_TextChanged(object sender, EventArgs e)
        {

        }


    }
}
