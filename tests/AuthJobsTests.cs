using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Web.Services.Protocols;
using Utils;
using Velnera.Common.SCAuthWS;
using Velnera.Common.SCDataWS;
using Velnera.Utils;
using Xunit;
using R = Velnera.Utils.DataLayerResult;

namespace Velnera.Common.Tests
{
    public class AuthJobsTests
    {
        static string Uid()
        {
            return "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        static int ClosedPort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        static SoapHttpClientProtocol Auth(DataLayer dl)
        {
            return (SoapHttpClientProtocol)typeof(DataLayer).GetField("m_WsAuth", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dl);
        }

        static DataRow Row(DataSet ds)
        {
            return ds.Tables[0].Rows.Cast<DataRow>().Single();
        }

        /// <summary>A new tenant with the members "boss" (password pw1) and "clerk", imported while acting for it.</summary>
        static Guid NewTenant(DataLayer dl, string login)
        {
            Assert.Equal(R.Success, dl.UpdateTenant(new TenantDTO { F_Name = "Tenant " + login, F_Login_ID = login, F_Status = 1, F_MaxLgoinNumber = 5, F_Expiry_Date = DateTime.Now.AddYears(1) }));
            Assert.Equal("1", dl.TenantManageError);
            Assert.Equal(R.Success, dl.GetTenantList(new QueryTenantDTO { Name = login }, 10, 0));
            Assert.Equal(1, dl.IntTenantCount);
            Guid id = (Guid)Row(dl.DsTenant4Page)["F_Tenant_ID"];
            DataTable t = new DataTable("Members");
            t.Columns.Add("F_Login_ID");
            t.Columns.Add("F_NickName");
            t.Columns.Add("F_Password");
            t.Rows.Add("boss", "Boss", "pw1");
            t.Rows.Add("clerk", "Clerk", "pw2");
            Guid own = dl.CurrentMemberDTO.F_Tenant_ID;
            dl.CurrentMemberDTO.F_Tenant_ID = id;
            Assert.Equal(R.Success, dl.ImportMembers(t));
            Assert.Equal("1", dl.StrError);
            Assert.Equal(R.NoPermissions, dl.ImportMembers(t));
            Assert.Equal("-2", dl.StrError);
            dl.CurrentMemberDTO.F_Tenant_ID = own;
            return id;
        }

        [Fact]
        public void SignInAndOut()
        {
            DataLayer dl = StandIn.Connect();
            Assert.Equal(R.Success, dl.Login("velnera", "admin", "admin123"));
            Assert.Equal("admin", dl.CurrentMemberDTO.F_Login_ID);
            Assert.Equal("Velnera Co.", dl.CurrentMemberDTO.F_Tenant_Name);
            Assert.Equal("velnera", dl.CurrentMemberDTO.F_Tenant_Login_ID);
            Assert.Equal("admin123", dl.CurrentMemberDTO.F_Password);
            string first = dl.m_Ticket;

            // Without member info the reply is the bare ticket, and the member stays as it was.
            Assert.Equal(R.Success, dl.GetTicket("", "demo", "demo11", dl._EncryptString, false, false));
            Assert.NotEqual(first, dl.m_Ticket);
            Assert.DoesNotContain("~", dl.m_Ticket);
            Assert.Equal("admin", dl.CurrentMemberDTO.F_Login_ID);
            Assert.Equal(R.LoginParamsMissing, dl.GetTicket("velnera", "", "x", dl._EncryptString, false, false));
            Assert.Equal("参数不对", dl.m_Ticket);

            // The three Logout forms end the ticket they name; an ended ticket is not ended twice.
            Assert.Equal(R.Success, dl.Login("", "demo", "demo11"));
            Assert.Equal("1", dl.Logout());
            Assert.Equal("0", dl.Logout());
            Assert.Equal(R.Success, dl.Login("", "demo", "demo11"));
            Assert.Equal("1", dl.Logout(dl._EncryptString));
            Assert.Equal("1", dl.Logout(first, dl._EncryptString));
            Assert.Equal("0", dl.Logout(first, dl._EncryptString));
        }

        [Fact]
        public void ProxyTest()
        {
            DataLayer dl = StandIn.Connect();
            // The test login reaches the server, which refuses its fixed password.
            Assert.Equal(R.PasswdWrong, dl.TestWebProxy("0", "", "", "", "", ""));
            Assert.Equal(R.PasswdWrong, dl.TestWebProxy("3", "", "", "", "", ""));
            Assert.Same(OtherUtils.GetWebProxy(), Auth(dl).Proxy);
            // Through a proxy nothing listens on, the login cannot get out (a loopback server bypasses
            // proxies, so the server named is elsewhere); the configured proxy is put back.
            try
            {
                dl.ResetServerURL("http://ws.example.org/");
                Assert.Equal(R.NetException, dl.TestWebProxy("1", "127.0.0.1", ClosedPort().ToString(), "user", "pw", ""));
                Assert.Same(OtherUtils.GetWebProxy(), Auth(dl).Proxy);
                Assert.Equal(R.NetException, dl.TestWebProxy("2", "127.0.0.1", ClosedPort().ToString(), "", "", ""));
                Assert.Same(OtherUtils.GetWebProxy(), Auth(dl).Proxy);
            }
            finally
            {
                dl.ResetServerURL(StandIn.Url);
            }
            Auth(dl).Proxy = null;
            dl.SetWebProxy();
            Assert.Same(OtherUtils.GetWebProxy(), Auth(dl).Proxy);
        }
    }
}
