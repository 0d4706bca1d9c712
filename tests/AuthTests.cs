/*
 * Tests that drive DataLayer and the generated DataService client against the SOAP server at
 * StandIn.Url, covering sign-in and sign-out, proxies, server time, tenants, members, licences
 * with their dongles, asynchronous calls and failure paths. Each test takes its DataLayer from
 * StandIn.Admin or StandIn.Connect and names its own records with Uid, so records from other tests
 * or earlier runs do not match its queries. NewTenant builds a tenant with two imported members,
 * and Wait turns a Completed event into a blocking call. Several tests sign dl in as another
 * member, so they fetch a fresh StandIn.Admin() before admin calls and undo URL or tenant changes
 * in finally blocks.
 */
using System;
using System.Collections.Generic;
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

namespace Velnera.Common.Tests
{
    public class AuthTests
    {
        /// <summary>
        /// The result is "u" plus the first 10 hex digits of a new Guid, for example "u3f2a9c0b1d".
        /// That makes 11 letters and digits, unique enough to be used as a tenant login, a licence
        /// number or a name filter, and free of quotes.
        /// </summary>
        static string Uid()
        {
            return "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        static int ClosedPort()
        {
            // Port 0 lets the OS choose a free loopback port. The port is read and the listener
            // stopped again, so nothing listens there and a connection to it is refused. The
            // NetException paths depend on that refusal.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        static SoapHttpClientProtocol Auth(DataLayer dl)
        {
            // This reads the private field m_WsAuth of DataLayer by reflection so a test can look
            // at the auth client's Proxy. If that field is renamed, GetValue is called on null and
            // the test throws instead of asserting.
            return (SoapHttpClientProtocol)typeof(DataLayer).GetField("m_WsAuth", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dl);
        }

        static void Ok(DataLayerResult result)
        {
            // Only the call-level outcome is checked here. Some calls report Success while the
            // server's own reply, such as "-2", comes back in TenantManageError, StrError or an
            // out value, so those are asserted separately.
            Assert.Equal(DataLayerResult.Success, result);
        }

        static DataRow Row(DataSet ds)
        {
            // Single() throws unless the first table has exactly one row, so this also asserts
            // that the query matched one record.
            return ds.Tables[0].Rows.Cast<DataRow>().Single();
        }

        /// <summary>A new tenant with the members "boss" (password pw1) and "clerk", imported while acting for it.</summary>
        static Guid NewTenant(DataLayer dl, string login)
        {
            // With F_Tenant_ID left empty, UpdateTenant adds a tenant, and "1" is the server's
            // reply. The Tenants test shows that the same call with an id renames, and that a
            // second tenant with this login gives "-2".
            Ok(dl.UpdateTenant(new TenantDTO { F_Name = login, F_Login_ID = login, F_Status = 1, F_MaxLgoinNumber = 5, F_Expiry_Date = DateTime.Now.AddYears(1) }));
            Assert.Equal("1", dl.TenantManageError);
            // The name is the unique login, so page index 0 of size 10 holds just this tenant and
            // its row supplies the new id.
            Ok(dl.GetTenantList(new QueryTenantDTO { Name = login }, 10, 0));
            Assert.Equal(1, dl.IntTenantCount);
            Guid id = (Guid)Row(dl.DsTenant4Page)["F_Tenant_ID"];
            // The column names match MemberDTO's properties, so each row becomes one member: boss
            // with password pw1 and clerk with pw2.
            DataTable t = new DataTable("Members");
            t.Columns.Add("F_Login_ID");
            t.Columns.Add("F_NickName");
            t.Columns.Add("F_Password");
            t.Rows.Add("boss", "Boss", "pw1");
            t.Rows.Add("clerk", "Clerk", "pw2");
            // ImportMembers adds the members to the current member's tenant, so that tenant id is
            // pointed at the new tenant for this one call and then put back.
            Guid own = dl.CurrentMemberDTO.F_Tenant_ID;
            dl.CurrentMemberDTO.F_Tenant_ID = id;
            Ok(dl.ImportMembers(t));
            Assert.Equal("1", dl.StrError);
            dl.CurrentMemberDTO.F_Tenant_ID = own;
            return id;
        }

        /// <summary>Starts an async call and waits for its Completed event (raised on a worker thread).</summary>
        static T Wait<T>(Action<Action<T>> start) where T : System.ComponentModel.AsyncCompletedEventArgs
        {
            // The start delegate receives a callback that it must wire to the proxy's Completed
            // event before starting the call. The wait lasts at most 20000 ms and then fails with
            // the event type's name, so a lost reply cannot hang the test run.
            T got = null;
            var done = new ManualResetEventSlim();
            start(e => { got = e; done.Set(); });
            Assert.True(done.Wait(20000), typeof(T).Name + " not raised");
            return got;
        }

        [Fact]
        public void SignInAndOut()
        {
            DataLayer dl = StandIn.Connect();
            // After login the current member carries the tenant name and the plain password.
            // ProxyTest and ErrorPaths show that this stored password is what DataLayer uses to
            // renew a ticket.
            Ok(dl.Login("velnera", "admin", "admin123"));
            Assert.Equal("admin", dl.CurrentMemberDTO.F_Login_ID);
            Assert.Equal("Velnera Co.", dl.CurrentMemberDTO.F_Tenant_Name);
            Assert.Equal("admin123", dl.CurrentMemberDTO.F_Password);
            // This admin ticket is kept so it can be ended by name at the end, after the demo
            // logins in between have left it alive.
            string first = dl.m_Ticket;

            // Without member info the reply is the bare ticket, and the member stays as it was.
            Ok(dl.GetTicket("", "demo", "demo11", dl._EncryptString, false, false));
            Assert.DoesNotContain("~", dl.m_Ticket);
            Assert.Equal("admin", dl.CurrentMemberDTO.F_Login_ID);
            // With an empty login id the call fails with LoginParamsMissing, and m_Ticket then
            // holds the server's message text instead of a ticket.
            Assert.Equal(DataLayerResult.LoginParamsMissing, dl.GetTicket("velnera", "", "x", dl._EncryptString, false, false));
            Assert.Equal("参数不对", dl.m_Ticket);

            // The three Logout forms end the ticket they name; an ended ticket is not ended twice.
            Ok(dl.Login("", "demo", "demo11"));
            // The first Logout ends the current ticket ("1"). The second names the same, now
            // ended, ticket and gets "0".
            Assert.Equal("1", dl.Logout());
            Assert.Equal("0", dl.Logout());
            Ok(dl.Login("", "demo", "demo11"));
            Assert.Equal("1", dl.Logout(dl._EncryptString));
            // Ending the first admin ticket by name still works after two later logins as demo
            // ("1"), but only once ("0").
            Assert.Equal("1", dl.Logout(first, dl._EncryptString));
            Assert.Equal("0", dl.Logout(first, dl._EncryptString));
        }

        [Fact]
        public void ProxyTest()
        {
            DataLayer dl = StandIn.Admin();
            string ticket = dl.m_Ticket;
            // The test login reaches the server, which refuses its fixed password.
            Assert.Equal(DataLayerResult.PasswdWrong, dl.TestWebProxy("0", "", "", "", "", ""));
            Assert.Equal(DataLayerResult.PasswdWrong, dl.TestWebProxy("3", "", "", "", "", ""));
            // The signed-in member, the credentials kept for renewing and the ticket stay as they were.
            Assert.Equal("velnera/admin/admin123/" + ticket, dl.CurrentMemberDTO.F_Tenant_Login_ID + "/" + dl.CurrentMemberDTO.F_Login_ID + "/" + dl.CurrentMemberDTO.F_Password + "/" + dl.m_Ticket);
            // Through a dead proxy the login cannot get out (loopback servers bypass proxies, so name another).
            try
            {
                dl.ResetServerURL("http://ws.example.org/");
                // ClosedPort gives a proxy address that refuses connections, so the login cannot
                // leave the machine and the result is NetException instead of PasswdWrong.
                Assert.Equal(DataLayerResult.NetException, dl.TestWebProxy("1", "127.0.0.1", ClosedPort().ToString(), "user", "pw", ""));
                // After the test call the auth client's proxy is again the very instance
                // OtherUtils.GetWebProxy returns, so the proxy settings tried in the test are not
                // kept.
                Assert.Same(OtherUtils.GetWebProxy(), Auth(dl).Proxy);
            }
            finally
            {
                // This runs in finally so that a failed assert does not leave dl pointed at the
                // unreachable host for the lines below.
                dl.ResetServerURL(StandIn.Url);
            }
            // Clearing the proxy and calling SetWebProxy puts back the same OtherUtils instance,
            // which Assert.Same checks by reference.
            Auth(dl).Proxy = null;
            dl.SetWebProxy();
            Assert.Same(OtherUtils.GetWebProxy(), Auth(dl).Proxy);
        }

        [Fact]
        public void ServerTimeAndUpdate()
        {
            DataLayer dl = StandIn.Connect();
            DateTime time;
            Ok(dl.GetServerTime(out time));
            // The server runs on this machine, so its clock should be within a minute either way
            // of the local one.
            Assert.InRange(time, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            string result;
            Ok(dl.AutoUpdate("demo", "demo11", new byte[] { 1, 2 }, out result));
            Assert.Equal("1", result);
            // With a wrong password the call itself still succeeds, and the refusal arrives only
            // as "-7" in result.
            Ok(dl.AutoUpdate("demo", "wrong", new byte[] { 1 }, out result));
            Assert.Equal("-7", result);
        }

        [Fact]
        public void Tenants()
        {
            DataLayer dl = StandIn.Admin();
            string login = Uid();
            Guid id = NewTenant(dl, login);
            // DsTenant4Page still holds the page that NewTenant fetched.
            Assert.Equal(login, Row(dl.DsTenant4Page)["F_Name"]);
            // Reusing an existing login id is refused with "-2" in TenantManageError, while the
            // call outcome stays Success.
            Ok(dl.UpdateTenant(new TenantDTO { F_Name = "Other", F_Login_ID = login }));
            Assert.Equal("-2", dl.TenantManageError);

            Ok(dl.GetTenantListAll());
            Assert.Contains(dl.DsTenantListAll.Tables[0].Rows.Cast<DataRow>(), r => (Guid)r["F_Tenant_ID"] == id);
            Ok(dl.UpdateTenant(new TenantDTO { F_Tenant_ID = id, F_Name = "Renamed " + login, F_Login_ID = login, F_Status = 1, F_MaxLgoinNumber = 7, F_Expiry_Date = DateTime.Now.AddYears(1) }));
            Ok(dl.GetTenantOne(id));
            Assert.Equal("Renamed " + login, Row(dl.DsTenantOne)["F_Name"]);
            // F_MaxLgoinNumber comes back as an int, since Assert.Equal(7, ...) compares it with
            // an int.
            Assert.Equal(7, Row(dl.DsTenantOne)["F_MaxLgoinNumber"]);

            // Emptying the data keeps the tenant and its members.
            Ok(dl.InsertSoftwareLicensing(new SoftwareLicensingDTO { F_License_ID = Guid.NewGuid(), F_Tenant_ID = id, F_SO_No = login, F_SO_Time = DateTime.Now }));
            Ok(dl.EmptyTenantData(id));
            Ok(dl.GetSoftwareLicensingList(new QuerySoftwareLicensingDTO { LoginId = login }, 10, 0));
            Assert.Equal(0, dl.IntSoftwareLicensingCount);
            string members = dl.GetTenantMemberList(id.ToString());
            // The member list arrives as text in which login ids appear in double quotes, and the
            // assert on pw1 shows that passwords are not included.
            Assert.True(members.Contains("\"boss\"") && members.Contains("\"clerk\""));
            Assert.DoesNotContain("pw1", members);
            Ok(dl.Login(login, "boss", "pw1"));
            Assert.Equal(id, dl.CurrentMemberDTO.F_Tenant_ID);

            // The boss login replaced the member signed in on dl, so admin rights are fetched
            // again before the removal.
            dl = StandIn.Admin();
            Assert.Equal("1", dl.RemoveTenantAllMember(id.ToString()));
            // An empty tenant gives the text "[]".
            Assert.Equal("[]", dl.GetTenantMemberList(id.ToString()));
            // After removal the boss login fails with UserNotExists, because the tenant itself is
            // still valid at this point.
            Assert.Equal(DataLayerResult.UserNotExists, dl.Login(login, "boss", "pw1"));
            dl = StandIn.Admin();
            Ok(dl.UpdateTenant(new TenantDTO { F_Tenant_ID = id, F_Name = "Renamed " + login, F_Login_ID = login, F_Expiry_Date = DateTime.Now.AddDays(-1) }));
            // boss was already removed, yet the result is TenantAccountExpired, so the tenant's
            // expiry is checked before its members are looked up.
            Assert.Equal(DataLayerResult.TenantAccountExpired, dl.Login(login, "boss", "pw1"));

            dl = StandIn.Admin();
            Ok(dl.DeleteTenant(id));
            Ok(dl.GetTenantOne(id));
            Assert.Equal(0, dl.DsTenantOne.Tables[0].Rows.Count);
            // GetTenantOne succeeds with zero rows for a deleted tenant, while a login into that
            // tenant gives TenantNotExists.
            Assert.Equal(DataLayerResult.TenantNotExists, dl.Login(login, "boss", "pw1"));
        }

        [Fact]
        public void Members()
        {
            DataLayer dl = StandIn.Admin();
            string login = Uid(), dep = Guid.NewGuid().ToString();
            // The tenant is deleted in finally, so a failed assert does not leave its members
            // behind.
            Guid tenant = NewTenant(dl, login);
            try
            {
                // The calls that follow run as boss, which is why ann's row ends up carrying this
                // tenant's id.
                Ok(dl.Login(login, "boss", "pw1"));
                Guid boss = dl.CurrentMemberDTO.F_Member_ID;
                Ok(dl.InsertMember(new MemberDTO { F_Login_ID = "ann", F_NickName = "Ann", F_Password = "pw3", F_Mail = "ann@example.org" }));
                Assert.Equal("新增用户成功", dl.StrError);
                // A mail that another member of the tenant already has is refused with
                // NoPermissions, and the server's message ends up in StrError.
                Assert.Equal(DataLayerResult.NoPermissions, dl.InsertMember(new MemberDTO { F_Login_ID = "bob", F_Mail = "ann@example.org" }));
                Assert.Equal("该邮箱已存在", dl.StrError);

                Ok(dl.GetMemberList(new QueryMemberDTO { LoginId = "ann" }, 10, 0));
                Assert.Equal(1, dl.IntMemberCount);
                DataRow row = Row(dl.DsMember4Page);
                Assert.Equal("Ann", row["F_NickName"]);
                Assert.Equal(tenant, row["F_Tenant_ID"]);
                string ann = row["F_Member_ID"].ToString();
                // There are three members, ann, boss and clerk. Sorted with SortType true in the
                // order ann, boss, clerk and cut into pages of 2, page index 1 holds only clerk.
                // IntMemberCount still reports all 3 matches, and that count also shows the list
                // is kept to boss's tenant.
                Ok(dl.GetMemberList(new QueryMemberDTO { OrderName = "F_Login_ID", SortType = true }, 2, 1));
                Assert.Equal(3, dl.IntMemberCount);
                Assert.Equal("clerk", Row(dl.DsMember4Page)["F_Login_ID"]);

                Ok(dl.UpdateMember(new MemberDTO { F_Member_ID = new Guid(ann), F_Login_ID = "ann", F_NickName = "Anna", F_IsValid = true }));
                Assert.Equal("编辑用户成功", dl.StrError);
                Ok(dl.GetOneMember(ann));
                Assert.Equal("Anna", Row(dl.DsOneMember)["F_NickName"]);

                // A locked member drops out of the plain list and cannot sign in.
                Ok(dl.LockMember(ann, true));
                Ok(dl.GetMemberList());
                // The plain list leaves out the locked member ann and keeps login order, boss
                // before clerk.
                Assert.Equal(new[] { "boss", "clerk" }, dl.DsMember.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["F_Login_ID"]));
                Ok(dl.GetMemberList(new QueryMemberDTO { IsLocked = true }, 10, 0));
                Assert.Equal("ann", Row(dl.DsMember4Page)["F_Login_ID"]);
                Assert.Equal(DataLayerResult.Disaccounted, dl.Login(login, "ann", "pw3"));
                // boss is signed in again so the calls that follow run as boss, whatever the
                // refused login attempt left behind.
                Ok(dl.Login(login, "boss", "pw1"));
                Ok(dl.LockMember(ann, false));
                Ok(dl.GetMemberListAll());
                // GetMemberListAll counts ann again once she is unlocked.
                Assert.Equal(3, dl.DsMember.Tables[0].Rows.Count);

                // dep is a fresh Guid with no department row behind it. The filter compares
                // members' F_Department_ID directly, and ContainSub is false by default, so only
                // ann matches.
                Ok(dl.ChangeMemberDepartment(ann, dep));
                Ok(dl.GetMemberList(new QueryMemberDTO { DepartmentId = dep }, 10, 0));
                Assert.Equal("ann", Row(dl.DsMember4Page)["F_Login_ID"]);

                // Changing one's own information writes it back to the current member.
                Ok(dl.ChangeMemberInfo(new MemberDTO { F_Member_ID = boss, F_NickName = "Big Boss", F_Mail = "boss@example.org", F_Password = "pw9" }));
                Assert.Equal("个人信息修改成功！", dl.StrError);
                // Only the current member's local copy is checked here. The stored row is checked
                // next, and the login with pw9 shows that the new password was stored.
                Assert.Equal("Big Boss", dl.CurrentMemberDTO.F_NickName);
                Ok(dl.GetOneMember(boss.ToString()));
                Assert.Equal("boss@example.org", Row(dl.DsOneMember)["F_Mail"]);
                Ok(dl.Login(login, "boss", "pw9"));

                Ok(dl.DeleteMember(ann));
                // A second delete finds no member and gives NoPermissions.
                Assert.Equal(DataLayerResult.NoPermissions, dl.DeleteMember(ann));
                // dl is signed in as boss, so admin is fetched again to list this tenant's members
                // by its id.
                dl = StandIn.Admin();
                Ok(dl.GetMemberListAll(tenant.ToString()));
                Assert.Equal(new[] { "boss", "clerk" }, dl.DsMember.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["F_Login_ID"]));
            }
            finally
            {
                // A fresh admin is used because dl may still be signed in as boss here.
                Ok(StandIn.Admin().DeleteTenant(tenant));
            }
        }

        [Fact]
        public void LicencesAndDongles()
        {
            DataLayer dl = StandIn.Admin();
            string so = Uid();
            Guid id = Guid.NewGuid();
            var lic = new SoftwareLicensingDTO { F_License_ID = id, F_Tenant_ID = dl.CurrentMemberDTO.F_Tenant_ID, F_SO_No = so, F_SO_Time = DateTime.Now, F_Software_NameVersion = "Suite 1.0", F_MaxLgoinNumber = 3 };
            Ok(dl.InsertSoftwareLicensing(lic));
            // A second insert with the same F_License_ID is refused.
            Assert.Equal(DataLayerResult.NoPermissions, dl.InsertSoftwareLicensing(lic));
            lic.F_Saler = "Lee";
            Ok(dl.UpdateSoftwareLicensing(lic));
            // This runs after the update, which sent F_MaxLgoinNumber 3 again. In the opposite
            // order, the 8 would be overwritten by 3.
            Ok(dl.UpdateMaxLgoinNumber(id.ToString(), 8));
            // Name matches the unique F_SO_No, and LoginId is the admin tenant's login, so exactly
            // this licence is found.
            Ok(dl.GetSoftwareLicensingList(new QuerySoftwareLicensingDTO { Name = so, LoginId = "velnera" }, 10, 0));
            Assert.Equal(1, dl.IntSoftwareLicensingCount);
            Assert.Equal("Lee", Row(dl.DsSoftwareLicensing)["F_Saler"]);
            Assert.Equal(8, Row(dl.DsSoftwareLicensing)["F_MaxLgoinNumber"]);

            var dog = new EncryptDogDTO { F_ID = Guid.NewGuid(), F_License_ID = id, F_DogID = "D-" + so };
            Ok(dl.InsertEncryptDog(dog));
            dog.F_DogType = "USB";
            Ok(dl.UpdateEncryptDog(dog));
            Ok(dl.InsertEncryptDog(new EncryptDogDTO { F_ID = Guid.NewGuid(), F_License_ID = id, F_DogID = "E-" + so }));
            Ok(dl.GetEncryptDogListAll(id.ToString()));
            // so consists only of letters and digits, so it can sit inside the quoted literal of
            // the DataTable.Select filter.
            DataRow d = dl.DsEncryptDogListAll.Tables[0].Select("F_DogID = 'D-" + so + "'").Single();
            Assert.Equal("USB", d["F_DogType"]);
            Ok(dl.DeleteEncryptDog(new List<string> { dog.F_ID.ToString() }));
            Ok(dl.GetEncryptDogListAll(id.ToString()));
            Assert.Equal("E-" + so, Row(dl.DsEncryptDogListAll)["F_DogID"]);
            // The remaining dongle carries the licence's tenant id, although the DTO never set
            // F_Tenant_ID.
            Assert.Equal(dl.CurrentMemberDTO.F_Tenant_ID, Row(dl.DsEncryptDogListAll)["F_Tenant_ID"]);

            // Deleting the licence takes its dongles with it.
            Ok(dl.DeleteSoftwareLicensing(new List<string> { id.ToString() }));
            Ok(dl.GetSoftwareLicensingList(new QuerySoftwareLicensingDTO { Name = so }, 10, 0));
            Assert.Equal(0, dl.IntSoftwareLicensingCount);
            Ok(dl.GetEncryptDogListAll(id.ToString()));
            Assert.Equal(0, dl.DsEncryptDogListAll.Tables[0].Rows.Count);
            // Once the licence is deleted, both an update and a repeated delete of it are refused.
            Assert.Equal(DataLayerResult.NoPermissions, dl.UpdateSoftwareLicensing(lic));
            Assert.Equal(DataLayerResult.NoPermissions, dl.DeleteSoftwareLicensing(new List<string> { id.ToString() }));
        }

        [Fact]
        public void AsyncCalls()
        {
            DataLayer dl = StandIn.Admin();
            string t = dl.m_Ticket, name = Uid(), project = Guid.NewGuid().ToString(), me = dl.CurrentMemberDTO.F_Member_ID.ToString();
            // A new client is made for each call, so a Completed handler added for one call never
            // fires for a later one.
            Func<DataService> ws = () => new DataService { Url = StandIn.Url + "DataService.asmx" };
            var plans = new DataSet();
            DataTable pt = plans.Tables.Add("Plans");
            pt.Columns.Add("F_Name");
            pt.Columns.Add("F_Status", typeof(int));
            pt.Rows.Add(name, 2);
            // The plan table goes over the wire as a zipped DataSet buffer made by
            // ZipUtils.Zipbuffer.
            Assert.Equal(1, Wait<InsertPurchasePlanDataSetCompletedEventArgs>(k => { var w = ws(); w.InsertPurchasePlanDataSetCompleted += (s, e) => k(e); w.InsertPurchasePlanDataSetAsync(t, ZipUtils.Zipbuffer(plans)); }).Result);
            var q = new QueryPurchasePlanDTO { Name = name };
            Assert.Equal(1, Wait<GetPurchasePlanListCountCompletedEventArgs>(k => { var w = ws(); w.GetPurchasePlanListCountCompleted += (s, e) => k(e); w.GetPurchasePlanListCountAsync(t, q); }).Result);
            // The last argument is the user state, and it must come back unchanged as UserState.
            var page = Wait<GetPurchasePlanListCompletedEventArgs>(k => { var w = ws(); w.GetPurchasePlanListCompleted += (s, e) => k(e); w.GetPurchasePlanListAsync(t, q, 10, 0, "page 0"); });
            Assert.Equal("page 0", page.UserState);
            // The page comes back zipped. F_Status keeps its int type, since the assert compares
            // it with the int 2.
            Assert.Equal(2, Row(ZipUtils.UnZipbuffer(page.Result))["F_Status"]);

            var pm = new[] { new ProjectMemberDTO { F_Project_ID = new Guid(project), F_Member_ID = new Guid(me) } };
            Assert.Equal(1, Wait<InsertProjectMemberCompletedEventArgs>(k => { var w = ws(); w.InsertProjectMemberCompleted += (s, e) => k(e); w.InsertProjectMemberAsync(t, pm); }).Result);
            // Inserting the same project/member pair a second time through InsertProjectMember2
            // also returns 1.
            Assert.Equal(1, Wait<InsertProjectMember2CompletedEventArgs>(k => { var w = ws(); w.InsertProjectMember2Completed += (s, e) => k(e); w.InsertProjectMember2Async(t, pm); }).Result);
            // The generated client is called directly, without DataLayer, so an expired ticket is
            // not renewed and the call simply returns 0.
            Func<string, int> delete = ticket => Wait<DeleteProjectMemberCompletedEventArgs>(k => { var w = ws(); w.DeleteProjectMemberCompleted += (s, e) => k(e); w.DeleteProjectMemberAsync(ticket, project, new[] { me }); }).Result;
            Assert.Equal(0, delete("expired"));
            Assert.Equal(1, delete(t));
            // Once the pair is deleted, another delete finds nothing and returns -1.
            Assert.Equal(-1, delete(t));

            // A fault reaches the event as its Error, and reading Result throws it.
            var bad = Wait<InsertPurchasePlanDataSetCompletedEventArgs>(k => { var w = ws(); w.InsertPurchasePlanDataSetCompleted += (s, e) => k(e); w.InsertPurchasePlanDataSetAsync(t, new byte[] { 1, 2, 3 }); });
            Assert.IsAssignableFrom<SoapException>(bad.Error);
            // Reading Result on AsyncCompletedEventArgs that carry an Error throws
            // TargetInvocationException, with that error as its inner exception.
            Assert.Throws<TargetInvocationException>(() => bad.Result);
        }

        [Fact]
        public void ErrorPaths()
        {
            DataLayer dl = StandIn.Admin();
            string admin = dl.CurrentMemberDTO.F_Member_ID.ToString(), old = dl.m_Ticket;
            // A logged-out or unknown ticket is renewed with the stored credentials and the call retried.
            Assert.Equal("1", dl.Logout());
            Ok(dl.GetOneMember(admin));
            // The call succeeded after a renewal, so m_Ticket now holds a new ticket.
            Assert.NotEqual(old, dl.m_Ticket);
            Assert.Equal("admin", Row(dl.DsOneMember)["F_Login_ID"]);
            dl.m_Ticket = "expired";
            Ok(dl.GetTenantListAll());
            Assert.NotEqual("expired", dl.m_Ticket);
            // A renewal that fails gives its own result.
            dl.m_Ticket = "expired";
            // The stored password is what a renewal uses, so the renewal fails and its PasswdWrong
            // becomes the result of GetTenantListAll.
            dl.CurrentMemberDTO.F_Password = "wrong";
            Assert.Equal(DataLayerResult.PasswdWrong, dl.GetTenantListAll());

            Assert.Equal(DataLayerResult.PasswdWrong, dl.Login("velnera", "admin", "wrong"));
            Assert.Equal(DataLayerResult.UserNotExists, dl.Login("velnera", "nobody", "x"));
            Assert.Equal(DataLayerResult.TenantNotExists, dl.Login(Uid(), "admin", "admin123"));

            // A fresh admin is needed because the stored password was spoiled above.
            dl = StandIn.Admin();
            // admin already exists in the admin tenant, so the insert is refused with the login-id
            // message in StrError.
            Assert.Equal(DataLayerResult.NoPermissions, dl.InsertMember(new MemberDTO { F_Login_ID = "admin" }));
            Assert.Equal("该登录id已存在", dl.StrError);
            // The stand-in faults on a department id that is no Guid.
            Assert.Equal(DataLayerResult.NoPermissions, dl.ChangeMemberDepartment(admin, "no-guid"));

            try
            {
                // Nothing listens on the closed port, so every call through this DataLayer fails
                // at the network level.
                dl = DataLayer.getInstance("http://127.0.0.1:" + ClosedPort() + "/", default(GlobalDefines.SoftwareSubmitFrom), "");
                Assert.Equal(DataLayerResult.NetException, dl.Login("velnera", "admin", "admin123"));
                // A failed login leaves m_Ticket null.
                Assert.Null(dl.m_Ticket);
                DateTime time;
                Assert.Equal(DataLayerResult.NetException, dl.GetServerTime(out time));
                // Logout with no reachable server gives "-1".
                Assert.Equal("-1", dl.Logout());
            }
            finally
            {
                // StandIn.Admin() is called again whether or not the asserts passed, so the tests
                // that follow start from the state it sets up.
                StandIn.Admin();
            }
        }
    }
}
