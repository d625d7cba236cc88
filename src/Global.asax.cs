/*
 * Configures the MVC application at startup: adds a global error filter, ignores .axd resource
 * requests, and maps the default controller/action/id route to Home/Frame.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace ScrollLoad
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Home", action = "Frame", id = UrlParameter.Optional } // Parameter defaults
            );

        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            // Routes are registered after filters, and URL parts that are left out take the
            // defaults above, so the site root opens Frame.
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
