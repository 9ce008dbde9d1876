/*
 * Master page code-behind whose load handler runs on each request and does nothing.
 */
using System;
using System.Web.UI;

public partial class Basic : MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
