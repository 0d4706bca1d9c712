/*
 * Checks how DataLayer.getInstance chooses the server URL and builds the two SOAP proxy URLs from
 * it. The private proxy fields are read by reflection, and the SuperCenterServerURL app setting is
 * changed by making AppSettings writable, so the test can walk the order: argument first, then the
 * app setting, then GlobalDefines.ServerUrl. The finally block removes the setting and calls
 * StandIn.Connect() again so later tests see the usual connection.
 */
using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;
using System.Web.Services.Protocols;
using Velnera.Common;
using Velnera.Utils;
using Xunit;

namespace Velnera.Common.Tests
{
    public class ConnectTests
    {
        static string ProxyUrl(DataLayer dl, string field)
        {
            // Reads the private field by name and casts it; a field with another name gives null
            // and fails on the Url read.
            object proxy = typeof(DataLayer).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dl);
            return ((SoapHttpClientProtocol)proxy).Url;
        }

        static void SetAppSetting(string value)
        {
            NameValueCollection settings = ConfigurationManager.AppSettings;
            // AppSettings is read-only; clearing the non-public IsReadOnly flag on
            // NameObjectCollectionBase lets Set and Remove change it for this process, and a null
            // value removes the key.
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(settings, false);
            if (value == null) settings.Remove("SuperCenterServerURL"); else settings.Set("SuperCenterServerURL", value);
        }

        [Fact]
        public void GetInstancePicksTheServerUrl()
        {
            GlobalDefines.SoftwareSubmitFrom from = default(GlobalDefines.SoftwareSubmitFrom);
            try
            {
                // The argument wins; a localhost server has no virtual path.
                DataLayer dl = DataLayer.getInstance("http://localhost:2100", from, "");
                // A trailing slash is added, and for localhost the .asmx names sit directly under
                // the root.
                Assert.Equal("http://localhost:2100/", dl.ServerURL);
                Assert.Equal("http://localhost:2100/AuthService.asmx", ProxyUrl(dl, "m_WsAuth"));
                Assert.Equal("http://localhost:2100/DataService.asmx", ProxyUrl(dl, "m_WsData"));

                // Then the app setting, with its full-width colons mended; another host gets the virtual path.
                SetAppSetting("http：//ws.example.org：8080");
                dl = DataLayer.getInstance("", from, "");
                Assert.Equal("http://ws.example.org:8080/", dl.ServerURL);
                Assert.Equal("http://ws.example.org:8080/DCWebService/AuthService.asmx", ProxyUrl(dl, "m_WsAuth"));
                Assert.Equal("http://ws.example.org:8080/DCWebService/DataService.asmx", ProxyUrl(dl, "m_WsData"));

                // Then GlobalDefines.ServerUrl.
                SetAppSetting(null);
                dl.ServerURL = "";
                GlobalDefines.ServerUrl = "http://127.0.0.1:2100/";
                dl = DataLayer.getInstance("", from, "");
                Assert.Equal("http://127.0.0.1:2100/", dl.ServerURL);
                Assert.Equal("http://127.0.0.1:2100/DataService.asmx", ProxyUrl(dl, "m_WsData"));

                // ResetServerURL repoints the proxies only: the auth proxy gets the new host with
                // DCWebService while ServerURL keeps its earlier value.
                dl.ResetServerURL("http://backup.example.org/");
                Assert.Equal("http://backup.example.org/DCWebService/AuthService.asmx", ProxyUrl(dl, "m_WsAuth"));
                Assert.Equal("http://127.0.0.1:2100/", dl.ServerURL);
            }
            finally
            {
                SetAppSetting(null);
                StandIn.Connect();
            }
        }
    }
}
