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
        [Fact]
        public void ServerTimeAndUpdate()
        {
            DataLayer dl = StandIn.Connect();
            DateTime time;
            Assert.Equal(R.Success, dl.GetServerTime(out time));
            Assert.InRange(time, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            string result;
            Assert.Equal(R.Success, dl.AutoUpdate("demo", "demo11", new byte[] { 1, 2 }, out result));
            Assert.Equal("1", result);
            Assert.Equal(R.Success, dl.AutoUpdate("demo", "wrong", new byte[] { 1 }, out result));
            Assert.Equal("-7", result);
        }

        [Fact]
        public void Tenants()
        {
            DataLayer dl = StandIn.Admin();
            string login = Uid();
            Guid id = NewTenant(dl, login);
            Assert.Equal("Tenant " + login, Row(dl.DsTenant4Page)["F_Name"]);
            Assert.Equal(R.Success, dl.UpdateTenant(new TenantDTO { F_Name = "Other", F_Login_ID = login }));
            Assert.Equal("-2", dl.TenantManageError);

            Assert.Equal(R.Success, dl.GetTenantListAll());
            Assert.Contains(dl.DsTenantListAll.Tables[0].Rows.Cast<DataRow>(), r => (Guid)r["F_Tenant_ID"] == id);
            Assert.Equal(R.Success, dl.UpdateTenant(new TenantDTO { F_Tenant_ID = id, F_Name = "Renamed " + login, F_Login_ID = login, F_Status = 1, F_MaxLgoinNumber = 7, F_Expiry_Date = DateTime.Now.AddYears(1) }));
            Assert.Equal(R.Success, dl.GetTenantOne(id));
            Assert.Equal("Renamed " + login, Row(dl.DsTenantOne)["F_Name"]);
            Assert.Equal(7, Row(dl.DsTenantOne)["F_MaxLgoinNumber"]);

            // Emptying the data keeps the tenant and its members.
            Guid licence = Guid.NewGuid();
            Assert.Equal(R.Success, dl.InsertSoftwareLicensing(new SoftwareLicensingDTO { F_License_ID = licence, F_Tenant_ID = id, F_SO_No = login, F_SO_Time = DateTime.Now }));
            Assert.Equal(R.Success, dl.EmptyTenantData(id));
            Assert.Equal(R.Success, dl.GetSoftwareLicensingList(new QuerySoftwareLicensingDTO { LoginId = login }, 10, 0));
            Assert.Equal(0, dl.IntSoftwareLicensingCount);
            string members = dl.GetTenantMemberList(id.ToString());
            Assert.Contains("\"boss\"", members);
            Assert.Contains("\"clerk\"", members);
            Assert.DoesNotContain("pw1", members);
            Assert.Equal(R.Success, dl.Login(login, "boss", "pw1"));
            Assert.Equal(id, dl.CurrentMemberDTO.F_Tenant_ID);

            dl = StandIn.Admin();
            Assert.Equal("1", dl.RemoveTenantAllMember(id.ToString()));
            Assert.Equal("[]", dl.GetTenantMemberList(id.ToString()));
            Assert.Equal(R.UserNotExists, dl.Login(login, "boss", "pw1"));
            dl = StandIn.Admin();
            Assert.Equal(R.Success, dl.UpdateTenant(new TenantDTO { F_Tenant_ID = id, F_Name = "Renamed " + login, F_Login_ID = login, F_Expiry_Date = DateTime.Now.AddDays(-1) }));
            Assert.Equal(R.TenantAccountExpired, dl.Login(login, "boss", "pw1"));

            dl = StandIn.Admin();
            Assert.Equal(R.Success, dl.DeleteTenant(id));
            Assert.Equal(R.Success, dl.GetTenantOne(id));
            Assert.Equal(0, dl.DsTenantOne.Tables[0].Rows.Count);
            Assert.Equal(R.TenantNotExists, dl.Login(login, "boss", "pw1"));
            StandIn.Admin();
        }

        [Fact]
        public void Members()
        {
            DataLayer dl = StandIn.Admin();
            string login = Uid(), dep = Guid.NewGuid().ToString();
            Guid tenant = NewTenant(dl, login);
            try
            {
                Assert.Equal(R.Success, dl.Login(login, "boss", "pw1"));
                Guid boss = dl.CurrentMemberDTO.F_Member_ID;
                Assert.Equal(R.Success, dl.InsertMember(new MemberDTO { F_Login_ID = "ann", F_NickName = "Ann", F_Password = "pw3", F_Mail = "ann@example.org" }));
                Assert.Equal("新增用户成功", dl.StrError);
                Assert.Equal(R.NoPermissions, dl.InsertMember(new MemberDTO { F_Login_ID = "bob", F_Mail = "ann@example.org" }));
                Assert.Equal("该邮箱已存在", dl.StrError);

                Assert.Equal(R.Success, dl.GetMemberList(new QueryMemberDTO { LoginId = "ann" }, 10, 0));
                Assert.Equal(1, dl.IntMemberCount);
                DataRow row = Row(dl.DsMember4Page);
                Assert.Equal("Ann", row["F_NickName"]);
                Assert.Equal(tenant, row["F_Tenant_ID"]);
                string ann = row["F_Member_ID"].ToString();
                Assert.Equal(R.Success, dl.GetMemberList(new QueryMemberDTO { OrderName = "F_Login_ID", SortType = true }, 2, 1));
                Assert.Equal(3, dl.IntMemberCount);
                Assert.Equal("clerk", Row(dl.DsMember4Page)["F_Login_ID"]);

                Assert.Equal(R.Success, dl.UpdateMember(new MemberDTO { F_Member_ID = new Guid(ann), F_Login_ID = "ann", F_NickName = "Anna", F_IsValid = true }));
                Assert.Equal("编辑用户成功", dl.StrError);
                Assert.Equal(R.Success, dl.GetOneMember(ann));
                Assert.Equal("Anna", Row(dl.DsOneMember)["F_NickName"]);

                // A locked member drops out of the plain list and cannot sign in.
                Assert.Equal(R.Success, dl.LockMember(ann, true));
                Assert.Equal(R.Success, dl.GetMemberList());
                Assert.Equal(new[] { "boss", "clerk" }, dl.DsMember.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["F_Login_ID"]));
                Assert.Equal(R.Success, dl.GetMemberList(new QueryMemberDTO { IsLocked = true }, 10, 0));
                Assert.Equal("ann", Row(dl.DsMember4Page)["F_Login_ID"]);
                Assert.Equal(R.Disaccounted, dl.Login(login, "ann", "pw3"));
                Assert.Equal(R.Success, dl.Login(login, "boss", "pw1"));
                Assert.Equal(R.Success, dl.LockMember(ann, false));
                Assert.Equal(R.Success, dl.GetMemberListAll());
                Assert.Equal(3, dl.DsMember.Tables[0].Rows.Count);

                Assert.Equal(R.Success, dl.ChangeMemberDepartment(ann, dep));
                Assert.Equal(R.Success, dl.GetMemberList(new QueryMemberDTO { DepartmentId = dep }, 10, 0));
                Assert.Equal("ann", Row(dl.DsMember4Page)["F_Login_ID"]);

                // Changing one's own information writes it back to the current member.
                Assert.Equal(R.Success, dl.ChangeMemberInfo(new MemberDTO { F_Member_ID = boss, F_NickName = "Big Boss", F_Mail = "boss@example.org", F_Password = "pw9" }));
                Assert.Equal("个人信息修改成功！", dl.StrError);
                Assert.Equal("Big Boss", dl.CurrentMemberDTO.F_NickName);
                Assert.Equal(R.Success, dl.GetOneMember(boss.ToString()));
                Assert.Equal("boss@example.org", Row(dl.DsOneMember)["F_Mail"]);
                Assert.Equal(R.Success, dl.Login(login, "boss", "pw9"));

                Assert.Equal(R.Success, dl.DeleteMember(ann));
                Assert.Equal(R.NoPermissions, dl.DeleteMember(ann));
                dl = StandIn.Admin();
                Assert.Equal(R.Success, dl.GetMemberListAll(tenant.ToString()));
                Assert.Equal(new[] { "boss", "clerk" }, dl.DsMember.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["F_Login_ID"]));
            }
            finally
            {
                Assert.Equal(R.Success, StandIn.Admin().DeleteTenant(tenant));
            }
        }

        [Fact]
        public void LicencesAndDongles()
        {
            DataLayer dl = StandIn.Admin();
            string so = Uid();
            Guid id = Guid.NewGuid();
            var lic = new SoftwareLicensingDTO { F_License_ID = id, F_Tenant_ID = dl.CurrentMemberDTO.F_Tenant_ID, F_SO_No = so, F_SO_Time = DateTime.Now, F_Software_NameVersion = "Suite 1.0", F_MaxLgoinNumber = 3 };
            Assert.Equal(R.Success, dl.InsertSoftwareLicensing(lic));
            Assert.Equal(R.NoPermissions, dl.InsertSoftwareLicensing(lic));
            lic.F_Saler = "Lee";
            Assert.Equal(R.Success, dl.UpdateSoftwareLicensing(lic));
            Assert.Equal(R.Success, dl.UpdateMaxLgoinNumber(id.ToString(), 8));
            Assert.Equal(R.Success, dl.GetSoftwareLicensingList(new QuerySoftwareLicensingDTO { Name = so, LoginId = "velnera" }, 10, 0));
            Assert.Equal(1, dl.IntSoftwareLicensingCount);
            Assert.Equal("Lee", Row(dl.DsSoftwareLicensing)["F_Saler"]);
            Assert.Equal(8, Row(dl.DsSoftwareLicensing)["F_MaxLgoinNumber"]);

            var dog = new EncryptDogDTO { F_ID = Guid.NewGuid(), F_License_ID = id, F_DogID = "D-" + so };
            Assert.Equal(R.Success, dl.InsertEncryptDog(dog));
            dog.F_DogType = "USB";
            Assert.Equal(R.Success, dl.UpdateEncryptDog(dog));
            Assert.Equal(R.Success, dl.InsertEncryptDog(new EncryptDogDTO { F_ID = Guid.NewGuid(), F_License_ID = id, F_DogID = "E-" + so }));
            Assert.Equal(R.Success, dl.GetEncryptDogListAll(id.ToString()));
            Assert.Equal(2, dl.DsEncryptDogListAll.Tables[0].Rows.Count);
            DataRow d = dl.DsEncryptDogListAll.Tables[0].Select("F_DogID = 'D-" + so + "'").Single();
            Assert.Equal("USB", d["F_DogType"]);
            Assert.Equal(R.Success, dl.DeleteEncryptDog(new System.Collections.Generic.List<string> { dog.F_ID.ToString() }));
            Assert.Equal(R.NoPermissions, dl.DeleteEncryptDog(new System.Collections.Generic.List<string> { dog.F_ID.ToString() }));
            Assert.Equal(R.NoPermissions, dl.UpdateEncryptDog(dog));
            Assert.Equal(R.Success, dl.GetEncryptDogListAll(id.ToString()));
            Assert.Equal("E-" + so, Row(dl.DsEncryptDogListAll)["F_DogID"]);
            Assert.Equal(dl.CurrentMemberDTO.F_Tenant_ID, Row(dl.DsEncryptDogListAll)["F_Tenant_ID"]);

            // Deleting the licence takes its dongles with it.
            Assert.Equal(R.Success, dl.DeleteSoftwareLicensing(new System.Collections.Generic.List<string> { id.ToString() }));
            Assert.Equal(R.Success, dl.GetSoftwareLicensingList(new QuerySoftwareLicensingDTO { Name = so }, 10, 0));
            Assert.Equal(0, dl.IntSoftwareLicensingCount);
            Assert.Equal(R.Success, dl.GetEncryptDogListAll(id.ToString()));
            Assert.Equal(0, dl.DsEncryptDogListAll.Tables[0].Rows.Count);
            Assert.Equal(R.NoPermissions, dl.UpdateSoftwareLicensing(lic));
            Assert.Equal(R.NoPermissions, dl.UpdateMaxLgoinNumber(id.ToString(), 9));
            Assert.Equal(R.NoPermissions, dl.DeleteSoftwareLicensing(new System.Collections.Generic.List<string> { id.ToString() }));
        }
    }
}
