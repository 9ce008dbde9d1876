// Stand-in for DevExpress.Web's editors (ASPxButton, ASPxImage, ASPxTextBox), as 021's pages use them: each is
// the nearest System.Web.UI.WebControls control, rendering the same plain HTML.
namespace DevExpress.Web.ASPxEditors
{
    /// <summary>A submit button: Text, Click, Visible as on System.Web.UI.WebControls.Button.</summary>
    public class ASPxButton : System.Web.UI.WebControls.Button
    {
    }

    /// <summary>An image shown from its ImageUrl.</summary>
    public class ASPxImage : System.Web.UI.WebControls.Image
    {
    }

    /// <summary>A one-line text box whose Text comes back with the post.</summary>
    public class ASPxTextBox : System.Web.UI.WebControls.TextBox
    {
    }
}
