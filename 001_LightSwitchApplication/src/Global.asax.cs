using System;
using System.Web;
using System.Net.Http.Headers;
using System.Web.Http;
using System.Web.Routing;
using Microsoft.LightSwitch.Framework.Server;
using Microsoft.LightSwitch.ServerGenerated;

namespace LightSwitchApplication
{
    public partial class Global : System.Web.HttpApplication
    {
        // Invoked when the application starts.
        protected void Application_Start(object sender, EventArgs e)
        {
            // The template includes {action}, so controllers are reached by action name rather
            // than by HTTP verb alone. The report viewer calls GetResource as
            // /api/ReportAPI/GetResource. The id segment is optional, so calls without it still
            // match this route.
            GlobalConfiguration.Configuration.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{action}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
            // This AppDomain flag lets SQL Server Compact run inside ASP.NET hosting. Setting it
            // at startup means it is in place before any request opens a Compact database.
            System.AppDomain.CurrentDomain.SetData("SQLServerCompactEditionUnderWebHosting", true); // Moved to Global.asax as per http://msdn.microsoft.com/en-us/library/dn237052.aspx
        }

        // Invoked when the HttpSessionState object for each session is initialized.
        protected void Session_Start(object sender, EventArgs e)
        {
            return;
        }

        // Invoked at the beginning of processing each request. If an initialization step is required per-request, this is the place to do it.
        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            return;
        }

        // Invoked when the security module has established the identity of the user.
        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {
            return;
        }

        // Invoked when an unhandled exception occurs at the application level. E.g., in ASP.NET, this is the place to log unhandled exceptions.
        protected void Application_Error(object sender, EventArgs e)
        {
            return;
        }

        // Invoked when the HttpSessionState object for each session is ended.
        protected void Session_End(object sender, EventArgs e)
        {
            return;
        }

        // Invoked when the application shuts down. E.g., in ASP.NET, this is called when the Application pool ends.
        protected void Application_End(object sender, EventArgs e)
        {
            return;
        }

    }
}
