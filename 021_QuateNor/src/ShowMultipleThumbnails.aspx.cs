/*
 * Writes a JPEG thumbnail for one image record directly into the HTTP response. Page_Load only
 * stores the raw query string in imageKey. GetImageKey impersonates the Windows account whose
 * Domain, Login and PassWord are held in session, calls GetImage with a fixed key and the given
 * sequence, reverts the impersonation and returns an empty string. GetImage writes the RedPhoto
 * thumbnail when a matching image_seq row exists, and blank.jpg otherwise.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Alvavik.BusinessHybrid.Imaging;
using QuateNor;
using Alvavik.BusinessHybrid;
using System.Web.UI.WebControls.Expressions;
using System.Drawing;

public partial class ShowMultipleThumbnails : System.Web.UI.Page
{
    ImagingData images;
    string imageKey;

    protected void Page_Load(object sender, EventArgs e)
    {
        imageKey = Request.QueryString.ToString();
    }

    public string GetImageKey(int seq)
    {
        ImpersonationClass iClass = new ImpersonationClass();
        iClass.Impersonate(Session["Domain"].ToString(),
                                Session["Login"].ToString(),
                                Session["PassWord"].ToString());
        string key = "FOBU      78        _1440VDU86          ";
        GetImage(key, seq);
        iClass.Unimpersonate();
        return "";
    }
    public void GetImage(string imageKey, int sequence)
    {
        images = new ImagingData();
        // A sequence of -1 means no image was asked for, so the data load is skipped.
        if (sequence == -1)
        {
            BlankImage();
            return;
        }
        images.LoadByImageKeyWebReady(imageKey);
        // Narrows DefaultView to the one sequence, e.g. 3 gives the filter "image_seq=3"; a count
        // of zero means the key has no such image.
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
        Response.Flush();
        Response.Write("<br>".ToCharArray());
        bmp.Save(Response.OutputStream, System.Drawing.Imaging.ImageFormat.Jpeg);
        Response.Flush();
    }
    public void BlankImage()
    {
        string physicalFilePath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath.ToString();
        // blank.jpg is read from the application's root folder; the Bitmap constructor throws if
        // the file is missing.
        System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(physicalFilePath + "blank.jpg");
        Response.ContentType = "image/jpeg";
        bmp.Save(Response.OutputStream, System.Drawing.Imaging.ImageFormat.Jpeg);

    }

}
