/*
 * Starts the real web application once for the WebTests class. It copies the fixture's database
 * into App_Data, moving any existing file aside first. It then picks a free port, runs start.sh
 * under bash with that port, and polls the root page until the server answers. Dispose reverses
 * these steps in the opposite order: it stops the process, removes the copied database, restores
 * the kept one and deletes the fixture folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;

namespace LightSwitchApplication.Tests
{
    // The application started as the README says, on a free port of 127.0.0.1, over a database that
    // the fixture made. A database already in App_Data is put aside and back.
    public sealed class WebApplication : IDisposable
    {
        private static readonly string Database = Path.Combine(TicketData.Root, "001_LightSwitchApplication", "App_Data", "ApplicationData.db");
        private readonly TicketData data = new TicketData();
        private readonly Process server;

        public WebApplication()
        {
            if (File.Exists(Database))
            {
                File.Move(Database, Database + ".kept");
            }
            File.Copy(data.Database, Database);
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Binding port 0 lets the system choose a free port; the listener is stopped again so
            // the server can bind that port.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = Process.Start(new ProcessStartInfo("bash", Path.Combine(TicketData.Root, "start.sh") + " " + port) { UseShellExecute = false });
            Client = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:" + port + "/"), Timeout = TimeSpan.FromSeconds(60) };
            // The polling waits one second between attempts and gives up after at most 60 of them;
            // the constructor returns whether or not the server has answered.
            for (int attempt = 0; attempt < 60 && !Answers(); attempt++)
            {
                Thread.Sleep(1000);
            }
        }

        public HttpClient Client { get; }

        private bool Answers()
        {
            try
            {
                // A 502 counts as not ready yet. So does a failed connection, which .Result raises
                // wrapped in an AggregateException.
                return Client.GetAsync("").Result.StatusCode != HttpStatusCode.BadGateway;
            }
            catch (AggregateException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            // kill sends SIGTERM to the bash process started above, and the server gets up to 30
            // seconds to exit before its database is removed.
            Process.Start("kill", server.Id.ToString()).WaitForExit();
            server.WaitForExit(30000);
            // The copied database must be gone before the kept file, if there is one, can be moved
            // back under the same name.
            File.Delete(Database);
            if (File.Exists(Database + ".kept"))
            {
                File.Move(Database + ".kept", Database);
            }
            data.Dispose();
        }
    }
}
