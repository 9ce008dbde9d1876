/*
 * Serves one thumbnail JPEG chosen by a "key~sequence" query string, after recovering the caller's
 * session. Page_Load takes the "+Session=" tail of the query. It calls SQLSession.RestoreSession
 * when the live session is empty or its ID is absent from that tail, and it keeps the value in
 * RestartControl so postbacks reuse it. It then parses the key and sequence, impersonates the
 * session's Windows account around GetImage, and reverts. GetImage writes the thumbnail, or
 * blank.jpg for -1, no matching row or any exception.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Alvavik.BusinessHybrid.Imaging;
using QuateNor;
using Alvavik.BusinessHybrid;
using System.Drawing;

public partial class ShowThumbnail : System.Web.UI.Page
{
    string SessionID = "";
    ImagingData images;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Request.QueryString.ToString().IndexOf("+Session=") > -1 &&
                 SessionID == string.Empty)
            {
                // Keeps the marker and everything after it, e.g. "AB~2+Session=xyz" gives
                // "+Session=xyz".
                SessionID = Request.QueryString.ToString().Substring(
                    Request.QueryString.ToString().IndexOf("+Session="));
            }

            // A plain substring test, so the current session ID only has to appear somewhere
            // inside SessionID.
            if (Session == null || Session.Count < 1 ||
                SessionID.IndexOf(Session.SessionID) == -1)
            { SQLSession.RestoreSession(ref SessionID, Session); }
            RestartControl.Text = SessionID;
        }
        else
        {
            SessionID = RestartControl.Text;
        }
        // Only the lowercase encoded form of the tilde is turned back into "~".
        string imageKey = Request.QueryString.ToString().Replace("%7e", "~");
        if (imageKey.IndexOf("+Session=") > -1)
        {
            imageKey = imageKey.Substring(0, imageKey.IndexOf("+Session="));
        }
        // Plus signs stand for encoded spaces in the key.
        imageKey = imageKey.Replace("+", " ");

        // Trace: "AB 12~3" gives splitIndex 5, sequence 3 and key "AB 12"; without a tilde,
        // sequence stays -1 and the blank image is sent.
        int splitIndex = imageKey.IndexOf("~");
        int sequence = -1;
        String strSequence;
        if (splitIndex > -1)
        {
            strSequence = imageKey.Substring(splitIndex + 1);
            // Non-numeric text throws here, outside GetImage's try block.
            sequence = Convert.ToInt32(strSequence);
            imageKey = imageKey.Substring(0, splitIndex);
        }
        imageKey = imageKey.Replace("+", " ");
        images = new ImagingData();
        ImpersonationClass iClass = new ImpersonationClass();
        iClass.Impersonate(Session["Domain"].ToString(),
                                Session["Login"].ToString(),
                                Session["PassWord"].ToString());
        GetImage(imageKey, sequence);
        iClass.Unimpersonate();
    }

    public void GetImage(string imageKey, int sequence)
    {
        Alvavik.BusinessHybrid.SystemOptions.Initialize();
        try
        {
        if (sequence == -1)
        {
            BlankImage();
            return;
        }
        images.LoadByImageKeyWebReady(imageKey);

        images.Filter = "image_seq=" + sequence.ToString();
        if (images.DefaultView.Count == 0)
        {
            BlankImage();
            return;
        }

        RedPhoto photo = new RedPhoto(images);
        Bitmap bmp = photo.GetThumbnail();
        Response.ContentType = "image/jpeg";
        bmp.Save(Response.OutputStream, System.Drawing.Imaging.ImageFormat.Jpeg);
        } catch (Exception)
        {
            BlankImage();
        }
    }

    public void BlankImage()
    {
        string physicalFilePath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath.ToString();
        System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(physicalFilePath + "blank.jpg");
        Response.ContentType = "image/jpeg";
        bmp.Save(Response.OutputStream, System.Drawing.Imaging.ImageFormat.Jpeg);
    }
}
