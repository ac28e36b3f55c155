/*
 * Sends each request for the default page on to the Home controller with a redirect.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace PaginationInAspNetMvc
{
    public class _Default : System.Web.UI.Page 
    {
        public void Page_Load(object sender, System.EventArgs e)
        {
            Response.Redirect("~/Home");
        }
    }
}
