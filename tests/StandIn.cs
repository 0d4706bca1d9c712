using System.Net;
using System.Net.Sockets;
using Velnera.Common;
using Velnera.Utils;
using Velnera.WebServices;
using Xunit;

// DataLayer is one instance per process, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Velnera.Common.Tests
{
    /// <summary>
    /// One web services stand-in per test run, on a free loopback port.
    /// </summary>
    public static class StandIn
    {
        public static StandInServer Server;

        public static string Url
        {
            get { return Server.Url; }
        }

        public static DataLayer Connect()
        {
            if (Server == null)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Server = new StandInServer(port);
                Server.Start();
            }
            GlobalDefines.ServerUrl = Server.Url;
            return DataLayer.getInstance(Server.Url, default(GlobalDefines.SoftwareSubmitFrom), "");
        }

        public static DataLayer Admin()
        {
            DataLayer dl = Connect();
            Assert.Equal(DataLayerResult.Success, dl.Login("velnera", "admin", "admin123"));
            return dl;
        }
    }
}
