/*
 * Lets a patron email the items gathered in Session["EmailText"] to the address set in the system
 * options. On first load the page restores the SQL-backed session named by the "+Session=" part of
 * the query string and keeps that identifier in RestartControl so postbacks can recover it. It
 * then moves the pending text into RequestedItems and clears the session copy. Every postback
 * reloads the patron from the entered ID, which enables or disables the send controls. The send
 * handler builds an HTML-encoded message from the patron's address, the comments and the requested
 * items, and sends it through the configured SMTP server.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using System.Net.Mail;
using System.Net;

public partial class EmailSpecialInterestItems : System.Web.UI.Page
{
    #region Variables
    /// <summary>
    /// Holds the query-string tail from "+Session=" onward; page fields are rebuilt on every
    /// request, so postbacks read it back from RestartControl.
    /// </summary>
    private string SessionID = "";


    #endregion

    #region Override Methods

    /// <summary>
    /// A master page can only be set during PreInit, so the session has to be restored here before
    /// Session["MasterPage"] can be read.
    /// </summary>
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
        // Takes everything from "+Session=" to the end, so "x+Session=abc" gives "+Session=abc".
        if ((Request.QueryString.ToString().IndexOf("+Session=") > -1) && (SessionID == string.Empty))
            SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
        // Restores from SQL when the in-memory session is empty or its identifier does not appear
        // in the one carried by the URL.
        if ((Session == null) || (Session.Count < 1) || (SessionID.IndexOf(Session.SessionID) == -1))
            QuateNor.SQLSession.RestoreSession(ref SessionID, Session);
        if ((Session["MasterPage"] != null) && (Session["MasterPage"].ToString() != String.Empty))
            MasterPageFile = Session["MasterPage"].ToString();
    }

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
       if (!IsPostBack)
        {
            if ((Request.QueryString.ToString().IndexOf("+Session=") > -1) && (SessionID == string.Empty))
                SessionID = Request.QueryString.ToString().Substring(Request.QueryString.ToString().IndexOf("+Session="));
            if ((Session == null) || (Session.Count < 1) || (SessionID.IndexOf(Session.SessionID) == -1))
                QuateNor.SQLSession.RestoreSession(ref SessionID, Session);
           
        // Postbacks take the else branch and recover the identifier from this box instead of the
        // query string.
        this.RestartControl.Text = SessionID;
        }
        else
            SessionID = RestartControl.Text;

        DataDirectoryInfo ddi = (DataDirectoryInfo)Session["DataDirectoryInfo"];

        SystemOptions.Initialize(ConnectionStringTools.DbfConnectionString, true);

        if (!IsPostBack)
        {
            // Session["EmailText"] must be set before the first load, since ToString on a missing
            // entry throws; clearing it stops the same items from being offered again.
            RequestedItems.Text = Session["EmailText"].ToString();
            Session["EmailText"] = "";
            StatusMessage.Text = "";
            
        }
        else
        {
            // Reloads the patron on every postback because the patron field does not survive
            // between requests.
            GetPatron();
            
        }
    }

    #region Button Click Events
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        Response.Redirect("ArchivesAllLevelsResults.aspx?+0" + SessionID);
    }
    #endregion

    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        GetPatron();
        // GetPatron reports an unknown ID only through this label text, so comparing the text is
        // the validity check.
        if (PatronName.Text == "Invalid Patron ID")
            return;
        // The patron_c1 column supplies the sender address, which is used both as From and in the
        // mailto link.
        if (patron.DefaultView[0]["patron_c1"].ToString() == string.Empty)
        {
            StatusMessage.Text = "No email address available";
            return;
        }

        MailAddress fromAddress = new MailAddress(patron.DefaultView[0]["patron_c1"].ToString(), patron.FullName); 
        MailAddress toAddress = new MailAddress(SystemOptions.Instance.EmailToOption); 
        MailMessage message = new MailMessage(fromAddress, toAddress);
        message.Subject = "Archival Research Request";
        message.IsBodyHtml = true;
        // Each value is encoded before the newline replacement, so the inserted <br/> tags stay
        // markup while user text cannot add tags.
        message.Body = HttpUtility.HtmlEncode(Comments.Text) + "<br/><br/>From " + HttpUtility.HtmlEncode(patron.FullName) + "(<a href=\"mailto:" + HttpUtility.HtmlAttributeEncode(patron.DefaultView[0]["patron_c1"].ToString()) + "\">" +
            HttpUtility.HtmlEncode(patron.DefaultView[0]["patron_c1"].ToString()) + "</a>)<br/><br/>" + HttpUtility.HtmlEncode(RequestedItems.Text).Replace(System.Environment.NewLine, "<br/>");
        string[] info; 
        string smtpserver;
        // SMTPOption is either a bare server or "server;user;encryptedPassword"; any second part
        // switches on credentials and SSL, and the third part is passed through DecryptString.
        info = SystemOptions.Instance.SMTPOption.Split(';');
        smtpserver = info[0];
        SmtpClient smtpclient = new SmtpClient(smtpserver);
        if (info.Length > 1)
        {
            NetworkCredential networkCredential = new NetworkCredential(info[1],EncryptDecrypt.DecryptString(info[2]));
            smtpclient.Credentials = networkCredential;
            smtpclient.EnableSsl = true;
        }
        smtpclient.DeliveryMethod = SmtpDeliveryMethod.Network;
        smtpclient.Send(message);
        StatusMessage.Text = "Email request sent"; 
    }
    /// <summary>
    /// Loads the patron by the readable key in PatronID; when no row matches, it marks the name
    /// invalid and disables sending and comments, otherwise it shows the full name and enables
    /// both.
    /// </summary>
    private void GetPatron()
    {
        patron = new Patron();
        DataDirectoryInfo ddi = (DataDirectoryInfo)Session["DataDirectoryInfo"];
        patron.ConnectionString = ddi.ConnectionStrings["patron"];
        patron.LoadByReadablePrimaryKey(PatronID.Text);
        if (patron.DefaultView.Count == 0)
        {
            PatronName.Text = "Invalid Patron ID";
            LinkButton1.Enabled = false;
            Comments.Enabled = false;
            return;
        }
        PatronName.Text = patron.FullName;
        LinkButton1.Enabled = true;
        Comments.Enabled = true;
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        GetPatron();
    }

    /// <summary>
    /// Filled by GetPatron and only meaningful within the current request.
    /// </summary>
    private Patron patron;

    #region Properties
    /// <summary>
    /// Typed access to the master page; the cast throws if the master page set at PreInit is of
    /// another type.
    /// </summary>
    public ArchivesMasterPage Master
    {
        get
        {
            return ((ArchivesMasterPage)(base.Master));
        }
    }
 #endregion
}
