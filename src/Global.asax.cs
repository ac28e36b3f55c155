using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace PaginationInAspNetMvc
{
    public class MvcApplication : HttpApplication
    {
        /// <summary>
        /// Maps "/{controller}/{action}/{id}", with Home and Index when they are left out.
        /// </summary>
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Home", action = "Index", id = "" });
        }
    }
}
