/*
 * Streams one stored image as a JPEG, watermarked and scaled to 620 pixels wide. The application's
 * blank.jpg is sent instead when the key has no sequence, no matching row exists, or any step
 * fails. Page_Load parses "key~sequence" from the query string and calls GetImage under an
 * identity impersonated from the session's Domain, Login and PassWord values.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid;
using QuateNor;

public class ShowFullImage : System.Web.UI.Page
{
    private ImagingData images;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.UI.WebControls.TextBox RestartControl;

    protected void Page_Load(object sender, EventArgs e)
    {
        // For "AB+12~3+Session=x" the tail is cut, '+' becomes a space and the text after '~' is
        // the sequence: key "AB 12", sequence 3. A non-numeric sequence throws here, outside
        // GetImage's catch.
        string ImageKey = Request.QueryString.ToString().Replace("%7e","~");
        if (ImageKey.IndexOf("+Session=") > -1)
        {
            ImageKey = ImageKey.Substring(0, ImageKey.IndexOf("+Session="));
        }
        ImageKey = ImageKey.Replace("+", " ");
        int sequence = -1;
        int tildeIndex = ImageKey.IndexOf("~");
        string sequenceSt;

        if (tildeIndex > -1)
        {
            sequenceSt = ImageKey.Substring(tildeIndex + 1);
            sequence = Convert.ToInt32(sequenceSt);
            ImageKey = ImageKey.Substring(0, tildeIndex);
        }

        ImageKey = ImageKey.Replace("+", " ");

        images = new ImagingData();
        ImpersonationClass Imp = new ImpersonationClass();
        Imp.Impersonate(Session["Domain"].ToString(), Session["Login"].ToString(), Session["PassWord"].ToString());
        GetImage(ImageKey, sequence);
        Imp.Unimpersonate();

    }
    public void GetImage(string imageKey, int sequence)
    {
        SystemOptions.Initialize();
        try
        {
            // Sequence -1 means no '~' was given.
            if (sequence == -1)
            {
                BlankImage();
                return;
            }
            
            images.LoadByImageKeyWebReady(imageKey);
            images.Filter = "image_seq=" + sequence;
            if (images.DefaultView.Count == 0)
            {
                BlankImage();
                return;
            }
            
            
            RedPhoto img = new RedPhoto(images);
            System.Drawing.Image image = img.GetFullImage();

            // Apply watermark before resizing the image for the response stream.
            image = RedPhoto.WebWatermark(image);

            // Height follows the aspect ratio: a 1240×930 image has ratio 4/3, so the output is
            // 620×465.
            decimal ratio = Convert.ToDecimal(image.Width) / (Convert.ToDecimal(image.Height));

            // set output image width to 620 pixels and use ratio to set output image height
            decimal imgHeight = 620 / ratio;

            System.Drawing.Bitmap Newimage = new System.Drawing.Bitmap(image, 620, Convert.ToInt32(imgHeight));
            Response.ContentType = "image/jpeg";
            Newimage.Save(Response.OutputStream, System.Drawing.Imaging.ImageFormat.Jpeg);
        }
        catch
        {
            BlankImage();
        }
    }
    /// <summary>
    /// Sends blank.jpg from the application's physical root; if that file is missing, the Bitmap
    /// constructor throws.
    /// </summary>
    public void BlankImage()
    {

        string FilePath;
        FilePath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath.ToString();

        System.Drawing.Bitmap fullImage = new System.Drawing.Bitmap(FilePath + "blank.jpg");
        Response.ContentType = "image/jpeg";
        fullImage.Save(Response.OutputStream, System.Drawing.Imaging.ImageFormat.Jpeg);
    }
}
