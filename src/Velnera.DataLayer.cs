/*
 * Wraps two SOAP web-service clients behind one shared instance that getInstance creates and
 * configures. m_WsAuth handles login, tenants, licensing and most member calls, and m_WsData
 * handles projects, BOMs, purchase plans, inquiries, messages, journals and logs. Login stores the
 * credentials and the ticket that later calls pass. When most methods get their call's "no data"
 * sentinel back (a null byte array, 0, "0", "-1", null or an empty string), they log in again
 * through GetAuthorizationTicket, retry once, and report TimeOut if the retry also fails. Results
 * are not returned; they land in public DataSet and counter fields that callers read after a
 * Success. Most exceptions are mapped to a DataLayerResult by HandleException.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Data;
using Velnera.Common.DB;
using Velnera.Common.SCAuthWS;
using Velnera.Common.SCDataWS;
using Utils;
using Newtonsoft.Json;
using Velnera.Utils;
using log4net;

namespace Velnera.Common
{
    /// <summary>
    /// Holds the session state (ticket, signed-in member, encrypt string) and the last result of
    /// every query in public fields. The instance is shared by all callers, so a second call to the
    /// same query overwrites what an earlier caller was reading. Apart from the creation step in
    /// getInstance, nothing here takes a lock around the service calls or the fields they fill.
    /// </summary>
    public class DataLayer
    {
        // 超时时间：5分钟
        private const int c_wsTimeout = 300000;

        public string WS_VirtualPath = "DCWebService"; //  Proxy 的虚拟路径

        /// <summary>
        /// Shared log4net logger. HandleException writes every exception it maps here, and the
        /// Logout and tenant-member helpers log their own exceptions before returning "-1".
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(DataLayer));

        /// <summary>
        /// Each query method below refills or replaces one of these result sets, and only after a
        /// Success. On any failure path the method returns before touching its field, so the
        /// previous contents stay and a caller must check the result before reading them.
        /// </summary>
        public DataSet DsMember = new DataSet();
        public DataSet DsDepartment = new DataSet();
        public DataSet DsProjectTree = new DataSet();
        public DataSet DsProjectSubTree = new DataSet();
        public DataSet DsProjectTreeAssign = new DataSet();
        public DataSet DsProjectTreeMember = new DataSet();
        public DataSet DsBomOneAllVersion = new DataSet();
        public DataSet DsBomCurrentVersion = new DataSet();
        public DataSet DsProjectPurchasePlan = new DataSet();
        public DataSet DsInquiry = new DataSet();
        public DataSet DsOneInquiry = new DataSet();
        public DataSet DsInquirySubmit = new DataSet();
        /// <summary>
        /// Set by InsertInquiryDataSet and InsertInquiryDataSetAndJournals to the service's reply
        /// when that reply is neither "0" nor "-1". Otherwise it keeps the id from the previous
        /// successful insert.
        /// </summary>
        public string NewInquiryID = string.Empty;
        /// <summary>
        /// Filled by GetProjectTreeVersionCount through Clear and Merge, so the same object is kept
        /// across calls.
        /// </summary>
        public DataSet DsProjectTreeVersionCount = new DataSet();
        public DataSet DsProjectMember = new DataSet();
        /// <summary>
        /// Filled by GetProjectTreeBomListLastVersionBySource with a copy of the reply. The same
        /// method then writes each row's F_BOM_XML column in place through
        /// GetProjectTreeBomByF_Project_Tree_BOMs_IDs.
        /// </summary>
        public DataSet DsBomListLastVersionBySource = new DataSet();
        /// <summary>
        /// Filled by GetProjectTreeBomListAllVersion. Its F_BOM_XML column is completed in place by
        /// the shared BOM lookup, so readers see the XML only after a Success from that method.
        /// </summary>
        public DataSet DsBomListAllVersion = new DataSet();
        /// <summary>
        /// Filled by GetProjectTreeBomListLatestVersion and then completed in place with BOM XML,
        /// in the same two steps as the other BOM list fields.
        /// </summary>
        public DataSet DsBomListLatestVersion = new DataSet();
        /// <summary>
        /// Filled by GetProjectTreeBomListCurrentBySource and then completed in place with BOM XML
        /// by the shared lookup.
        /// </summary>
        public DataSet DsBomListCurrentBySource = new DataSet();
        /// <summary>
        /// Assigned the unpacked reply directly by GetSoftwareLicensingList. Table 0 holds the page
        /// and table 1 holds the total that feeds IntSoftwareLicensingCount.
        /// </summary>
        public DataSet DsSoftwareLicensing = new DataSet();
        public DataSet DsEncryptDogListAll = new DataSet();
        /// <summary>
        /// Replaced with a copy of the reply by GetPurchasePlanF_BOM_XML after each successful
        /// call.
        /// </summary>
        public DataSet DsPurchasePlanF_BOM_XML = new DataSet();

        /// <summary>
        /// Session ticket passed as the first argument of nearly every service call. GetTicket
        /// stores whatever the login returned, including error codes such as "-7", and sets it to
        /// null when the login call throws. A non-null value therefore does not prove that the
        /// session is valid.
        /// </summary>
        public string m_Ticket;
        /// <summary>
        /// Stays null until the first GetProjectTreeBomByF_Project_Tree_BOMs_IDs call. That call
        /// creates it as a row-less copy of the service's BOM table schema. Each later call clears
        /// its rows and refills it with only the BOMs requested. Whether it is null decides if the
        /// local cache is created or only opened.
        /// </summary>
        public DataSet DsT_Project_Tree_BOMs;

        /// <summary>
        /// Total row count read from cell [0][0] of table 1 of the last licensing list reply. It is
        /// set to 0 when the list call comes back empty twice.
        /// </summary>
        public int IntSoftwareLicensingCount;

        /// <summary>
        /// The one instance handed out by getInstance. It is created once and never replaced, so
        /// every later getInstance call only reconfigures this object.
        /// </summary>
        private static DataLayer mInstance = null;
        /// <summary>
        /// Lock object for the creation step in getInstance. It is static so that all threads
        /// contend on the same monitor.
        /// </summary>
        private static readonly object syncLock = new object();

        /// <summary>
        /// Authentication-side client, used for login, logout, tenants, licensing, dongles and most
        /// member calls. Its proxy object is always shared with m_WsData.
        /// </summary>
        private AuthService m_WsAuth = new AuthService();
        /// <summary>
        /// Data-side client, used for projects, BOMs, departments, messages, journals, logs and
        /// settings. It gets the same timeout and proxy as m_WsAuth.
        /// </summary>
        private DataService m_WsData = new DataService();

        /// <summary>
        /// Signed-in member. It keeps the tenant login id, login id and password in memory so that
        /// GetAuthorizationTicket can log in again on its own. Many methods copy its tenant id,
        /// member id, role or notification send type into request objects before calling the
        /// service.
        /// </summary>
        public MemberDTO CurrentMemberDTO = new MemberDTO();

        /// <summary>
        /// Replaced by GetMyRealTimeData with the object deserialized from the service's JSON
        /// reply. It stays null until the first successful call.
        /// </summary>
        public RealTimeDataDTO MyRealTimeDataDTO;

        // 获取我的待办事项数
        public int IntMemberCount = 0;
        /// <summary>
        /// Total from the last GetProjectsList or GetProjectsList4JsonByQuery call, read from table
        /// 1 of the reply. It is the base that GetProjectsListCount subtracts from a fresh server
        /// count.
        /// </summary>
        public int IntProjectsCount = 0;
        /// <summary>
        /// Difference between a fresh count and IntProjectsCount. For example, a page query that
        /// reported 40 projects followed by a count of 43 gives 3. It turns negative if the count
        /// drops between the two calls.
        /// </summary>
        public int IntNewProjectsCount = 0;
        /// <summary>
        /// Total from the last GetPurchasePlanList reply, or 0 after that call timed out.
        /// </summary>
        public int IntPurchasePlanCount = 0;
        /// <summary>
        /// Total from the last GetInquiry reply, or 0 after that call came back empty twice.
        /// </summary>
        public int IntInquiryCount = 0;

        /// <summary>
        /// Total from the last GetLogsList reply, or 0 after a timeout. It is read from cell [0][0]
        /// of the second table like the other paged counts.
        /// </summary>
        public int IntLogsCount = 0;
        /// <summary>
        /// Raw strings returned by the month, day and hour chart queries. Each method assigns the
        /// reply even when it is null, so the field is null after that method reports TimeOut.
        /// </summary>
        public string MonthString;
        public string DayString;
        public string HourString;

        /// <summary>
        /// Province arrays from the three map queries. They are overwritten with the reply on every
        /// attempt, so a failed retry leaves them null.
        /// </summary>
        public Province[] YearProvince;
        public Province[] MonthProvince;
        public Province[] DayProvince;
        /// <summary>
        /// Base address resolved by getInstance, which always leaves it ending in '/'. The
        /// ServerURL setter writes it as given and rebuilds neither the slash nor the endpoint
        /// URLs.
        /// </summary>
        private string serverURL = "";

        /// <summary>
        /// Replaced with a copy of the reply by GetOneProject, so each success gives callers a new
        /// object.
        /// </summary>
        public DataSet DsOneProject = new DataSet();
        /// <summary>
        /// Refilled by GetOneMember through Clear and Merge, so the object itself stays the same.
        /// </summary>
        public DataSet DsOneMember = new DataSet();
        /// <summary>
        /// Page of members from the paged GetMemberList. It is refilled through Clear and Merge, so
        /// references held elsewhere see the new page.
        /// </summary>
        public DataSet DsMember4Page = new DataSet();
        /// <summary>
        /// Page of projects. Both project list methods refill it through Reset and Merge, which
        /// also drops the old schema.
        /// </summary>
        public DataSet DsProjects4Page = new DataSet();
        public DataSet DsLogs4Page = new DataSet();
        /// <summary>
        /// Replaced with a copy of the reply by GetTenantList, unlike the Clear-and-Merge pages.
        /// </summary>
        public DataSet DsTenant4Page = new DataSet();
        public DataSet DsTenantOne = new DataSet();
        public DataSet DsTenantListAll = new DataSet();
        /// <summary>
        /// Receives only table 0 of the task reply. The total stays in IntTaskCount.
        /// </summary>
        public DataSet DsTask4Page = new DataSet();
        public DataSet DsPurchasePlan4Page = new DataSet();
        public DataSet DsTaskAssigner = new DataSet();
        /// <summary>
        /// Message text or raw service reply left by the last member, project or import call that
        /// sets it. Several methods write it, so it describes only the most recent of them, and
        /// some result codes leave it unchanged.
        /// </summary>
        public string StrError = "";
        /// <summary>
        /// Set only when a department insert or update reports -2. Nothing clears it on success, so
        /// it keeps that text until it is overwritten.
        /// </summary>
        public string DepStrError = "";
        public DataSet DsJournalsDate4Page = new DataSet();
        public DataSet DsJournalsCreator4Page = new DataSet();
        /// <summary>
        /// Project name returned by the last successful GetProjectName call.
        /// </summary>
        public string ProjectName = "";
        /// <summary>
        /// Raw reply of the last UpdateTenant call that did not end in "-1". The method returns
        /// Success even when this holds some other code.
        /// </summary>
        public string TenantManageError = "";
        /// <summary>
        /// Client fingerprint sent with every login and with the parameterless Logout. It joins the
        /// submit-from code, the getLocalMac result, the dongle id and the OS version with '&amp;'.
        /// </summary>
        public string _EncryptString = "";

        /// <summary>
        /// Total from the last GetTenantList reply, or 0 after a timeout.
        /// </summary>
        public int IntTenantCount = 0;

        public int IntTaskCount = 0;
        /// <summary>
        /// Fresh task count minus IntTaskCount from the last GetTaskList. For example, 12 listed
        /// then 15 counted gives 3.
        /// </summary>
        public int IntNewTaskCount = 0;

        public int IntMessageCount = 0;
        /// <summary>
        /// Fresh message count minus IntMessageCount from the last GetMessageList, computed by
        /// GetMessageListCount.
        /// </summary>
        public int IntNewMessageCount = 0;

        /// <summary>
        /// Totals from the date-ordered and creator-ordered journal pages. Each is zeroed when its
        /// list call times out.
        /// </summary>
        public int IntJournalsDateCount = 0;
        public int IntJournalsCreatorCount = 0;

        /// <summary>
        /// Private, so getInstance is the only way to build the object. It sets timeouts and the
        /// fingerprint but no endpoint URLs or proxy; getInstance fills those right after creating
        /// the instance.
        /// </summary>
        private DataLayer(GlobalDefines.SoftwareSubmitFrom SoftwareSubmitFrom, string F_DogID)
        {
            // A process-wide ServicePointManager setting. Turning it off makes every HTTP POST in
            // the process send its body at once instead of first waiting for a 100-Continue reply.
            System.Net.ServicePointManager.Expect100Continue = false;
            this.m_WsAuth.Timeout = c_wsTimeout;
            this.m_WsData.Timeout = c_wsTimeout;

            // Builds the fingerprint immediately, so even a login made straight after creation
            // carries it.
            SetEncryptString(SoftwareSubmitFrom, F_DogID);
        }

        /// <summary>
        /// Example: submit-from value 2 and dongle id D1 give "2&amp;" + getLocalMac() +
        /// "&amp;D1&amp;" + the OS version string. An empty F_DogID leaves two '&amp;' side by
        /// side, and the order of the four parts is fixed.
        /// </summary>
        private void SetEncryptString(GlobalDefines.SoftwareSubmitFrom SoftwareSubmitFrom, string F_DogID)
        {
            // The enum is cast to int, so the fingerprint carries its number, not its name.
            _EncryptString = ((int)SoftwareSubmitFrom).ToString() + "&" + OtherUtils.getLocalMac() + "&" + F_DogID + "&" + System.Environment.OSVersion.Version.ToString();
        }

        /// <summary>
        /// 初始化DataLayer实例
        /// </summary>
        /// <param name="URL"></param>
        /// <returns></returns>
        public static DataLayer getInstance(string URL, GlobalDefines.SoftwareSubmitFrom SoftwareSubmitFrom, string F_DogID)
        {
            // Checked once outside the lock, so calls after creation skip locking. It is checked
            // again inside because two threads can both pass the first test before either creates
            // the instance.
            if (mInstance == null)
            {
                // 多线程并发时，程序偶尔出现资源占用的问题。在创建方法中使用lock锁定。
                lock (syncLock)
                {
                    if (mInstance == null)
                    {
                        // Only the thread that actually creates the instance has its
                        // SoftwareSubmitFrom and F_DogID passed to the constructor.
                        mInstance = new DataLayer(SoftwareSubmitFrom, F_DogID);
                    }
                }
            }
            else
            {
                // On every call after creation, the fingerprint is rebuilt from the new arguments.
                // It therefore reflects the latest caller's values.
                mInstance.SetEncryptString(SoftwareSubmitFrom, F_DogID);
            }

            // Re-read from configuration on each call, so a changed app setting is picked up the
            // next time getInstance runs.
            object objServerURL = ConfigurationManager.AppSettings["SuperCenterServerURL"];
            if (objServerURL != null)
            {
                // Replaces the full-width colon with ':' so an address typed in full-width form,
                // such as http：//host：8080/, still becomes a usable URL.
                mInstance.serverURL = objServerURL.ToString().Replace("：", ":");
            }
            if (string.IsNullOrEmpty(mInstance.serverURL))
            {
                // Used when the setting is absent or resolved to an empty string.
                mInstance.serverURL = GlobalDefines.ServerUrl;
            }
            // When the address contains this host name, it is swapped for the address
            // OtherUtils.GetRealIp returns. IndexOf > 0 requires the name to appear after the
            // first character, which any address with a scheme prefix satisfies.
            if (mInstance.serverURL.ToLower().IndexOf("scm.supplier.example") > 0)
            {
                mInstance.serverURL = OtherUtils.GetRealIp();
            }
            // An empty argument keeps the address resolved above. Any other value replaces it
            // through the ServerURL setter, and the slash check below still applies to it.
            if (URL != "")
            {
                mInstance.ServerURL = URL;
            }

            if (!mInstance.serverURL.EndsWith("/"))
            {
                mInstance.serverURL = mInstance.serverURL + "/";
            }

            if (mInstance.serverURL.IndexOf("127.0.0.1") > 0 || mInstance.serverURL.IndexOf("localhost") > 0)
            {
                mInstance.m_WsAuth.Url = mInstance.serverURL + "AuthService.asmx";
                mInstance.m_WsData.Url = mInstance.serverURL + "DataService.asmx";
            }
            else
            {
                mInstance.m_WsAuth.Url = mInstance.serverURL + mInstance.WS_VirtualPath + "/AuthService.asmx";
                mInstance.m_WsData.Url = mInstance.serverURL + mInstance.WS_VirtualPath + "/DataService.asmx";
            }

            // Both clients get the same proxy object from OtherUtils.GetWebProxy. This also undoes
            // any proxy that HandleException switched to after a network error.
            mInstance.m_WsAuth.Proxy = OtherUtils.GetWebProxy();
            mInstance.m_WsData.Proxy = mInstance.m_WsAuth.Proxy;

            return mInstance;
        }

        public void ResetServerURL(string serverURL)
        {
            if (serverURL.IndexOf("127.0.0.1") > 0 || serverURL.IndexOf("localhost") > 0)
            {
                m_WsAuth.Url = serverURL + "AuthService.asmx";
                m_WsData.Url = serverURL + "DataService.asmx";
            }
            else
            {
                m_WsAuth.Url = serverURL + WS_VirtualPath + "/AuthService.asmx";
                m_WsData.Url = serverURL + WS_VirtualPath + "/DataService.asmx";
            }
        }

        /// <summary>
        /// Plain accessor over serverURL. Setting it leaves the endpoint URLs untouched; only
        /// getInstance and ResetServerURL build those.
        /// </summary>
        public string ServerURL
        {
            get { return serverURL; }
            set { serverURL = value; }
        }

        /// <summary>
        /// Stores the three credentials on CurrentMemberDTO before logging in, so a later
        /// GetAuthorizationTicket can repeat the login. When the reply carries a member record,
        /// GetTicket replaces CurrentMemberDTO with it and copies the tenant login id and password
        /// back.
        /// </summary>
        public DataLayerResult Login(string TenantId, string LoginId, string Passwords)
        {
            CurrentMemberDTO.F_Tenant_Login_ID = TenantId;
            CurrentMemberDTO.F_Login_ID = LoginId;
            CurrentMemberDTO.F_Password = Passwords;

            // Asks for a browse-log entry and the member record, so a successful reply has the
            // form ticket~memberJson.
            return GetTicket(TenantId, LoginId, Passwords, this._EncryptString, true, true);
        }
        /// <summary>
        /// Tests proxy settings by making a throwaway login through them, then restores the session
        /// and the configured proxy. type "0" or any unlisted value means no proxy. "1" and "2"
        /// build a proxy from the given address and credentials. "3" takes the one from
        /// OtherUtils.GetProxyByIE. The result is the test login's result.
        /// </summary>
        public DataLayerResult TestWebProxy(string type, string address, string port, string userName, string password, string domain)
        {
            System.Net.IWebProxy webProxy = null;

            switch (type)
            {
                case "0":
                    break;
                case "1":
                    webProxy = OtherUtils.GetProxy(address, port, userName, password, domain);
                    break;
                case "2":
                    webProxy = OtherUtils.GetProxy(address, port, userName, password, domain);
                    break;
                case "3":
                    webProxy = OtherUtils.GetProxyByIE();
                    break;
            }
            // Both clients get the proxy under test, although the test login below goes only
            // through m_WsAuth.
            m_WsAuth.Proxy = webProxy;
            m_WsData.Proxy = webProxy;

            //检查代理地址是否有效
            MemberDTO member = CurrentMemberDTO;
            string ticket = m_Ticket;
            // A fresh member object is needed because Login writes credentials into whatever
            // object CurrentMemberDTO points at. Without it, the saved member would be altered.
            CurrentMemberDTO = new MemberDTO();
            // Logs in with a fixed demo account and an empty tenant id. Only the returned code is
            // used.
            DataLayerResult result = Login("", "demo", "DEMO_PASSWORD");

            // Puts back the signed-in member, the ticket and the configured proxy whatever the test returned.
            CurrentMemberDTO = member;
            m_Ticket = ticket;
            SetWebProxy();
            return result;
        }

        /// <summary>
        /// Re-reads the configured proxy and gives the same object to both clients. Call it after
        /// proxy settings change, or to undo the switch HandleException makes after a network
        /// error.
        /// </summary>
        public void SetWebProxy()
        {
            m_WsAuth.Proxy = OtherUtils.GetWebProxy();
            m_WsData.Proxy = m_WsAuth.Proxy;
        }

        /// <summary>
        /// Member Logout
        /// </summary>
        /// <param name="_Ticket"></param>
        /// <returns></returns>
        public string Logout(string _Ticket, string _EncryptString)
        {
            try
            {
                // Sends the given ticket and fingerprint. Any exception, including a timeout, is
                // logged and turned into "-1" without going through HandleException, so no proxy
                // switch happens here.
                return m_WsAuth.Logout(_Ticket, _EncryptString);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return "-1";
            }
        }

        public string Logout(string EncryptString)
        {
            try
            {
                // Uses the stored session ticket with a caller-supplied fingerprint. Failures give
                // "-1" as in the other overloads.
                return m_WsAuth.Logout(m_Ticket, EncryptString);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return "-1";
            }
        }

        public string Logout()
        {
            try
            {
                // Uses both stored values. m_Ticket is not cleared afterwards, so it still holds
                // the old ticket.
                return m_WsAuth.Logout(m_Ticket, _EncryptString);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return "-1";
            }
        }

		/// <summary>
        /// 获取指定租户的成员信息
        /// </summary>
        /// <param name="TenantId">租户ID</param>
        /// <returns>字符串：成功/失败</returns>
        public string GetTenantMemberList(string TenantId)
        {
            try
            {
                // Returns the service's reply string as it is. There is no re-login retry, and an
                // exception is logged and reported as "-1".
                return m_WsAuth.GetTenantMemberList(m_Ticket, TenantId);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return "-1";
            }
        }
        /// <summary>
        /// 删除指定租户中的成员
        /// </summary>
        /// <param name="TenantId">租户ID</param>
        /// <returns>字符串：成功/失败</returns>
        public string RemoveTenantAllMember(string TenantId)
        {
            try
            {
                // Passes the service reply through unchanged. An exception is logged and turned
                // into "-1", and there is no retry.
                return m_WsAuth.RemoveTenantAllMember(m_Ticket, TenantId);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return "-1";
            }
        }

        public void RemoveFactoryMemCacheUser()
        {
        }

        /// <summary>
        /// 重新验证授权码
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetAuthorizationTicket()
        {
            // Repeats the login with the credentials kept on CurrentMemberDTO. It asks for neither
            // a browse-log entry nor the member record, so only m_Ticket changes. The retry paths
            // throughout this class call it when their first attempt comes back with the sentinel.
            // Its result is passed straight back to their callers when it is not Success.
            return GetTicket(CurrentMemberDTO.F_Tenant_Login_ID, CurrentMemberDTO.F_Login_ID, CurrentMemberDTO.F_Password, this._EncryptString, false, false);
        }

        /// <summary>
        /// 取得授权码
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetTicket(string TenantId, string MemberId, string Password
            , string Encrypt, bool IsBrowseLog, bool IsGetMemberInfo)
        {
            try
            {
                // Re-applied before each login because the setting is process-wide.
                ServicePointManager.Expect100Continue = false;
                // The reply is either a ticket, an error code such as "-7" or the service's
                // parameter-error text, or, when member info was requested, ticket~json.
                string ret = m_WsAuth.GetTicket(TenantId, MemberId, Password, Encrypt, IsBrowseLog, IsGetMemberInfo);
                if (IsGetMemberInfo)
                {
                    // Example: "ABC123~{...}" splits into ticket ABC123 and the member JSON. A
                    // reply without '~', such as "-6", gives one part and is kept whole as the
                    // ticket so the switch below can classify it. A reply with two or more '~' is
                    // also kept whole.
                    string[] arrValues = ret.Split('~');
                    if (arrValues.Length == 2)
                    {
                        m_Ticket = arrValues[0];
                        // Replaces the whole member object, so the login id set by Login now comes
                        // from the JSON. If the JSON cannot be read, or yields null so that the
                        // next line throws, control goes to the catch, which clears the ticket.
                        CurrentMemberDTO = JsonConvert.DeserializeObject(arrValues[1],
                                typeof(MemberDTO)) as MemberDTO;
                        // Restored from the arguments because GetAuthorizationTicket logs in again
                        // with exactly these fields.
                        CurrentMemberDTO.F_Tenant_Login_ID = TenantId;
                        CurrentMemberDTO.F_Password = Password;
                    }
                    else
                    {
                        m_Ticket = ret;
                    }
                }
                else
                {
                    m_Ticket = ret;
                }
            }
            catch (Exception ex)
            {
                // Cleared so that no earlier ticket survives a login that threw. HandleException
                // decides the result, and the switch below is not reached.
                m_Ticket = null;

                return HandleException(ex);
            }

            // Maps the stored reply to a result. Each listed code has its own value, and null or
            // an empty reply means no ticket was issued.
            switch (m_Ticket)
            {
                case null:
                case "":
                    return DataLayerResult.NullTicket;

                // The service's parameter-error text, compared literally.
                case "参数不对":
                    return DataLayerResult.LoginParamsMissing;

                case "-12":
                    return DataLayerResult.MustUpdatePatch;

                case "-11":
                    return DataLayerResult.LicenseExpired;

                case "-10":
                    return DataLayerResult.TenantAccountExpired;

                case "-9":
                    return DataLayerResult.TenantNotExists;

                case "-7":
                    return DataLayerResult.PasswdWrong;

                case "-6":
                    return DataLayerResult.UserNotExists;

                case "-5":
                    return DataLayerResult.LoginSoftwareErr;

                case "-4":
                    return DataLayerResult.Disaccounted;

                // Any other short negative string counts as a failed login. With Length < 7, "-3"
                // or "-123" give NullTicket, while a seven-character value such as "-123456" and
                // any value not starting with '-' are taken as a ticket.
                default:
                    if (m_Ticket.StartsWith("-") && m_Ticket.Length < 7)
                    {
                        return DataLayerResult.NullTicket;
                    }
                    return DataLayerResult.Success;
            }
        }

        /// <summary>
        /// 得到服务器时间
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public DataLayerResult GetServerTime(out DateTime time)
        {
            try
            {
                // This call takes no ticket, so an empty reply is simply asked for again without
                // re-login. After two empty replies, time is set to the local clock and TimeOut is
                // returned, so callers must check the result before trusting time.
                string timeStr = m_WsAuth.GetServerTime();
                if (String.IsNullOrEmpty(timeStr))
                {
                    timeStr = m_WsAuth.GetServerTime();
                    if (String.IsNullOrEmpty(timeStr))
                    {
                        time = DateTime.Now;
                        return DataLayerResult.TimeOut;
                    }
                    else
                    {
                        // DateTime.Parse reads the text with the current culture. A format the
                        // local culture rejects throws FormatException, which HandleException
                        // turns into NoResult.
                        time = DateTime.Parse(timeStr);
                    }
                }
                else
                {
                    // Same culture-dependent parse as on the retry path.
                    time = DateTime.Parse(timeStr);
                }
            }
            catch (Exception ex)
            {
                // The out parameter must be assigned on every path, and the local clock is the
                // fallback value.
                time = DateTime.Now;
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 升级
        /// </summary>
        /// <param name="F_MemberName"></param>
        /// <param name="F_Password"></param>
        /// <returns></returns>
        public DataLayerResult AutoUpdate(string F_MemberName, string F_Password, byte[] Result, out string result)
        {
            // Stays null if the service call throws.
            result = null;
            try
            {
                // A first reply of "0" triggers one retry that must answer exactly "1". Any other
                // first reply counts as Success and reaches the caller unchanged through result.
                // Example: first "0", second "2" gives TimeOut with result "2".
                result = m_WsAuth.AutoUpdate(F_MemberName, F_Password, Result);
                if (result == "0")
                {
                    result = m_WsAuth.AutoUpdate(F_MemberName, F_Password, Result);
                    if (result != "1")
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获取ERP租户列表
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetTenantList(QueryTenantDTO dto, int intPageSize, int intPageIndex)
        {
            // Stays null only on the exception path, which returns before it is read.
            DataSet ds = null;
            try
            {
                // A null reply is treated as a lost session: the method logs in again and, if that
                // succeeds, asks once more.
                byte[] bt = m_WsAuth.GetTenantList(m_Ticket, dto, intPageSize, intPageIndex);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsAuth.GetTenantList(m_Ticket, dto, intPageSize, intPageIndex);
                }
                // Still null after the retry means TimeOut, and the counter is zeroed so no
                // earlier total lingers.
                if (bt == null)
                {
                    IntTenantCount = 0;
                    return DataLayerResult.TimeOut;
                }

                // The unpacked set holds the page rows in table 0 and the total in cell [0][0] of
                // table 1. For example, a 20-row page out of 57 tenants sets IntTenantCount to 57.
                // A reply without a second table, or a cell that is not a number, throws and comes
                // back as NoResult.
                ds = ZipUtils.UnZipbuffer(bt);

                IntTenantCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            // Copy gives the field its own tables and replaces the field's object, unlike the
            // methods that refill a kept object with Clear and Merge.
            DsTenant4Page = ds.Copy();
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获取单条ERP租户
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetTenantOne(Guid F_Tenant_ID)
        {
            DataSet ds = null;
            try
            {
                // Same null-reply retry as GetTenantList, without a count. The single tenant lands
                // in DsTenantOne only when the reply unpacks without error.
                byte[] bt = m_WsAuth.GetTenantOne(m_Ticket, F_Tenant_ID);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsAuth.GetTenantOne(m_Ticket, F_Tenant_ID);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsTenantOne = ds.Copy();
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获取所有租户列表（不带权限查询，一般用于授权软件）
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetTenantListAll()
        {
            DataSet ds = null;
            try
            {
                // Takes only the ticket. The full tenant list is copied into DsTenantListAll on
                // success.
                byte[] bt = m_WsAuth.GetTenantListAll(m_Ticket);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsAuth.GetTenantListAll(m_Ticket);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsTenantListAll = ds.Copy();
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 更新租户
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult UpdateTenant(TenantDTO dto)
        {
            try
            {
                // Here "-1" is the sentinel that triggers re-login. Any other reply, including
                // other codes, counts as Success and is kept in TenantManageError for the caller
                // to inspect.
                string result = m_WsAuth.UpdateTenant(m_Ticket, dto);
                if (result == "-1")
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    result = m_WsAuth.UpdateTenant(m_Ticket, dto);
                }
                if (result == "-1")
                {
                    return DataLayerResult.TimeOut;
                }
                TenantManageError = result;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 清空租户录入的数据
        /// </summary>
        /// <param name="F_Tenant_ID"></param>
        /// <returns></returns>
        public DataLayerResult EmptyTenantData(Guid F_Tenant_ID)
        {
            try
            {
                // Only "-1" counts as failure. Any other reply is discarded and the method returns
                // Success.
                string result = m_WsAuth.EmptyTenantData(m_Ticket, F_Tenant_ID);
                if (result == "-1")
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    result = m_WsAuth.EmptyTenantData(m_Ticket, F_Tenant_ID);
                }
                if (result == "-1")
                {
                    return DataLayerResult.TimeOut;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 删除租户，租户下所有数据都删除了
        /// </summary>
        /// <param name="F_Tenant_ID"></param>
        /// <returns></returns>
        public DataLayerResult DeleteTenant(Guid F_Tenant_ID)
        {
            try
            {
                // Same "-1" sentinel and single retry as EmptyTenantData. No cached tenant list is
                // updated, so DsTenant4Page and DsTenantListAll keep the deleted tenant until
                // refetched.
                string result = m_WsAuth.DeleteTenant(m_Ticket, F_Tenant_ID);
                if (result == "-1")
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    result = m_WsAuth.DeleteTenant(m_Ticket, F_Tenant_ID);
                }
                if (result == "-1")
                {
                    return DataLayerResult.TimeOut;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 取得我的实时数据
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetMyRealTimeData()
        {
            string strJson = "";
            try
            {
                // Sends the signed-in member's id as text. A reply of "-1" triggers re-login and
                // one retry, and "-1" again gives TimeOut.
                strJson = m_WsData.GetMyRealTimeData(m_Ticket, CurrentMemberDTO.F_Member_ID.ToString());
                if (strJson == "-1")
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    strJson = m_WsData.GetMyRealTimeData(m_Ticket, CurrentMemberDTO.F_Member_ID.ToString());
                    if (strJson == "-1")
                    {
                        return DataLayerResult.TimeOut;
                    }
                }

                // A null reply or malformed JSON throws here and becomes NoResult through
                // HandleException, leaving the previous MyRealTimeDataDTO in place.
                MyRealTimeDataDTO = (RealTimeDataDTO)JsonConvert.DeserializeObject(strJson, typeof(RealTimeDataDTO));

            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        #region 更新系统设置信息

        /// <summary>
        /// 更新系统设置信息
        /// </summary>
        /// <param name="dtSettings"></param>
        /// <returns></returns>
        public DataLayerResult UpdateSettings(DataTable dtSettings)
        {
            try
            {
                // Sends the table with the signed-in member's tenant id. The reply is read three
                // ways: 0 triggers re-login and a retry, -1 means NoPermissions, and any other
                // value means Success.
                int intUpdateResult = m_WsData.UpdateSettings(m_Ticket, dtSettings, CurrentMemberDTO.F_Tenant_ID.ToString());
                if (intUpdateResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intUpdateResult = m_WsData.UpdateSettings(m_Ticket, dtSettings, CurrentMemberDTO.F_Tenant_ID.ToString());
                    if (intUpdateResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intUpdateResult == -1)
                {
                    return DataLayerResult.NoPermissions;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// Cache for GetSettingList, replaced only by a successful fetch.
        /// </summary>
        public DataSet DsSettings = new DataSet();

        /// <summary>
        /// 获取系统设置列表
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetSettingList(bool userCache)
        {
            // With userCache true, the call is skipped when the cached first table has at least
            // one row. A cache with no tables or no rows always refetches. Pass false to force a
            // refresh, for example after UpdateSettings.
            if (userCache && DsSettings != null && DsSettings.Tables.Count > 0
            && DsSettings.Tables[0].Rows.Count > 0)
                return DataLayerResult.Success;

            try
            {
                byte[] bt = m_WsData.GetSettingList(m_Ticket);
                DataSet ds;

                //解密查询数据
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetSettingList(m_Ticket);
                    if (bt == null)
                    {
                        return DataLayerResult.TimeOut;
                    }
                    else
                    {
                        ds = ZipUtils.UnZipbuffer(bt);
                    }
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(bt);
                }

                // The unpacked set is assigned directly, without a copy.
                DsSettings = ds;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }
        #endregion

        /// <summary>
        /// 导入用户
        /// </summary>
        /// <param name="dtMembers"></param>
        /// <returns></returns>
        public DataLayerResult ImportMembers(DataTable dtMembers)
        {
            string strResult = "0";
            try
            {
                // Sends the table with the signed-in member's tenant id and login id. "0" is the
                // lost-session sentinel.
                strResult = m_WsAuth.ImportMembers(m_Ticket, dtMembers, CurrentMemberDTO.F_Tenant_ID.ToString(), CurrentMemberDTO.F_Login_ID);
                if (strResult == "0")
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    strResult = m_WsAuth.ImportMembers(m_Ticket, dtMembers, CurrentMemberDTO.F_Tenant_ID.ToString(), CurrentMemberDTO.F_Login_ID);
                    if (strResult == "0")
                    {
                        StrError = strResult;
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            // StrError receives the raw reply on every path that did not throw, so callers can
            // show the service's text. Only "1" is Success; every other string maps to
            // NoPermissions.
            StrError = strResult;
            if (strResult != "1")
            {
                return DataLayerResult.NoPermissions;
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 新增员工
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult InsertMember(MemberDTO dto)
        {
            int intInsertResult = 0;
            try
            {
                // Overwrites the caller's tenant, creator and modifier fields with the signed-in
                // member's values. Whatever the caller put there is ignored, and the caller's
                // object is changed.
                dto.F_Tenant_ID = CurrentMemberDTO.F_Tenant_ID;
                dto.F_Create_User_Account = CurrentMemberDTO.F_Member_ID.ToString();
                dto.F_Last_Modify_User_Account = CurrentMemberDTO.F_Member_ID.ToString();
                intInsertResult = m_WsAuth.InsertMember(m_Ticket, dto);
                if (intInsertResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intInsertResult = m_WsAuth.InsertMember(m_Ticket, dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            // Runs on the final code, after any retry. A 0 here means the retry also returned 0,
            // because a failed re-login has already returned.
            switch (intInsertResult)
            {
                case 1:
                    StrError = "新增用户成功";
                    break;
                case 0:
                    StrError = "登录用户失效";
                    break;
                case -1:
                    StrError = "新增用户失败";
                    break;
                case -2:
                    StrError = "该登录id已存在";
                    break;
                case -3:
                    StrError = "该手机已存在";
                    break;
                case -4:
                    StrError = "该邮箱已存在";
                    break;
                default:
                    StrError = "新增用户成功";
                    break;

            }
            // Only 1 returns Success. 0 maps to TimeOut, and every other code maps to
            // NoPermissions, with StrError carrying the text chosen above.
            if (intInsertResult == 0)
            {
                return DataLayerResult.TimeOut;
            }
            if (intInsertResult != 1)
            {
                return DataLayerResult.NoPermissions;
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 编辑员工
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult UpdateMember(MemberDTO dto)
        {
            int intUpdateResult = 0;
            try
            {
                // Like InsertMember, this fills tenant and modifier from the signed-in member. The
                // notification send type is also replaced with the signed-in member's value, so
                // the caller's value for it is not sent.
                dto.F_Tenant_ID = CurrentMemberDTO.F_Tenant_ID;
                dto.F_Last_Modify_User_Account = CurrentMemberDTO.F_Member_ID.ToString();
                dto.F_Notification_SendType = CurrentMemberDTO.F_Notification_SendType.ToString();
                intUpdateResult = m_WsAuth.UpdateMember(m_Ticket, dto);
                if (intUpdateResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intUpdateResult = m_WsAuth.UpdateMember(m_Ticket, dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            switch (intUpdateResult)
            {
                case 1:
                    StrError = "编辑用户成功";
                    break;
                case 0:
                    StrError = "登录用户失效";
                    break;
                case -1:
                    StrError = "编辑用户失败";
                    break;
                case -2:
                    StrError = "该登录id已存在";
                    break;
                case -3:
                    StrError = "该手机已存在";
                    break;
                case -4:
                    StrError = "该邮箱已存在";
                    break;
                default:
                    StrError = "编辑用户成功";
                    break;

            }
            if (intUpdateResult == 0)
            {
                return DataLayerResult.TimeOut;
            }
            if (intUpdateResult != 1)
            {
                return DataLayerResult.NoPermissions;
            }

            // When the edited member is the signed-in one, the cached profile is updated so later
            // reads of CurrentMemberDTO match what was saved. The password is not copied on this
            // path.
            if (CurrentMemberDTO.F_Member_ID == dto.F_Member_ID)
            {
                CurrentMemberDTO.F_NickName = dto.F_NickName;
                CurrentMemberDTO.F_Mail = dto.F_Mail;
                CurrentMemberDTO.F_Mobile = dto.F_Mobile;
                CurrentMemberDTO.F_Mail_Notification = dto.F_Mail_Notification;
                CurrentMemberDTO.F_No_Self_Notified = dto.F_No_Self_Notified;
                CurrentMemberDTO.F_Title = dto.F_Title;
                CurrentMemberDTO.F_Ali = dto.F_Ali;
                CurrentMemberDTO.F_MSN = dto.F_MSN;
                CurrentMemberDTO.F_QQ = dto.F_QQ;
                CurrentMemberDTO.F_Skype = dto.F_Skype;
                CurrentMemberDTO.F_Sina = dto.F_Sina;
                CurrentMemberDTO.F_Remark = dto.F_Remark;
                CurrentMemberDTO.F_Picture = dto.F_Picture;
                CurrentMemberDTO.F_Notification_SendType = dto.F_Notification_SendType;
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 删除员工
        /// </summary>
        /// <param name="F_Member_ID"></param>
        /// <returns></returns>
        public DataLayerResult DeleteMember(string F_Member_ID)
        {
            int intDeleteResult = 0;
            try
            {
                // 0 means lost session, 1 means Success, and anything else means NoPermissions. No
                // cached member list is updated, so DsMember keeps the deleted row until
                // refetched.
                intDeleteResult = m_WsAuth.DeleteMember(m_Ticket, F_Member_ID);
                if (intDeleteResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intDeleteResult = m_WsAuth.DeleteMember(m_Ticket, F_Member_ID);
                    if (intDeleteResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intDeleteResult != 1)
                {
                    return DataLayerResult.NoPermissions;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 锁定或者解锁账号
        /// </summary>
        /// <param name="F_Member_ID"></param>
        /// <param name="locked"></param>
        /// <returns></returns>
        public DataLayerResult LockMember(string F_Member_ID, bool locked)
        {
            int intLockResult = 0;
            try
            {
                // Same 0 / 1 / other mapping as DeleteMember. locked is passed through unchanged
                // for both directions.
                intLockResult = m_WsAuth.LockMember(m_Ticket, F_Member_ID, locked);
                if (intLockResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intLockResult = m_WsAuth.LockMember(m_Ticket, F_Member_ID, locked);
                    if (intLockResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intLockResult != 1)
                {
                    return DataLayerResult.NoPermissions;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 修改个人基本信息
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult ChangeMemberInfo(MemberDTO dto)
        {
            int intChangeResult = 0;
            try
            {
                // dto is sent as given. Unlike InsertMember and UpdateMember, no fields are filled
                // from the signed-in member first.
                intChangeResult = m_WsAuth.ChangeMemberInfo(m_Ticket, dto);
                if (intChangeResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intChangeResult = m_WsAuth.ChangeMemberInfo(m_Ticket, dto);
                    if (intChangeResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }

                // Codes other than -1, -3 and -4 get the success text here. Only 1 passes the
                // check below, so StrError alone does not tell success.
                switch (intChangeResult)
                {
                    case -1:
                        StrError = "修改个人信息失败！";
                        break;
                    case -3:
                        StrError = "该手机已存在";
                        break;
                    case -4:
                        StrError = "该邮箱已存在";
                        break;
                    default:
                        StrError = "个人信息修改成功！";
                        break;
                }

                if (intChangeResult != 1)
                {
                    return DataLayerResult.NoPermissions;
                }
                //写回缓存区
                CurrentMemberDTO.F_NickName = dto.F_NickName;
                CurrentMemberDTO.F_Mail = dto.F_Mail;
                CurrentMemberDTO.F_Mobile = dto.F_Mobile;
                CurrentMemberDTO.F_Mail_Notification = dto.F_Mail_Notification;
                CurrentMemberDTO.F_No_Self_Notified = dto.F_No_Self_Notified;
                // The password is cached as well, so GetAuthorizationTicket logs in again with the
                // new one. Otherwise a later re-login would send the old password.
                CurrentMemberDTO.F_Password = dto.F_Password;
                CurrentMemberDTO.F_Title = dto.F_Title;
                CurrentMemberDTO.F_Ali = dto.F_Ali;
                CurrentMemberDTO.F_MSN = dto.F_MSN;
                CurrentMemberDTO.F_QQ = dto.F_QQ;
                CurrentMemberDTO.F_Skype = dto.F_Skype;
                CurrentMemberDTO.F_Sina = dto.F_Sina;
                CurrentMemberDTO.F_Remark = dto.F_Remark;
                CurrentMemberDTO.F_Picture = dto.F_Picture;
                CurrentMemberDTO.F_Notification_SendType = dto.F_Notification_SendType;


            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }
        /// <summary>
        /// 转移员工
        /// </summary>
        /// <param name="F_Member_ID"></param>
        /// <param name="F_Department_ID"></param>
        /// <returns></returns>
        public DataLayerResult ChangeMemberDepartment(string F_Member_ID, string F_Department_ID)
        {
            int intChangeResult = 0;
            try
            {
                // Moves one member to another department. 0 triggers re-login; after the try, any
                // code other than 1 is NoPermissions.
                intChangeResult = m_WsAuth.ChangeMemberDepartment(m_Ticket, F_Member_ID, F_Department_ID);
                if (intChangeResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intChangeResult = m_WsAuth.ChangeMemberDepartment(m_Ticket, F_Member_ID, F_Department_ID);
                    if (intChangeResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            if (intChangeResult != 1)
            {
                return DataLayerResult.NoPermissions;
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获取用户列表
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetMemberList()
        {
            DataSet ds;
            try
            {
                // Calls the data service's GetMemberList2. DsMember is shared with both
                // GetMemberListAll overloads, so it holds whichever of the three ran last.
                byte[] bt = m_WsData.GetMemberList2(m_Ticket);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetMemberList2(m_Ticket);
                    if (bt == null)
                    {
                        return DataLayerResult.TimeOut;
                    }
                    ds = ZipUtils.UnZipbuffer(bt);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(bt);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            // Copy gives DsMember its own tables, separate from the local set.
            DsMember = ds.Copy();
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获取全校用户列表
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetMemberListAll()
        {
            DataSet ds;
            try
            {
                // Same pattern as GetMemberList, but through the data service's GetMemberListAll
                // with only the ticket.
                byte[] bt = m_WsData.GetMemberListAll(m_Ticket);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetMemberListAll(m_Ticket);
                    if (bt == null)
                    {
                        return DataLayerResult.TimeOut;
                    }
                    ds = ZipUtils.UnZipbuffer(bt);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(bt);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsMember = ds.Copy();
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 根据租户获取用户列表
        /// </summary>
        /// <param name="F_Tenant_ID">租户ID</param>
        /// <returns></returns>
        public DataLayerResult GetMemberListAll(string F_Tenant_ID)
        {
            DataSet ds;
            try
            {
                // Tenant-specific variant through the auth client. It also overwrites DsMember.
                byte[] bt = m_WsAuth.GetMemberListAll(m_Ticket, F_Tenant_ID);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsAuth.GetMemberListAll(m_Ticket, F_Tenant_ID);
                    if (bt == null)
                    {
                        return DataLayerResult.TimeOut;
                    }
                    ds = ZipUtils.UnZipbuffer(bt);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(bt);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsMember = ds.Copy();
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获取分页用户列表
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="intPageSize">每页记录数</param>
        /// <param name="intPageIndex">当前页**从0开始**</param>
        /// <returns></returns>
        public DataLayerResult GetMemberList(QueryMemberDTO dto, int intPageSize, int intPageIndex)
        {
            DataSet ds;
            try
            {
                // The tenant filter is forced to the signed-in member's tenant, overwriting
                // dto.TenantId. intPageIndex is zero-based according to the parameter note.
                dto.TenantId = CurrentMemberDTO.F_Tenant_ID.ToString();
                byte[] bt = m_WsAuth.GetMemberList(m_Ticket, dto, intPageSize, intPageIndex);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsAuth.GetMemberList(m_Ticket, dto, intPageSize, intPageIndex);
                }
                if (bt == null)
                {
                    IntMemberCount = 0;
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);

                // Example: a page of 10 rows out of 134 members sets IntMemberCount to 134.
                IntMemberCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            // Clear empties rows but keeps tables and the object itself, so code holding
            // DsMember4Page sees the new page after Merge. Tables missing from the new reply stay
            // in the set, empty.
            DsMember4Page.Clear();
            DsMember4Page.Merge(ds);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获取单条用户信息
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public DataLayerResult GetOneMember(string guid)
        {
            DataSet ds = null;
            try
            {
                // Fetches one member by id with the usual null-reply retry. The row is merged into
                // the kept DsOneMember.
                byte[] bt = m_WsAuth.GetOneMember(m_Ticket, guid);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsAuth.GetOneMember(m_Ticket, guid);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }
                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsOneMember.Clear();
            DsOneMember.Merge(ds);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获取组织机构，此函数更新后面解密
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetDepartmentList()
        {
            DataSet ds;
            try
            {
                // Fetches the whole department list with the usual null-reply retry, unpacking on
                // either branch.
                byte[] bt = m_WsData.GetDepartmentList(m_Ticket);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetDepartmentList(m_Ticket);
                    if (bt == null)
                    {
                        return DataLayerResult.TimeOut;
                    }
                    ds = ZipUtils.UnZipbuffer(bt);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(bt);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsDepartment = ds; // 不需要克隆, ds已被解密, 且网络调用后后续都没再操作它
            return DataLayerResult.Success;
        }

        public DataLayerResult InsertDepartment(DepartmentDTO dto)
        {
            int intResult = 0;
            try
            {
                // 0 triggers re-login and one retry. The checks after the try then handle a second
                // 0.
                intResult = m_WsData.InsertDepartment(m_Ticket, dto);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.InsertDepartment(m_Ticket, dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            // Mapping: 0 gives TimeOut, -1 gives NoResult, and -2 gives NoPermissions with
            // DepStrError set to the duplicate-name text. Any other value, including unknown
            // negatives, is Success.
            if (intResult == 0)
            {
                return DataLayerResult.TimeOut;
            }
            if (intResult == -1)
            {
                return DataLayerResult.NoResult;
            }
            if (intResult == -2)
            {
                DepStrError = "";
                DepStrError = "部门名称已存在";
                return DataLayerResult.NoPermissions;
            }
            return DataLayerResult.Success;
        }

        public DataLayerResult UpdateDepartment(DepartmentDTO dto)
        {
            try
            {
                int intResult = m_WsData.UpdateDepartment(m_Ticket, dto);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.UpdateDepartment(m_Ticket, dto);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                // For -2 this method returns NoResult rather than the NoPermissions of
                // InsertDepartment. Callers that need to recognise a duplicate name must read
                // DepStrError.
                if (intResult == -2)
                {
                    DepStrError = "";
                    DepStrError = "部门名称已存在";
                    return DataLayerResult.NoResult;
                }
                if (intResult == -1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        public DataLayerResult DeleteDepartment(string F_Department_ID)
        {
            try
            {
                // Only -1 maps to NoResult. Any value other than 0 and -1 is Success.
                int intResult = m_WsData.DeleteDepartment(m_Ticket, F_Department_ID);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.DeleteDepartment(m_Ticket, F_Department_ID);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult == -1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        public DataLayerResult MoveDepartment(string F_Department_ID, string OldParent, string NewParent, Int32 NewOrder)
        {
            try
            {
                // Sends the department, its old and new parent ids and the new order position. The
                // result mapping matches DeleteDepartment.
                int intResult = m_WsData.MoveDepartment(m_Ticket, F_Department_ID, OldParent, NewParent, NewOrder);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.MoveDepartment(m_Ticket, F_Department_ID, OldParent, NewParent, NewOrder);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult == -1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 取得项目类/配件信息
        /// </summary>
        /// <param name="F_Project_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetProjectTreeList(string F_Project_ID)
        {
            DataSet ds;
            try
            {
                // Fetches the whole tree of one project with the usual null-reply retry.
                byte[] bt = m_WsData.GetProjectTreeList(m_Ticket, F_Project_ID);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetProjectTreeList(m_Ticket, F_Project_ID);
                    if (bt == null)
                    {
                        return DataLayerResult.TimeOut;
                    }
                    ds = ZipUtils.UnZipbuffer(bt);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(bt);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            DsProjectTree = ds; // 不需要克隆, ds已被解密, 且网络调用后后续都没再操作它
            return DataLayerResult.Success;
        }

        public DataLayerResult UpdateProjectTreePrice(string F_ProjectTree_ID, string _F_Project_ID)
        {
            try
            {
                // Same 0 / -1 mapping as the department calls. Every other value is Success.
                int intResult = m_WsData.UpdateProjectTreePrice(m_Ticket, F_ProjectTree_ID, _F_Project_ID);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.UpdateProjectTreePrice(m_Ticket, F_ProjectTree_ID, _F_Project_ID);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult == -1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 取得项目类/配件下级树信息
        /// </summary>
        /// <param name="F_Project_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetProjectTreeSubList(string F_Project_ID, string F_ProjectTree_ID, bool includeParent)
        {
            DataSet ds;
            try
            {
                // includeParent is passed through as given. The unpacked reply becomes
                // DsProjectSubTree without copying.
                byte[] bt = m_WsData.GetProjectTreeSubList(m_Ticket, F_Project_ID, F_ProjectTree_ID, includeParent);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetProjectTreeSubList(m_Ticket, F_Project_ID, F_ProjectTree_ID, includeParent);
                    if (bt == null)
                    {
                        return DataLayerResult.TimeOut;
                    }
                    ds = ZipUtils.UnZipbuffer(bt); // ds不需要返回, 直接赋过去就行了
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(bt);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            DsProjectSubTree = ds; // 不需要克隆, ds已被解密, 且网络调用后后续都没再操作它
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 新增ProjectTree
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult InsertProjectTree(ProjectTreeDTO dto)
        {
            try
            {
                // The signed-in member's notification send type goes along as a string. It is
                // computed once, so the retry sends the same value.
                string sendType = CurrentMemberDTO.F_Notification_SendType.ToString();
                int intResult = m_WsData.InsertProjectTree(m_Ticket, dto, sendType);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.InsertProjectTree(m_Ticket, dto, sendType);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult == -1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 更新ProjectTree(文件夹)
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult UpdateProjectTree(ProjectTreeDTO dto)
        {
            try
            {
                string sendType = CurrentMemberDTO.F_Notification_SendType.ToString();
                // Same send-type handling and 0 / -1 mapping as InsertProjectTree.
                int intResult = m_WsData.UpdateProjectTree(m_Ticket, dto, sendType);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.UpdateProjectTree(m_Ticket, dto, sendType);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult == -1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 根据F_ProjectTree_ID删除ProjectTree
        /// </summary>
        /// <param name="F_ProjectTree_ID"></param>
        /// <returns></returns>
        public DataLayerResult DeleteProjectTree(string F_ProjectTree_ID)
        {
            try
            {
                string sendType = CurrentMemberDTO.F_Notification_SendType.ToString();
                // Deletes one node by id, with the notification send type taken from the signed-in
                // member.
                int intResult = m_WsData.DeleteProjectTree(m_Ticket, F_ProjectTree_ID, sendType);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.DeleteProjectTree(m_Ticket, F_ProjectTree_ID, sendType);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult == -1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }
        public DataLayerResult MoveProjectTree(string F_ProjectTree_ID, string OldParent, string NewParent, Int32 NewOrder, string F_Project_ID)
        {
            try
            {
                // Sends the node, old and new parent, new order and project id. 0 triggers
                // re-login, and -1 after that is NoResult.
                int intResult = m_WsData.MoveProjectTree(m_Ticket, F_ProjectTree_ID, OldParent, NewParent, NewOrder, F_Project_ID);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.MoveProjectTree(m_Ticket, F_ProjectTree_ID, OldParent, NewParent, NewOrder, F_Project_ID);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult == -1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }
        /// <summary>
        /// 取得ProjectTreeAssign信息
        /// </summary>
        /// <param name="F_Project_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetProjectTreeAssignList(string F_Project_ID)
        {
            DataSet ds;
            try
            {
                // Fetches the assignment rows of one project. The unpacked set becomes
                // DsProjectTreeAssign without copying.
                byte[] bt = m_WsData.GetProjectTreeAssignList(m_Ticket, F_Project_ID);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetProjectTreeAssignList(m_Ticket, F_Project_ID);
                    if (bt == null)
                    {
                        return DataLayerResult.TimeOut;
                    }
                    ds = ZipUtils.UnZipbuffer(bt);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(bt);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            DsProjectTreeAssign = ds; // 不需要克隆, ds已被解密, 且网络调用后后续都没再操作它
            return DataLayerResult.Success;
        }

        public DataLayerResult UpdateProjectTreeAssignExecutor(ProjectTreeAssignDTO[] dtoArray, string executorStr)
        {
            try
            {
                string sendType = CurrentMemberDTO.F_Notification_SendType.ToString();
                // The whole array and executor string go in one call, so the retry after re-login
                // resends all of them together.
                int intResult = m_WsData.UpdateProjectTreeAssignExecutors(m_Ticket, dtoArray, executorStr, sendType);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.UpdateProjectTreeAssignExecutors(m_Ticket, dtoArray, executorStr, sendType);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult == -1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        public DataLayerResult UpdateProjectTreeAssignPlanFinishTime(ProjectTreeAssignDTO[] dtoList)
        {
            try
            {
                // Sends the array of assignments in a single call. -1 maps to NoResult and other
                // non-zero values to Success.
                int intResult = m_WsData.UpdateProjectTreeAssignPlanFinishTime(m_Ticket, dtoList);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.UpdateProjectTreeAssignPlanFinishTime(m_Ticket, dtoList);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult == -1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        public DataLayerResult UpdateProjectTreeAssignRemark(ProjectTreeAssignDTO dto)
        {
            try
            {
                // Updates one assignment's remark, with the same 0 / -1 mapping as the other
                // assignment updates.
                int intResult = m_WsData.UpdateProjectTreeAssignRemark(m_Ticket, dto);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.UpdateProjectTreeAssignRemark(m_Ticket, dto);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult == -1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 取得项目主档List
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult GetProjectsList(QueryProjectsDTO dto, int intPageSize, int intPageIndex)
        {
            DataSet ds = null;
            try
            {
                // Member id and role are overwritten with the signed-in member's values before the
                // call.
                dto.F_Member_ID = CurrentMemberDTO.F_Member_ID.ToString();
                dto.F_Role = CurrentMemberDTO.F_Role;
                byte[] bt = m_WsData.GetProjectsList(m_Ticket, dto, intPageSize, intPageIndex);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetProjectsList(m_Ticket, dto, intPageSize, intPageIndex);
                }
                if (bt == null)
                {
                    IntProjectsCount = 0;
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);

                // The total becomes the base that GetProjectsListCount compares against.
                IntProjectsCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            // Reset, unlike Clear, also drops tables, relations and constraints. The refilled set
            // therefore takes the schema of the new reply exactly, while the object stays the
            // same.
            DsProjects4Page.Reset();
            DsProjects4Page.Merge(ds);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 取得项目主档获取新增数
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult GetProjectsListCount(QueryProjectsDTO dto)
        {
            try
            {
                dto.F_Member_ID = CurrentMemberDTO.F_Member_ID.ToString();
                dto.F_Role = CurrentMemberDTO.F_Role;
                // No re-login and no retry here. The difference is meaningful only when
                // GetProjectsList ran before with the same filter: 25 listed followed by a count
                // of 27 gives IntNewProjectsCount 2.
                int intCount = m_WsData.GetProjectsListCount(m_Ticket, dto);
                IntNewProjectsCount = intCount - IntProjectsCount;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获取单一项目
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public DataLayerResult GetOneProject(string guid)
        {
            DataSet ds = null;
            try
            {
                // Fetches one project by id. The reply is copied into DsOneProject only after it
                // unpacks.
                byte[] bt = m_WsData.GetOneProject(m_Ticket, guid);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetOneProject(m_Ticket, guid);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            DsOneProject = ds.Copy();
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 新增项目主档
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult InsertProjects(ProjectsDTO dto)
        {
            int  intInsertResult = 0;
            try
            {
                // Creator and modifier are overwritten with the signed-in member's id.
                dto.F_Create_User_Account = CurrentMemberDTO.F_Member_ID.ToString();
                dto.F_Last_Modify_User_Account = CurrentMemberDTO.F_Member_ID.ToString();
                intInsertResult = m_WsData.InsertProjects(m_Ticket, dto);
                if (intInsertResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intInsertResult = m_WsData.InsertProjects(m_Ticket, dto);
                    if (intInsertResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            // Codes without a case, such as -2, leave StrError as it was, so it may still hold the
            // text of an earlier call.
            switch (intInsertResult)
            {
                case 1:
                    StrError = "新增" + CommonDefine.project_Title + "成功！";
                    break;
                case -1:
                    StrError = "新增" + CommonDefine.project_Title + "失败！";
                    break;
                case -3:
                    StrError = "该" + CommonDefine.project_Title + "已存在！";
                    break;
                case -4:
                    StrError = "合同编号已存在！";
                    break;
                case -5:
                    StrError = "回收站已存在该" + CommonDefine.project_Title;
                    break;
            }
            // Anything but 1 returns NoResult. A 0 cannot reach this point, because the retry path
            // returns TimeOut itself.
            if (intInsertResult != 1)
            {
                return DataLayerResult.NoResult;
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 编辑项目(文件夹与BOM共用)
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult UpdateProjects(ProjectsDTO dto)
        {
            int intUpdateResult = 0;
            try
            {
                // The modifier is set to the signed-in member, and the notification send type is
                // taken from that member.
                dto.F_Last_Modify_User_Account = CurrentMemberDTO.F_Member_ID.ToString();
                string sendtype = CurrentMemberDTO.F_Notification_SendType.ToString();
                intUpdateResult = m_WsData.UpdateProjects(m_Ticket, dto, sendtype);
                if (intUpdateResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intUpdateResult = m_WsData.UpdateProjects(m_Ticket, dto, sendtype);
                    if (intUpdateResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            // Same message mapping as InsertProjects, but without a -5 case.
            switch (intUpdateResult)
            {
                case 1:
                    StrError = "编辑" + CommonDefine.project_Title + "成功！";
                    break;
                case -1:
                    StrError = "编辑" + CommonDefine.project_Title + "失败！";
                    break;
                case -3:
                    StrError = "该" + CommonDefine.project_Title + "名称已存在！";
                    break;
                case -4:
                    StrError = "合同编号已存在！";
                    break;

            }
            if (intUpdateResult != 1)
            {
                return DataLayerResult.NoResult;
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 移动项目到回收站/还原项目(多条)
        /// </summary>
        /// <param name="F_Project_IDs">本次处理的数据ID</param>
        /// <param name="F_Names">本次处理的项目名备用</param>
        /// <param name="dto">Like查询条件 注意自己维护</param>
        /// <param name="F_Status">"删除"或者"还原"</param>
        /// <returns></returns>
        public DataLayerResult DeleteOrRestoreProjectsRecycleBin(string F_Project_IDs, string F_Names, QueryProjectsDTO dto, string F_Status)
        {
            try
            {
                // F_Status chooses deleting or restoring, per the parameter note. Replies are
                // strings: "0" means lost session, "1" means Success, and anything else means
                // NoResult.
                string strResult = m_WsData.DeleteOrRestoreProjectsRecycleBin(m_Ticket, F_Project_IDs, F_Names, dto, F_Status);
                if (strResult == "0")
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    strResult = m_WsData.DeleteOrRestoreProjectsRecycleBin(m_Ticket, F_Project_IDs, F_Names, dto, F_Status);
                    if (strResult == "0")
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (strResult != "1")
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        public DataLayerResult DeleteProjects(string F_Project_IDs, string F_Names, QueryProjectsDTO dto)
        {
            try
            {
                // Same string replies as DeleteOrRestoreProjectsRecycleBin. The caller's dto goes
                // along unchanged.
                string strResult = m_WsData.DeleteProjects(m_Ticket, F_Project_IDs, F_Names, dto);
                if (strResult == "0")
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    strResult = m_WsData.DeleteProjects(m_Ticket, F_Project_IDs, F_Names, dto);
                    if (strResult == "0")
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (strResult != "1")
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 根据F_Project_ID获取项目名称
        /// </summary>
        /// <param name="F_Project_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetProjectName(string F_Project_ID)
        {
            string strProjectName;
            try
            {
                // "0" is the sentinel. After the retry, any reply other than "0" is taken as the
                // name and stored in ProjectName.
                strProjectName = m_WsData.GetProjectName(m_Ticket, F_Project_ID);
                if (strProjectName == "0")
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    strProjectName = m_WsData.GetProjectName(m_Ticket, F_Project_ID);
                    if (strProjectName == "0")
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (strProjectName == "0")
                {
                    return DataLayerResult.NoResult;
                }
                ProjectName = strProjectName;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 复制项目
        /// </summary>
        /// <param name="F_Project_ID">要复制的项目ID</param>
        /// <param name="F_Name">新项目名</param>
        /// <param name="copyInf">是否复制项目综合信息</param>
        /// <param name="currentUser">当前用户</param>
        /// <returns></returns>
        public DataLayerResult CopyProject(string F_Project_ID, string F_Name, string copyInf, string currentUser)
        {
            try
            {
                // copyInf and currentUser are passed as given, and only "1" is Success.
                string strResult = m_WsData.CopyProject(m_Ticket, F_Project_ID, F_Name, copyInf, currentUser);
                if (strResult == "0")
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    strResult = m_WsData.CopyProject(m_Ticket, F_Project_ID, F_Name, copyInf, currentUser);
                    if (strResult == "0")
                    {
                        return DataLayerResult.TimeOut;
                    }
                }

                if (strResult != "1")
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 改变项目状态
        /// </summary>
        /// <param name="F_Project_ID"></param>
        /// <param name="F_Status"></param>
        /// <returns></returns>
        public DataLayerResult ChangeProjectsStatus(string F_Project_ID, int F_Status)
        {
            try
            {
                // The status is sent as an integer. 0 triggers re-login, and any final code other
                // than 1 is NoPermissions.
                int intResult = m_WsData.ChangeProjectsStatus(m_Ticket, F_Project_ID, F_Status);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.ChangeProjectsStatus(m_Ticket, F_Project_ID, F_Status);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult != 1)
                {
                    return DataLayerResult.NoPermissions;
                }

            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 新增项目主档待办日志
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult InsertProjectsTrack(TrackDTO dto)
        {
            try
            {
                // Tenant and member on dto are overwritten with the signed-in member's values
                // before sending.
                dto.F_Tenant_ID = CurrentMemberDTO.F_Tenant_ID;
                dto.F_Member_ID = CurrentMemberDTO.F_Member_ID;
                int intResult = m_WsData.InsertProjectsTrack(m_Ticket, dto);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.InsertProjectsTrack(m_Ticket, dto);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult != 1)
                {
                    return DataLayerResult.NoPermissions;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 删除我的待办日志
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult DeleteProjectsTrack(TrackDTO dto)
        {
            try
            {
                // Same overwriting of tenant and member as InsertProjectsTrack, then the 0 / 1 /
                // other mapping.
                dto.F_Tenant_ID = CurrentMemberDTO.F_Tenant_ID;
                dto.F_Member_ID = CurrentMemberDTO.F_Member_ID;
                int intResult = m_WsData.DeleteProjectsTrack(m_Ticket, dto);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.DeleteProjectsTrack(m_Ticket, dto);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult != 1)
                {
                    return DataLayerResult.NoPermissions;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获取任务委派人列表
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetTaskAssignerList()
        {
            DataSet ds = null;
            try
            {
                // Fetches the assigner list with only the ticket. The rows are merged into the
                // kept DsTaskAssigner.
                byte[] bt = m_WsData.GetTaskAssignerList(m_Ticket);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetTaskAssignerList(m_Ticket);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            DsTaskAssigner.Clear();
            DsTaskAssigner.Merge(ds);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获取任务列表
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetTaskList(QueryTaskDTO dto, int intPageSize, int intPageIndex)
        {
            DataSet ds = null;
            try
            {
                // Role and member id are forced from the signed-in member before the call.
                dto.F_Role = CurrentMemberDTO.F_Role;
                dto.MemberID = CurrentMemberDTO.F_Member_ID.ToString();

                byte[] bt = m_WsData.GetTaskList(m_Ticket, dto, intPageSize, intPageIndex);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetTaskList(m_Ticket, dto, intPageSize, intPageIndex);
                }
                if (bt == null)
                {
                    IntTaskCount = 0;
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);

                IntTaskCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            DsTask4Page.Clear();
            // Only the first table is merged, so DsTask4Page never receives the count table; read
            // IntTaskCount for the total.
            DsTask4Page.Merge(ds.Tables[0]);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 统计新的任务数
        /// </summary>        
        /// <returns></returns>
        public DataLayerResult GetTaskListCount(QueryTaskDTO dto)
        {
            try
            {
                dto.F_Role = CurrentMemberDTO.F_Role;
                dto.MemberID = CurrentMemberDTO.F_Member_ID.ToString();
                // No retry here. Example: 8 tasks listed earlier and a count of 11 now sets
                // IntNewTaskCount to 3.
                int intCount = m_WsData.GetTaskListCount(m_Ticket, dto);
                IntNewTaskCount = intCount - IntTaskCount;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 从客户端主动检测Xml文件, 并导入Bom配置文件
        /// </summary>
        /// <param name="dsBoms"></param>
        /// <returns></returns>
        public DataLayerResult ImportBoms(DataSet dsBoms)
        {
            string strResult = "0";
            try
            {
                // Requires a T_Projects table with at least one row. A missing table or row throws
                // and comes back as NoResult. The first row's submitter, tenant and audit columns
                // are overwritten in the caller's DataSet before packing.
                DataRow row = dsBoms.Tables["T_Projects"].Rows[0];
                row["F_Submit"] = CurrentMemberDTO.F_Member_ID.ToString();
                row["F_Tenant_ID"] = CurrentMemberDTO.F_Tenant_ID.ToString();
                row["F_Create_User_Account"] = CurrentMemberDTO.F_Member_ID.ToString();
                row["F_Last_Modify_User_Account"] = CurrentMemberDTO.F_Member_ID.ToString();

                // Packed once, so the retry sends the same bytes.
                byte[] bt = ZipUtils.Zipbuffer(dsBoms);
                strResult = m_WsData.ImportBoms(m_Ticket, bt);
                if (strResult == "0")
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    strResult = m_WsData.ImportBoms(m_Ticket, bt);
                    if (strResult == "0")
                    {
                        StrError = strResult;
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            // Holds the raw reply. Only "1" is Success, and any other string is NoPermissions.
            StrError = strResult;
            if (strResult != "1")
            {
                return DataLayerResult.NoPermissions;
            }

            return DataLayerResult.Success;
        }

        public DataLayerResult ImportBoms2(DataSet dsBoms, string receiveUsers)
        {
            string strResult = "0";
            try
            {
                // Same row stamping and packing as ImportBoms. receiveUsers is passed through to
                // the service.
                DataRow row = dsBoms.Tables["T_Projects"].Rows[0];
                row["F_Submit"] = CurrentMemberDTO.F_Member_ID.ToString();
                row["F_Tenant_ID"] = CurrentMemberDTO.F_Tenant_ID.ToString();
                row["F_Create_User_Account"] = CurrentMemberDTO.F_Member_ID.ToString();
                row["F_Last_Modify_User_Account"] = CurrentMemberDTO.F_Member_ID.ToString();

                byte[] bt = ZipUtils.Zipbuffer(dsBoms);
                strResult = m_WsData.ImportBoms2(m_Ticket, bt, receiveUsers);
                if (strResult == "0")
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    strResult = m_WsData.ImportBoms2(m_Ticket, bt, receiveUsers);
                    if (strResult == "0")
                    {
                        StrError = strResult;
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            StrError = strResult;
            if (strResult != "1")
            {
                return DataLayerResult.NoPermissions;
            }

            return DataLayerResult.Success;
        }


        /// <summary>
        /// 取得版本列表(一个总成下所有版本)
        /// </summary>
        /// <param name="F_Project_ID"></param>
        /// <param name="F_ProjectTree_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetProjectTreeBomOneAllVersion(string F_Project_ID, string F_ProjectTree_ID)
        {
            DataSet ds = null;
            try
            {
                // Fetches every version of one tree node. The result is merged into the kept
                // DsBomOneAllVersion.
                byte[] bt = m_WsData.GetProjectTreeBomOneAllVersion(m_Ticket, F_Project_ID, F_ProjectTree_ID);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetProjectTreeBomOneAllVersion(m_Ticket, F_Project_ID, F_ProjectTree_ID);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            DsBomOneAllVersion.Clear();
            DsBomOneAllVersion.Merge(ds);
            return DataLayerResult.Success;
        }
        /// <summary>
        /// 获取一个项目一个来源下的版本数
        /// </summary>
        /// <param name="F_Project_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetProjectTreeVersionCount(string F_Project_ID)
        {
            DataSet ds = null;
            try
            {
                // Fetches per-node version counts for a project, with the usual null-reply retry
                // and Clear-and-Merge refill.
                byte[] bt = m_WsData.GetProjectTreeVersionCount(m_Ticket, F_Project_ID);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetProjectTreeVersionCount(m_Ticket, F_Project_ID);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            DsProjectTreeVersionCount.Clear();
            DsProjectTreeVersionCount.Merge(ds);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获取配件列表(当前BOM的所有配件)
        /// </summary>
        /// <param name="F_Project_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetProjectTreeBomCurrentVersion(string F_Project_ID)
        {
            DataSet ds = null;
            try
            {
                // Fetches the current-version BOM rows of a project into DsBomCurrentVersion.
                byte[] bt = m_WsData.GetProjectTreeBomCurrentVersion(m_Ticket, F_Project_ID);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetProjectTreeBomCurrentVersion(m_Ticket, F_Project_ID);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            DsBomCurrentVersion.Clear();
            DsBomCurrentVersion.Merge(ds);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 取得项目详细采购计划信息
        /// </summary>
        /// <param name="F_Project_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetProjectPurchasePlan(string F_Project_ID)
        {
            DataSet ds = null;
            try
            {
                // Fetches the purchase plan of one project and merges it into
                // DsProjectPurchasePlan.
                byte[] bt = m_WsData.GetProjectPurchasePlan(m_Ticket, F_Project_ID);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetProjectPurchasePlan(m_Ticket, F_Project_ID);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            DsProjectPurchasePlan.Clear();
            DsProjectPurchasePlan.Merge(ds);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 生成采购计划
        /// </summary>
        /// <param name="dsBoms"></param>
        /// <returns></returns>
        public DataLayerResult InsertPurchasePlanDataSet(DataSet dsBoms)
        {
            int intResult = 0;
            try
            {
                // Packs the caller's set once for both attempts. Any final code other than 1 is
                // NoPermissions.
                byte[] bt = ZipUtils.Zipbuffer(dsBoms);
                intResult = m_WsData.InsertPurchasePlanDataSet(m_Ticket, bt);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.InsertPurchasePlanDataSet(m_Ticket, bt);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            if (intResult != 1)
            {
                return DataLayerResult.NoPermissions;
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 生成询价单  注意方法结构
        /// </summary>
        /// <param name="dsBoms"></param>
        public DataLayerResult InsertInquiryDataSet(DataSet dsBoms)
        {
            string strResult = "0";
            try
            {
                byte[] bt = ZipUtils.Zipbuffer(dsBoms);
                // The string reply is read three ways: "0" means lost session, "-1" means
                // NoPermissions, and anything else is the new inquiry's id.
                strResult = m_WsData.InsertInquiryDataSet(m_Ticket, bt);
                if (strResult == "0")
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    strResult = m_WsData.InsertInquiryDataSet(m_Ticket, bt);
                    if (strResult == "0")
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            if (strResult == "-1")
            {
                return DataLayerResult.NoPermissions;
            }
            // Any reply other than "0" or "-1", even an empty string, becomes the new id.
            NewInquiryID = strResult;

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 生成询价单并记录项目信息
        /// </summary>
        /// <param name="dsBoms"></param>
        public DataLayerResult InsertInquiryDataSetAndJournals(DataSet dsBoms,string projectIDs)
        {
            string strResult = "0";
            try
            {
                byte[] bt = ZipUtils.Zipbuffer(dsBoms);
                // Same reply reading as InsertInquiryDataSet. projectIDs is passed as given.
                strResult = m_WsData.InsertInquiryDataSetAndJournals(m_Ticket, bt, projectIDs);
                if (strResult == "0")
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    strResult = m_WsData.InsertInquiryDataSetAndJournals(m_Ticket, bt, projectIDs);
                    if (strResult == "0")
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            if (strResult == "-1")
            {
                return DataLayerResult.NoPermissions;
            }
            NewInquiryID = strResult;

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 记录订单相关的项目信息
        /// </summary>
        /// <param name="projectIDs"></param>
        /// <param name="orderId"></param>
        public DataLayerResult InsertOrderJournals(string projectIDs, int orderId)
        {
            string strResult = "0";
            try
            { 
                // The reply is not kept. Only "-1" fails, so any other non-"0" string is Success.
                strResult = m_WsData.InsertOrderJournals(m_Ticket,projectIDs, orderId);
                if (strResult == "0")
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    strResult = m_WsData.InsertOrderJournals(m_Ticket, projectIDs, orderId);
                    if (strResult == "0")
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            if (strResult == "-1")
            {
                return DataLayerResult.NoPermissions;
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 取得单个询价单
        /// </summary>
        /// <param name="F_Inquiry_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetOneInquiry(string F_Inquiry_ID)
        {
            DataSet ds = null;
            try
            {
                // Fetches one inquiry by id and merges it into DsOneInquiry.
                byte[] bt = m_WsData.GetOneInquiry(m_Ticket, F_Inquiry_ID);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetOneInquiry(m_Ticket, F_Inquiry_ID);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }
                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            DsOneInquiry.Clear();
            DsOneInquiry.Merge(ds);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 取得询价单列表
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetInquiry(QueryInquiryDTO dto, int intPageSize, int intPage)
        {
            DataSet ds = null;
            try
            {
                // Unlike the member and project lists, dto is sent as given, with no fields filled
                // from the signed-in member.
                byte[] bt = m_WsData.GetInquiryList(m_Ticket, dto, intPageSize, intPage);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetInquiryList(m_Ticket, dto, intPageSize, intPage);
                }
                if (bt == null)
                {
                    IntInquiryCount = 0;
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);

                IntInquiryCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            DsInquiry.Clear();
            DsInquiry.Merge(ds);
            return DataLayerResult.Success;
        }



        /// <summary>
        /// 取得询价历史
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetInquirySubmitList()
        {
            DataSet ds = null;
            try
            {
                // Takes only the ticket. The history is merged into the kept DsInquirySubmit.
                byte[] bt = m_WsData.GetInquirySubmitList(m_Ticket);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetInquirySubmitList(m_Ticket);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            DsInquirySubmit.Clear();
            DsInquirySubmit.Merge(ds);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 取得项目类/配件成员信息
        /// </summary>
        /// <param name="F_Project_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetProjectTreeListMember(string F_Project_ID)
        {
            DataSet ds = null;
            try
            {
                // Fetches member rows of a project's tree and merges them into
                // DsProjectTreeMember.
                byte[] bt = m_WsData.GetProjectTreeListMember(m_Ticket, F_Project_ID);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetProjectTreeListMember(m_Ticket, F_Project_ID);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            DsProjectTreeMember.Clear();
            DsProjectTreeMember.Merge(ds);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 设定当前项目版本
        /// </summary>
        /// <param name="F_Project_ID"></param>
        /// <param name="F_ProjectTree_ID"></param>
        /// <param name="F_Project_Tree_BOMs_ID"></param>
        /// <returns></returns>
        public DataLayerResult SetProjectTreeVersionCurrent(string F_Project_ID
            , string F_ProjectTree_ID, string F_Project_Tree_BOMs_ID)
        {
            try
            {
                string sendType = CurrentMemberDTO.F_Notification_SendType.ToString();
                // Sends the node and chosen BOM version with the notification send type. Any final
                // code other than 1 is NoResult.
                int intResult = m_WsData.SetProjectTreeVersionCurrent(m_Ticket, F_Project_ID, F_ProjectTree_ID, F_Project_Tree_BOMs_ID, sendType);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.SetProjectTreeVersionCurrent(m_Ticket, F_Project_ID, F_ProjectTree_ID, F_Project_Tree_BOMs_ID, sendType);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult != 1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 设定子配件的项目版本
        /// </summary>
        /// <param name="F_Project_ID"></param>
        /// <param name="F_ProjectTree_ID"></param>
        /// <param name="F_Project_Tree_BOMs_ID"></param>
        /// <param name="F_Submit_From">F_Source</param>
        /// <param name="type">接口用</param>
        /// <returns></returns>
        public DataLayerResult SetProjectTreeVersionSubCurrent(string F_Project_ID
            , string F_ProjectTree_ID, string F_Project_Tree_BOMs_ID, string F_Submit_From, string type)
        {
            try
            {
                string F_Notification_SendType = CurrentMemberDTO.F_Notification_SendType.ToString();
                // F_Submit_From and type are passed as given, along with the signed-in member's
                // notification send type.
                int intResult = m_WsData.SetProjectTreeVersionSubCurrent(m_Ticket, F_Project_ID, F_ProjectTree_ID, F_Project_Tree_BOMs_ID, F_Submit_From, type, F_Notification_SendType);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.SetProjectTreeVersionSubCurrent(m_Ticket, F_Project_ID, F_ProjectTree_ID, F_Project_Tree_BOMs_ID, F_Submit_From, type, F_Notification_SendType);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult != 1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        ///  批准项目版本信息
        /// </summary>
        /// <param name="F_Project_ID"></param>
        /// <param name="F_ProjectTree_ID"></param>
        /// <returns></returns>
        public DataLayerResult SetProjectTreeVersionApproved(string F_Project_ID
            , string F_ProjectTree_ID, bool Ischeck, string F_ParentID, bool IsRoot, bool IsSendMsg)
        {
            try
            {
                // The signed-in member is sent as the approver. The flags are passed unchanged to
                // both attempts.
                string F_Approval = CurrentMemberDTO.F_Member_ID.ToString();
                string F_Notification_SendType = CurrentMemberDTO.F_Notification_SendType.ToString();
                int intResult = m_WsData.SetProjectTreeVersionApproved(m_Ticket, F_Project_ID, F_ProjectTree_ID, F_Approval, Ischeck, F_ParentID, IsRoot, IsSendMsg, F_Notification_SendType);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.SetProjectTreeVersionApproved(m_Ticket, F_Project_ID, F_ProjectTree_ID, F_Approval, Ischeck, F_ParentID, IsRoot, IsSendMsg, F_Notification_SendType);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult != 1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获取项目成员列表
        /// </summary>
        /// <param name="F_Project_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetProjectMemberList(string F_Project_ID)
        {
            DataSet ds = null;
            try
            {
                // Fetches the project's members into the kept DsProjectMember.
                byte[] bt = m_WsData.GetProjectMemberList(m_Ticket, F_Project_ID);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetProjectMemberList(m_Ticket, F_Project_ID);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            DsProjectMember.Clear();
            DsProjectMember.Merge(ds);
            return DataLayerResult.Success;
        }
        /// <summary>
        /// 新增项目成员
        /// </summary>
        /// <param name="dtos"></param>
        /// <returns></returns>
        public DataLayerResult InsertProjectMember(ProjectMemberDTO[] dtos)
        {
            try
            {
                // Sends all members in one call. -1 maps to NoResult, and any other non-zero value
                // is Success.
                int intResult = m_WsData.InsertProjectMember(m_Ticket, dtos);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.InsertProjectMember(m_Ticket, dtos);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult == -1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 新增项目成员（列表）
        /// </summary>
        /// <param name="dtos"></param>
        /// <returns></returns>
        public DataLayerResult InsertProjectMember2(ProjectMemberDTO[] dtos)
        {
            try
            {
                // Same call shape and mapping as InsertProjectMember, through
                // InsertProjectMember2.
                int intResult = m_WsData.InsertProjectMember2(m_Ticket, dtos);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.InsertProjectMember2(m_Ticket, dtos);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult == -1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }


        /// <summary>
        /// 删除项目成员
        /// </summary>
        /// <param name="F_Project_ID"></param>
        /// <param name="F_Member_IDs"></param>
        /// <returns></returns>
        public DataLayerResult DeleteProjectMember(string F_Project_ID, string[] F_Member_IDs)
        {
            try
            {
                // Sends the project id and every member id in one call, with the same 0 / -1
                // mapping.
                int intResult = m_WsData.DeleteProjectMember(m_Ticket, F_Project_ID, F_Member_IDs);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.DeleteProjectMember(m_Ticket, F_Project_ID, F_Member_IDs);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult == -1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        // 消息中心
        #region 获取我的消息列表

        public DataSet DsMemberMsg = new DataSet();
        public DataLayerResult InsertMessage(MessageDTO dto, DataSet ds, bool IsShowIP)
        {
            try
            {
                // The attachment set is packed anew for each attempt. -1 maps to NoResult and
                // other non-zero values to Success.
                int intResult = m_WsData.InsertMessage(m_Ticket, dto, ZipUtils.Zipbuffer(ds), IsShowIP);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                      return ret;
                    }
                    intResult = m_WsData.InsertMessage(m_Ticket, dto, ZipUtils.Zipbuffer(ds), IsShowIP);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult == -1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        public DataLayerResult GetMessageList(QueryMessageDTO dto, int intPageSize, int intPageIndex, int mark)
        {
            DataSet ds = null;
            try
            {
                // Lists messages for the signed-in member. mark is passed through unchanged.
                string F_Member_ID = CurrentMemberDTO.F_Member_ID.ToString();

                byte[] bt = m_WsData.GetMessageList(m_Ticket, dto, F_Member_ID, intPageSize, intPageIndex, mark);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetMessageList(m_Ticket, dto, F_Member_ID, intPageSize, intPageIndex, mark);
                }
                if (bt == null)
                {
                    IntMessageCount = 0;
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);

                IntMessageCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            // A new DataSet replaces the old one, so references taken before this call keep the
            // previous page. This differs from the lists refilled with Clear and Merge.
            DsMemberMsg = new DataSet();
            DsMemberMsg.Merge(ds);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 统计新邮件
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult GetMessageListCount(QueryMessageDTO dto, int mark)
        {
            try
            {
                string F_Member_ID = CurrentMemberDTO.F_Member_ID.ToString();
                // No retry. Example: 30 messages listed earlier and 34 counted now sets
                // IntNewMessageCount to 4.
                int intCount = m_WsData.GetMessageListCount(m_Ticket, dto, F_Member_ID, mark);
                IntNewMessageCount = intCount - IntMessageCount;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }
        /// <summary>
        /// 标记为已读
        /// </summary>
        /// <returns></returns>
        public DataLayerResult SignMsgReaded()
        {
            // Read before the try, so this lookup is not covered by the exception handling below.
            string F_Member_ID = CurrentMemberDTO.F_Member_ID.ToString();
            int intResult = 0;
            try
            {
                intResult = m_WsData.SignMsgReaded( m_Ticket, F_Member_ID);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.SignMsgReaded( m_Ticket, F_Member_ID);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult != 1)
                {
                    return DataLayerResult.NoPermissions;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }
        #endregion

        #region 获取接收过消息的用户
        public DataSet DsReceiveMsgMembers = new DataSet();

        public DataLayerResult GetReceiveMsgMembers()
        {
            DataSet ds = null;
            try
            {

                string F_Member_ID = CurrentMemberDTO.F_Member_ID.ToString();
                // Asks GetReceiveUserHasMsg for the members who have received messages from the
                // signed-in member.
                byte[] bt = m_WsData.GetReceiveUserHasMsg(m_Ticket, F_Member_ID);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetReceiveUserHasMsg(m_Ticket, F_Member_ID);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);

            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsReceiveMsgMembers.Clear();
            DsReceiveMsgMembers.Merge(ds);
            return DataLayerResult.Success;
        }
        #endregion

        #region 获取我的特定消息
        public DataSet DsOneMsg = new DataSet();

        public DataLayerResult GetOneMsg(string guid)
        {
            DataSet ds = null;
            try
            {

                string F_Member_ID = CurrentMemberDTO.F_Member_ID.ToString();
                // Fetches one message for the signed-in member. Both GetOneMsg overloads fill
                // DsOneMsg.
                byte[] bt = m_WsData.GetOneMsg(m_Ticket, guid, F_Member_ID);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetOneMsg(m_Ticket, guid, F_Member_ID);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsOneMsg.Clear();
            DsOneMsg.Merge(ds);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获取接收方和发送方之间的一个特定消息
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="senduserId">对方的用户ID</param>
        /// <returns></returns>
        public DataLayerResult GetOneMsg(string guid, string senduserId)
        {
            DataSet ds = null;
            try
            {
                // Uses GetOneMessage with the other party's id instead of the signed-in member's,
                // then refills the same DsOneMsg.
                byte[] bt = m_WsData.GetOneMessage(m_Ticket, guid, senduserId);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetOneMessage(m_Ticket, guid, senduserId);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsOneMsg.Clear();
            DsOneMsg.Merge(ds);
            return DataLayerResult.Success;
        }
        #endregion

        #region 删除消息

        public DataLayerResult DeleteMessage(string ID, string MsgID, int mark)
        {
            int intDelResult = 0;
            try
            {
                // 0 triggers re-login, 1 is Success, and any other code is NoPermissions.
                intDelResult = m_WsData.DeleteMessage(m_Ticket, ID, MsgID, mark);
                if (intDelResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intDelResult = m_WsData.DeleteMessage(m_Ticket, ID, MsgID, mark);
                    if (intDelResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intDelResult != 1)
                {
                    return DataLayerResult.NoPermissions;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        public DataLayerResult DeleteAllMessages(string[] IDs, string[] MsgIDs, int mark)
        {
            int intDelResult = 0;
            try
            {
                // Both id arrays go in one call, so the whole batch succeeds or fails by the
                // single reply code.
                intDelResult = m_WsData.DeleteAllMessages(m_Ticket, IDs, MsgIDs, mark);
                if (intDelResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intDelResult = m_WsData.DeleteAllMessages(m_Ticket, IDs, MsgIDs, mark);
                    if (intDelResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intDelResult != 1)
                {
                    return DataLayerResult.NoPermissions;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }
        #endregion

        #region 阅读消息

        public DataLayerResult UpdateMsgReadStatus(string ID)
        {
            int intUpdateResult = 0;
            try
            {
                // Marks one message as read, with the usual 0 / 1 / other mapping.
                intUpdateResult = m_WsData.UpdateMsgReadStatus(m_Ticket, ID);
                if (intUpdateResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intUpdateResult = m_WsData.UpdateMsgReadStatus(m_Ticket, ID);
                    if (intUpdateResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intUpdateResult != 1)
                {
                    return DataLayerResult.NoPermissions;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }
        #endregion

        #region 收藏消息

        public DataLayerResult CollectMessage(string IDs, string MsgIDs, int mark)
        {
            int intResult = 0;
            try
            {
                // IDs and MsgIDs are passed as single strings, not arrays. The mapping is the same
                // as DeleteMessage.
                intResult = m_WsData.CollectMessage(m_Ticket, IDs, MsgIDs, mark);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.CollectMessage(m_Ticket, IDs, MsgIDs, mark);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult != 1)
                {
                    return DataLayerResult.NoPermissions;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }
        #endregion

        // 日志中心
        #region 获取我的日志列表

        public DataLayerResult InsertJournalsDataSet(DataSet dsJournal)
        {
            string strResult = "0";
            try
            {
                // Packs the journal set once for both attempts. Only "1" is Success.
                byte[] bt = ZipUtils.Zipbuffer(dsJournal);
                strResult = m_WsData.InsertJournalsDataSet(m_Ticket, bt);
                if (strResult == "0")
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    strResult = m_WsData.InsertJournalsDataSet(m_Ticket, bt);
                    if (strResult == "0")
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (strResult != "1")
                {
                    return DataLayerResult.NoPermissions;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        #endregion

        #region 浏览我发送的日志
        public DataLayerResult GetJournalsDateList4Page(QueryJournalsDTO dto, int intPageSize, int intPageIndex)
        {
            DataSet ds = null;
            try
            {
                // The page goes into DsJournalsDate4Page and the total into IntJournalsDateCount.
                byte[] bt = m_WsData.GetJournalsDateList4Page(m_Ticket, dto, intPageSize, intPageIndex);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetJournalsDateList4Page(m_Ticket, dto, intPageSize, intPageIndex);
                }
                if (bt == null)
                {
                    IntJournalsDateCount = 0;
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);

                IntJournalsDateCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsJournalsDate4Page.Clear();
            DsJournalsDate4Page.Merge(ds);
            return DataLayerResult.Success;
        }

        public DataLayerResult GetJournalsCreatorList4Page(QueryJournalsDTO dto, int intPageSize, int intPageIndex)
        {
            DataSet ds = null;
            try
            {
                // Same as the date-ordered page, but filling the creator-ordered fields.
                byte[] bt = m_WsData.GetJournalsCreatorList4Page(m_Ticket, dto, intPageSize, intPageIndex);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetJournalsCreatorList4Page(m_Ticket, dto, intPageSize, intPageIndex);
                }
                if (bt == null)
                {
                    IntJournalsCreatorCount = 0;
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);

                IntJournalsCreatorCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsJournalsCreator4Page.Clear();
            DsJournalsCreator4Page.Merge(ds);
            return DataLayerResult.Success;
        }
        #endregion

        #region 浏览全部日志
        public DataLayerResult GetJournalsList(QueryJournalsDTO dto)
        {
            DataSet ds = null;
            try
            {
                // Fills DsJournals, which is declared further down; field order does not matter in
                // a C# class.
                byte[] bt = m_WsData.GetJournalsList(m_Ticket, dto);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetJournalsList(m_Ticket, dto);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsJournals.Clear();
            DsJournals.Merge(ds);
            return DataLayerResult.Success;
        }
        #endregion

        public DataSet DsJournals = new DataSet();
        /// <summary>
        /// Shared by both journal detail methods. Each replaces it with a copy of its reply, so it
        /// holds the last one.
        /// </summary>
        public DataSet DsJournalsDetails = new DataSet();
        public DataLayerResult GetJournalsDetailsList(string F_Journalized_ID)
        {
            DataSet ds = null;
            try
            {
                // Fetches the details of one journal entry.
                byte[] bt = m_WsData.GetJournalsDetailsList(m_Ticket, F_Journalized_ID);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetJournalsDetailsList(m_Ticket, F_Journalized_ID);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsJournalsDetails = ds.Copy();
            return DataLayerResult.Success;
        }
        /// <summary>
        ///获取项目记录信息
        /// </summary>
        /// <param name="F_Project_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetJournalsDetailsList4Project(string F_Project_ID)
        {
            DataSet ds = null;
            try
            {
                // Fetches the journal details of a whole project into the same DsJournalsDetails.
                byte[] bt = m_WsData.GetJournalsDetailsList4Project(m_Ticket, F_Project_ID);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetJournalsDetailsList4Project(m_Ticket, F_Project_ID);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsJournalsDetails = ds.Copy();
            return DataLayerResult.Success;
        }
        // 系统设置
        #region 日志操作

        public DataLayerResult GetLogsList(QueryLogsDTO dto, int intPageSize, int intPageIndex, string orderName, bool orderType)
        {
            DataSet ds = null;
            try
            {
                // The tenant is forced to the signed-in member's. orderName and orderType are
                // passed as the sort column and direction.
                dto.TenantID = CurrentMemberDTO.F_Tenant_ID.ToString();
                byte[] bt = m_WsData.GetLogsList(m_Ticket, dto, intPageSize, intPageIndex, orderName, orderType);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetLogsList(m_Ticket, dto, intPageSize, intPageIndex, orderName, orderType);
                }
                if (bt == null)
                {
                    IntLogsCount = 0;
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);

                IntLogsCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsLogs4Page.Clear();
            DsLogs4Page.Merge(ds);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 插入一条日志
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult InsertLog(SysLogDTO dto)
        {
            try
            {
                // Any final code other than 1 is NoResult.
                int intResult = m_WsData.InsertLog(m_Ticket, dto);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.InsertLog(m_Ticket, dto);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult != 1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 删除一条日志
        /// </summary>
        /// <param name="logID"></param>
        /// <returns></returns>
        public DataLayerResult DeleteLog(int logID)
        {
            try
            {
                // Deletes one log by id, with the same mapping as InsertLog.
                int intResult = m_WsData.DeleteLog(m_Ticket, logID);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.DeleteLog(m_Ticket, logID);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult != 1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 批量(合法)删除日志
        /// </summary>
        /// <param name="logIds"></param>
        /// <returns></returns>
        public DataLayerResult DeleteLogs(string[] logIds)
        {
            try
            {
                // All ids go in one call, and a single reply code decides the result.
                int intResult = m_WsData.DeleteLogs(m_Ticket, logIds);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.DeleteLogs(m_Ticket, logIds);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult != 1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }
        #endregion

        #region 日志折线图
        public DataLayerResult GetMonthFromSysLog(DateTime time, int F_Type, int F_Operation, int F_UserRole, string F_UserCode)
        {
            string strTenantId = CurrentMemberDTO.F_Tenant_ID.ToString();
            try
            {
                // A null reply is the sentinel. MonthString is assigned the reply on every
                // attempt, so it is null after TimeOut.
                MonthString = m_WsData.GetMonthFromSysLog(m_Ticket, time, F_Type, F_Operation, F_UserRole, F_UserCode, strTenantId);
                if (MonthString == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    MonthString = m_WsData.GetMonthFromSysLog(m_Ticket, time, F_Type, F_Operation, F_UserRole, F_UserCode, strTenantId);
                    if (MonthString == null)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        public DataLayerResult GetDayFromSysLog(DateTime time, int F_Type, int F_Operation, int F_UserRole, string F_UserCode)
        {
            string strTenantId = CurrentMemberDTO.F_Tenant_ID.ToString();
            try
            {
                // Same null sentinel as the month chart. DayString is overwritten on each attempt.
                DayString = m_WsData.GetDayFromSysLog(m_Ticket, time, F_Type, F_Operation, F_UserRole, F_UserCode, strTenantId);
                if (DayString == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    DayString = m_WsData.GetDayFromSysLog(m_Ticket, time, F_Type, F_Operation, F_UserRole, F_UserCode, strTenantId);
                    if (DayString == null)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        public DataLayerResult GetHourFromSysLog(DateTime time, int F_Type, int F_Operation, int F_UserRole, string F_UserCode)
        {
            string strTenantId = CurrentMemberDTO.F_Tenant_ID.ToString();
            try
            {
                // Hour chart query, using the same tenant and filter arguments as the month and
                // day variants.
                HourString = m_WsData.GetHourFromSysLog(m_Ticket, time, F_Type, F_Operation, F_UserRole, F_UserCode, strTenantId);
                if (HourString == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    HourString = m_WsData.GetHourFromSysLog(m_Ticket, time, F_Type, F_Operation, F_UserRole, F_UserCode, strTenantId);
                    if (HourString == null)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }
        #endregion

        #region 日志地图
        public DataLayerResult GetYearProvinceFromSysLog(DateTime time, int F_Type, int F_Operation, int F_UserRole, string F_UserCode)
        {
            string strTenantId = CurrentMemberDTO.F_Tenant_ID.ToString();
            try
            {
                // A null array is the sentinel. YearProvince holds the reply, or null after
                // TimeOut.
                YearProvince = m_WsData.GetYearProvinceFromSysLog(m_Ticket, time, F_Type, F_Operation, F_UserRole, F_UserCode, strTenantId);
                if (YearProvince == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    YearProvince = m_WsData.GetYearProvinceFromSysLog(m_Ticket, time, F_Type, F_Operation, F_UserRole, F_UserCode, strTenantId);
                    if (YearProvince == null)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        public DataLayerResult GetMonthProvinceFromSysLog(DateTime time, int F_Type, int F_Operation, int F_UserRole, string F_UserCode)
        {
            string strTenantId = CurrentMemberDTO.F_Tenant_ID.ToString();
            try
            {
                // Month variant of the province query, with the same null handling.
                MonthProvince = m_WsData.GetMonthProvinceFromSysLog(m_Ticket, time, F_Type, F_Operation, F_UserRole, F_UserCode,strTenantId);
                if (MonthProvince == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    MonthProvince = m_WsData.GetMonthProvinceFromSysLog(m_Ticket, time, F_Type, F_Operation, F_UserRole, F_UserCode, strTenantId);
                    if (MonthProvince == null)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        public DataLayerResult GetDayProvinceFromSysLog(DateTime time, int F_Type, int F_Operation, int F_UserRole, string F_UserCode)
        {
            string strTenantId = CurrentMemberDTO.F_Tenant_ID.ToString();
            try
            {
                // Day variant of the province query, with the same null handling.
                DayProvince = m_WsData.GetDayProvinceFromSysLog(m_Ticket, time, F_Type, F_Operation, F_UserRole, F_UserCode, strTenantId);
                if (DayProvince == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    DayProvince = m_WsData.GetDayProvinceFromSysLog(m_Ticket, time, F_Type, F_Operation, F_UserRole, F_UserCode, strTenantId);
                    if (DayProvince == null)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }
        #endregion

        #region 获取采购计划列表

        public DataLayerResult GetPurchasePlanList(QueryPurchasePlanDTO dto, int intPageSize, int intPageIndex)
        {
            DataSet ds = null;
            try
            {
                // The page is copied into DsPurchasePlan4Page and the total into
                // IntPurchasePlanCount.
                byte[] bt = m_WsData.GetPurchasePlanList(m_Ticket, dto, intPageSize, intPageIndex);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetPurchasePlanList(m_Ticket, dto, intPageSize, intPageIndex);
                }
                if (bt == null)
                {
                    IntPurchasePlanCount = 0;
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);

                IntPurchasePlanCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsPurchasePlan4Page = ds.Copy();
            return DataLayerResult.Success;
        }
        #endregion

        #region 获取采购计划关联引擎结构

        public DataLayerResult GetPurchasePlanF_BOM_XML(string F_Purchase_Plan_IDs)
        {
            DataSet ds = null;
            try
            {
                // Ids are passed as one string. The reply is copied into DsPurchasePlanF_BOM_XML.
                byte[] bt = m_WsData.GetPurchasePlanF_BOM_XML(m_Ticket, F_Purchase_Plan_IDs);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetPurchasePlanF_BOM_XML(m_Ticket, F_Purchase_Plan_IDs);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsPurchasePlanF_BOM_XML = ds.Copy();
            return DataLayerResult.Success;
        }
        #endregion

        #region 获取项目BOM，计算汇总种类数量，只获取所选择的BOM信息

        /// <summary>
        /// Fetches every version of the chosen nodes' BOM rows, then fills their F_BOM_XML through
        /// the shared cache lookup. The lookup's result is returned, so Success means both steps
        /// worked.
        /// </summary>
        public DataLayerResult GetProjectTreeBomListAllVersion(string F_Project_ID, string[] F_ProjectTree_IDList)
        {
            DataSet ds = null;

            try
            {
                byte[] bt = m_WsData.GetProjectTreeBomListAllVersion(m_Ticket, F_Project_ID, F_ProjectTree_IDList);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetProjectTreeBomListAllVersion(m_Ticket, F_Project_ID, F_ProjectTree_IDList);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            // Copied into the field first because the lookup writes F_BOM_XML into the rows it is
            // handed, here the field's own rows.
            DsBomListAllVersion = ds.Copy();

            return GetProjectTreeBomByF_Project_Tree_BOMs_IDs(DsBomListAllVersion);
        }
        #endregion

        #region 获取项目BOM，获取所选择的某一来源的最新版本的BOM信息
        /// <summary>
        /// F_Source selects the source whose latest version is fetched. The XML is then filled in
        /// the same way as the all-version variant.
        /// </summary>
        public DataLayerResult GetProjectTreeBomListLastVersionBySource(string F_Project_ID, int F_Source, string[] F_ProjectTree_IDList)
        {
            DataSet ds = null;
            try
            {
                byte[] bt = m_WsData.GetProjectTreeBomListLastVersionBySource(m_Ticket, F_Project_ID, F_Source, F_ProjectTree_IDList);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetProjectTreeBomListLastVersionBySource(m_Ticket, F_Project_ID, F_Source, F_ProjectTree_IDList);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsBomListLastVersionBySource = ds.Copy();
            return GetProjectTreeBomByF_Project_Tree_BOMs_IDs(DsBomListLastVersionBySource);
        }
        #endregion

        #region 获取项目BOM，获取所选取的最新BOM信息
        /// <summary>
        /// Fetches the latest version of each chosen node and completes it with BOM XML.
        /// </summary>
        public DataLayerResult GetProjectTreeBomListLatestVersion(string F_Project_ID, string[] F_ProjectTree_IDList)
        {
            DataSet ds = null;
            try
            {
                byte[] bt = m_WsData.GetProjectTreeBomListLatestVersion(m_Ticket, F_Project_ID, F_ProjectTree_IDList);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetProjectTreeBomListLatestVersion(m_Ticket, F_Project_ID, F_ProjectTree_IDList);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsBomListLatestVersion = ds.Copy();
            return GetProjectTreeBomByF_Project_Tree_BOMs_IDs(DsBomListLatestVersion);
        }
        #endregion

        #region 获取项目BOM，获取所选择的某一来源的当前使用的BOM信息
        /// <summary>
        /// Fetches the current version for one source and completes it with BOM XML.
        /// </summary>
        public DataLayerResult GetProjectTreeBomListCurrentBySource(string F_Project_ID, int F_Source, string[] F_ProjectTree_IDList)
        {
            DataSet ds = null;
            try
            {
                byte[] bt = m_WsData.GetProjectTreeBomListCurrentBySource(m_Ticket, F_Project_ID, F_Source, F_ProjectTree_IDList);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsData.GetProjectTreeBomListCurrentBySource(m_Ticket, F_Project_ID, F_Source, F_ProjectTree_IDList);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }
                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsBomListCurrentBySource = ds.Copy();
            return GetProjectTreeBomByF_Project_Tree_BOMs_IDs(DsBomListCurrentBySource);
        }
        #endregion

        #region 获得总成的最新版本的更新方式(U8关联/常规BOM)
        public DataLayerResult GetProjectTreeLatestVersionSubmitFrom(string F_Project_ID,string F_ProjectTree_ID,out string F_Submit_From)
        {
            F_Submit_From = "";
            try
            {
                // "-1" is the sentinel. After a TimeOut the out value is left as "-1".
                F_Submit_From = m_WsData.GetProjectTreeLatestVersionSubmitFrom(m_Ticket,F_Project_ID, F_ProjectTree_ID);
                if (F_Submit_From == "-1")
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    F_Submit_From = m_WsData.GetProjectTreeLatestVersionSubmitFrom(m_Ticket, F_Project_ID, F_ProjectTree_ID);
                }
                if (F_Submit_From == "-1")
                {
                    return DataLayerResult.TimeOut;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }
        #endregion

        #region 获取项目Bom配置的详细信息
        /// <summary>
        /// Fills the F_BOM_XML column of every row in dsIn.Tables[0], matched by
        /// F_Project_Tree_BOMs_ID. Rows found in the local cache are used from there. The rest are
        /// fetched from the service in one batch and written to the cache. dsIn must have both
        /// columns, and it is changed in place.
        /// </summary>
        public DataLayerResult GetProjectTreeBomByF_Project_Tree_BOMs_IDs(DataSet dsIn)
        {
            DataSet ds = null;
            // The table name used both for the local cache and for the queries against it.
            string strTableNameTemp = "T_Project_Tree_BOMs";
            // A null in-memory table means this is the first lookup since the instance was
            // created.
            if (DsT_Project_Tree_BOMs == null)
            {
                try
                {
                    byte[] bt;
                    // Requests with Guid.Empty as the only id; the reply is used for its table
                    // structure.
                    bt = m_WsData.GetProjectTreeBomByF_Project_Tree_BOMs_IDs(m_Ticket, new string[] { Guid.Empty.ToString() });
                    if (bt == null)
                    {
                        DataLayerResult ret = GetAuthorizationTicket();
                        if (ret != DataLayerResult.Success)
                        {
                            return ret;
                        }
                        bt = m_WsData.GetProjectTreeBomByF_Project_Tree_BOMs_IDs(m_Ticket, new string[] { Guid.Empty.ToString() });
                    }
                    if (bt == null)
                    {
                        return DataLayerResult.TimeOut;
                    }
                    ds = ZipUtils.UnZipbuffer(bt);

                    // Clone copies the schema without rows. It is taken before the rename below,
                    // so DsT_Project_Tree_BOMs keeps the reply's own table name.
                    DsT_Project_Tree_BOMs = ds.Clone();
                    // Renamed so the table handed to SQLiteHelper4Cache is called
                    // T_Project_Tree_BOMs, the name the queries below use.
                    ds.Tables[0].TableName = strTableNameTemp;

                    SQLiteHelper4Cache.CreateDB(ds);
                }
                catch (Exception ex)
                {
                    return HandleException(ex);
                }
            }
            else
            {
                // Later calls start from an empty in-memory table, so it holds only the BOMs of
                // the current request.
                DsT_Project_Tree_BOMs.Tables[0].Rows.Clear();
                SQLiteHelper4Cache.OpenDB();
            }

            var toLoad = new List<string>();

            // Each input id is looked up in the local cache. Single quotes are doubled so an id
            // such as a'b is compared as text. Hits are copied into the in-memory table, and
            // misses are gathered for one batched service call.
            foreach (DataRow row in dsIn.Tables[0].Rows)
            {
                string sql = "select * from " + strTableNameTemp + " where F_Project_Tree_BOMs_ID='" + row["F_Project_Tree_BOMs_ID"].ToString().Replace("'", "''") + "'";
                ds = SQLiteHelper4Cache.ExecuteQuery(sql);
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    toLoad.Add(row["F_Project_Tree_BOMs_ID"].ToString());
                }
                else
                {
                    foreach (DataRow cachedRow in ds.Tables[0].Rows)
                    {
                        // Added by ItemArray, which depends on the cached columns being in the
                        // same order as the cloned schema.
                        DsT_Project_Tree_BOMs.Tables[0].Rows.Add(cachedRow.ItemArray);
                    }
                }
            }
            // Every id not found locally goes in a single request instead of one per row.
            if (toLoad.Count > 0)
            {
                ds = null;
                try
                {
                    byte[] bt;
                    bt = this.m_WsData.GetProjectTreeBomByF_Project_Tree_BOMs_IDs(m_Ticket, toLoad.ToArray());
                    if (bt == null)
                    {
                        DataLayerResult ret = GetAuthorizationTicket();
                        if (ret != DataLayerResult.Success)
                        {
                            return ret;
                        }
                        bt = m_WsData.GetProjectTreeBomByF_Project_Tree_BOMs_IDs(m_Ticket, toLoad.ToArray());
                    }
                    if (bt == null)
                    {
                        return DataLayerResult.TimeOut;
                    }
                    ds = ZipUtils.UnZipbuffer(bt);
                }
                catch (Exception ex)
                {
                    return HandleException(ex);
                }
                // Fetched rows are added to the in-memory table, then the reply is renamed and
                // passed to SQLiteHelper4Cache.InsertDataSet.
                foreach (DataRow fetchedRow in ds.Tables[0].Rows)
                {
                    DsT_Project_Tree_BOMs.Tables[0].Rows.Add(fetchedRow.ItemArray);
                }
                ds.Tables[0].TableName = strTableNameTemp;
                SQLiteHelper4Cache.InsertDataSet(ds);
            }

            // Writes each input row's F_BOM_XML from the first matching in-memory row. An id found
            // neither in the cache nor in the reply gets an empty string. Example: with three
            // input rows, two cached and one fetched, all three get their XML in place.
            foreach (DataRow row in dsIn.Tables[0].Rows)
            {
                var matchedRows = DsT_Project_Tree_BOMs.Tables[0].Select("F_Project_Tree_BOMs_ID='" + row["F_Project_Tree_BOMs_ID"].ToString().Replace("'", "''") + "'");
                row["F_BOM_XML"] = matchedRows.Length > 0 ? matchedRows[0]["F_BOM_XML"].ToString() : "";
            }

            return DataLayerResult.Success;
        }
        #endregion

        #region 导入BOM
        public DataLayerResult InsertBomsDataSet(DataSet dsBoms)
        {
            int intResult = 0;
            try
            {
                // The notification send type is read without conversion here. The packed set is
                // sent to both attempts.
                string sendType = CurrentMemberDTO.F_Notification_SendType;
                byte[] bt = ZipUtils.Zipbuffer(dsBoms);
                intResult = m_WsData.InsertBomsDataSet(m_Ticket, bt, sendType);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.InsertBomsDataSet(m_Ticket, bt, sendType);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            if (intResult != 1)
            {
                return DataLayerResult.NoPermissions;
            }
            return DataLayerResult.Success;
        }

        public DataLayerResult InsertBomsDataSet2(DataSet dsBoms, string extraReceiveUsers)
        {
            int intResult = 0;
            try
            {
                string sendType = CurrentMemberDTO.F_Notification_SendType;
                byte[] bt = ZipUtils.Zipbuffer(dsBoms);
                // Same as InsertBomsDataSet, plus extraReceiveUsers passed to the service.
                intResult = m_WsData.InsertBomsDataSet2(m_Ticket, bt, sendType, extraReceiveUsers);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.InsertBomsDataSet2(m_Ticket, bt, sendType, extraReceiveUsers);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            if (intResult != 1)
            {
                return DataLayerResult.NoPermissions;
            }
            return DataLayerResult.Success;
        }

        #endregion


        #region 删除采购计划
        public DataLayerResult DeletePurchasePlan(string[] F_Purchase_Plan_IDs, string F_Names)
        {
            try
            {
                // Deletes the plans in one call. Any final code other than 1 is NoResult.
                int intResult = m_WsData.DeletePurchasePlan(m_Ticket, F_Purchase_Plan_IDs, F_Names);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.DeletePurchasePlan(m_Ticket, F_Purchase_Plan_IDs, F_Names);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult != 1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }
        #endregion

        #region 删除询价单
        public DataLayerResult DeleteInquiryList(string[] F_Purchase_Plan_IDs, string F_Title)
        {
            try
            {
                // The id array and F_Title are passed as given. Any final code other than 1 is
                // NoResult.
                int intResult = m_WsData.DeleteInquiryList(m_Ticket, F_Purchase_Plan_IDs, F_Title);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.DeleteInquiryList(m_Ticket, F_Purchase_Plan_IDs, F_Title);
                    if (intResult == 0)
                    {
                        return DataLayerResult.TimeOut;
                    }
                }
                if (intResult != 1)
                {
                    return DataLayerResult.NoResult;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }
        #endregion

        //网络连接异常*************************************************************

        #region 网络连接异常处理

        /// <summary>
        /// 处理和服务器网络连接异常
        /// </summary>
        /// <param name="ex"></param>
        private DataLayerResult HandleException(Exception ex)
        {
            // Logs first, then maps by exception type: WebException (network failure or client
            // timeout) gives NetException, SoapException (a fault from the service) gives
            // NoPermissions, and anything else, such as parse errors or missing tables, gives
            // NoResult.
            log.Error(null, ex);
            if (ex is WebException)
            {
                // After a network failure, both clients move to the browser proxy address from
                // OtherUtils.GetIEProxy, using the current user's default credentials. The switch
                // lasts until SetWebProxy or getInstance sets the proxy again.
                string strProxyURL = OtherUtils.GetIEProxy();
                if (!String.IsNullOrEmpty(strProxyURL))
                {
                    if (strProxyURL.IndexOf("127.0.0.1") < 1)
                    {
                        // The true argument bypasses the proxy for local addresses.
                        WebProxy webProxy = new WebProxy(strProxyURL, true);
                        webProxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
                        m_WsAuth.Proxy = webProxy;
                        m_WsData.Proxy = webProxy;
                    }
                }

                return DataLayerResult.NetException;

            }
            else if (ex is System.Web.Services.Protocols.SoapException)
            {
                return DataLayerResult.NoPermissions;
            }
            else
            {
                return DataLayerResult.NoResult;
            }
        }
        #endregion

        #region 收集用户信息

        public DataLayerResult InsertUserInfoCollect(UserInfoCollectDTO dto)
        {
            int intResult = 0;
            try
            {
                // 0 triggers re-login and one retry. After the try, 0 gives TimeOut and any code
                // other than 1 gives NoPermissions.
                intResult = m_WsData.InsertUserInfoCollect(m_Ticket, dto);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsData.InsertUserInfoCollect(m_Ticket, dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            if (intResult == 0)
                return DataLayerResult.TimeOut;
            if (intResult != 1)
                return DataLayerResult.NoPermissions;
            return DataLayerResult.Success;
        }

        #endregion

        #region BugInfo收集

        public DataLayerResult InsertBugInfoCollect(BugInfoCollectDTO dto)
        {
            int intResult = 0;
            try
            {
                // Sent without a ticket, so there is no re-login. A 0 reply is simply retried
                // once, which lets reports go out even without a session.
                intResult = m_WsData.InsertBugInfoCollect(dto);
                if (intResult == 0)
                {
                    intResult = m_WsData.InsertBugInfoCollect(dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            if (intResult == 0)
                return DataLayerResult.TimeOut;
            if (intResult != 1)
                return DataLayerResult.NoPermissions;
            return DataLayerResult.Success;
        }


        /// <summary>
        /// 报错
        /// </summary>
        /// <param name="F_SoftName"></param>
        /// <param name="exMessage"></param>
        /// <returns></returns>

        public DataLayerResult InsertBugInfoCollect(int F_SoftName, string exMessage)
        {
            // Fills in info type "10" and delegates to the three-argument overload.
            return InsertBugInfoCollect(F_SoftName, "10", exMessage);
        }
        /// <summary>
        /// 报错
        /// </summary>
        /// <param name="F_SoftName"></param>
        /// <param name="F_Info_Type"></param>
        /// <param name="exMessage"></param>
        /// <returns></returns>
        public DataLayerResult InsertBugInfoCollect(int F_SoftName, string F_Info_Type, string exMessage)
        {
            int intResult = 0;
            try
            {
                BugInfoCollectDTO dto = new BugInfoCollectDTO();
                // F_SoftName is later cast to SoftwareSubmitFrom to name the XML element, so it
                // should be one of that enum's values.
                dto.F_Info_Type = F_Info_Type;
                dto.F_SoftName = F_SoftName;
                // The message goes in as an XML element named after the software, with OS version
                // and message as attributes. exMessage is escaped for the attribute.
                string strInfo = string.Format(@"<{0}> <BugInfo OSName=""{1}"" Message=""{2}"" /></{0}>",
                    Utils.GlobalDefines.GetSubmitFromName((Utils.GlobalDefines.SoftwareSubmitFrom)dto.F_SoftName),
                    System.Environment.OSVersion.Version.ToString(), System.Security.SecurityElement.Escape(exMessage));
                dto.F_Info_Content = strInfo;
                // Like the DTO overload, this retries once on 0 without re-login.
                intResult = m_WsData.InsertBugInfoCollect(dto);
                if (intResult == 0)
                {
                    intResult = m_WsData.InsertBugInfoCollect(dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            if (intResult == 0)
                return DataLayerResult.TimeOut;
            if (intResult != 1)
                return DataLayerResult.NoPermissions;
            return DataLayerResult.Success;
        }

        #endregion

        #region 序列号

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetSoftwareLicensingList(QuerySoftwareLicensingDTO dto, int intPageSize, int intPage)
        {
            DataSet ds;
            try
            {
                // Goes through the auth client. The page and total feed DsSoftwareLicensing and
                // IntSoftwareLicensingCount.
                byte[] bt = m_WsAuth.GetSoftwareLicensingList(m_Ticket, dto, intPageSize, intPage);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsAuth.GetSoftwareLicensingList(m_Ticket, dto, intPageSize, intPage);
                }
                if (bt == null)
                {
                    IntSoftwareLicensingCount = 0;
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);

                IntSoftwareLicensingCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            DsSoftwareLicensing = ds;
            return DataLayerResult.Success;
        }

        public DataLayerResult InsertSoftwareLicensing(SoftwareLicensingDTO dto)
        {
            int intResult = 0;
            try
            {
                // 0 triggers re-login and one retry. After the try, 0 gives TimeOut and any code
                // other than 1 gives NoPermissions.
                intResult = m_WsAuth.InsertSoftwareLicensing(m_Ticket, dto);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsAuth.InsertSoftwareLicensing(m_Ticket, dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            if (intResult == 0)
                return DataLayerResult.TimeOut;
            if (intResult != 1)
                return DataLayerResult.NoPermissions;
            return DataLayerResult.Success;
        }

        public DataLayerResult UpdateSoftwareLicensing(SoftwareLicensingDTO dto)
        {
            string strResult = "0";
            try
            {
                // String replies: "0" after the retry gives TimeOut, "-1" gives NoPermissions, and
                // any other string gives Success.
                strResult = m_WsAuth.UpdateSoftwareLicensing(m_Ticket, dto);
                if (strResult == "0")
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    strResult = m_WsAuth.UpdateSoftwareLicensing(m_Ticket, dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            if (strResult == "0")
                return DataLayerResult.TimeOut;
            if (strResult == "-1")
                return DataLayerResult.NoPermissions;
            return DataLayerResult.Success;
        }

        public DataLayerResult UpdateMaxLgoinNumber(string F_License_ID, int F_MaxLgoinNumber)
        {
            int intResult = 0;
            try
            {
                // Same 0 / 1 / other mapping as InsertSoftwareLicensing, sending the licence id
                // and the new maximum.
                intResult = m_WsAuth.UpdateMaxLgoinNumber(m_Ticket, F_License_ID, F_MaxLgoinNumber);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsAuth.UpdateMaxLgoinNumber(m_Ticket, F_License_ID, F_MaxLgoinNumber);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            if (intResult == 0)
                return DataLayerResult.TimeOut;
            if (intResult != 1)
                return DataLayerResult.NoPermissions;
            return DataLayerResult.Success;
        }

        public DataLayerResult DeleteSoftwareLicensing(List<string> F_License_IDs)
        {
            int intResult = 0;
            try
            {
                // The list is converted to an array for each attempt. A null list throws
                // NullReferenceException inside the try, which HandleException reports as
                // NoResult.
                intResult = m_WsAuth.DeleteSoftwareLicensing(m_Ticket, F_License_IDs.ToArray());
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsAuth.DeleteSoftwareLicensing(m_Ticket, F_License_IDs.ToArray());
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            if (intResult == 0)
                return DataLayerResult.TimeOut;
            if (intResult != 1)
                return DataLayerResult.NoPermissions;
            return DataLayerResult.Success;
        }

        #endregion

        #region 加密狗

        public DataLayerResult GetEncryptDogListAll(string F_License_ID)
        {
            DataSet ds;
            try
            {
                // Fetches the dongles of one licence. The unpacked set becomes DsEncryptDogListAll
                // without copying.
                byte[] bt = m_WsAuth.GetEncryptDogListAll(m_Ticket, F_License_ID);
                if (bt == null)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    bt = m_WsAuth.GetEncryptDogListAll(m_Ticket, F_License_ID);
                }
                if (bt == null)
                {
                    return DataLayerResult.TimeOut;
                }

                ds = ZipUtils.UnZipbuffer(bt);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            DsEncryptDogListAll = ds;
            return DataLayerResult.Success;
        }

        public DataLayerResult InsertEncryptDog(EncryptDogDTO dto)
        {
            int intResult = 0;
            try
            {
                // Same 0 / 1 / other mapping as the licensing inserts.
                intResult = m_WsAuth.InsertEncryptDog(m_Ticket, dto);
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsAuth.InsertEncryptDog(m_Ticket, dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            if (intResult == 0)
                return DataLayerResult.TimeOut;
            if (intResult != 1)
                return DataLayerResult.NoPermissions;
            return DataLayerResult.Success;
        }

        public DataLayerResult UpdateEncryptDog(EncryptDogDTO dto)
        {
            string strResult = "0";
            try
            {
                // String replies read like UpdateSoftwareLicensing: "0" gives TimeOut, "-1" gives
                // NoPermissions, and others give Success.
                strResult = m_WsAuth.UpdateEncryptDog(m_Ticket, dto);
                if (strResult == "0")
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    strResult = m_WsAuth.UpdateEncryptDog(m_Ticket, dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            if (strResult == "0")
                return DataLayerResult.TimeOut;
            if (strResult == "-1")
                return DataLayerResult.NoPermissions;
            return DataLayerResult.Success;
        }

        public DataLayerResult DeleteEncryptDog(List<string> F_IDs)
        {
            int intResult = 0;
            try
            {
                // All ids go in one call, and the list is converted to an array on each attempt.
                intResult = m_WsAuth.DeleteEncryptDog(m_Ticket, F_IDs.ToArray());
                if (intResult == 0)
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    intResult = m_WsAuth.DeleteEncryptDog(m_Ticket, F_IDs.ToArray());
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            if (intResult == 0)
                return DataLayerResult.TimeOut;
            if (intResult != 1)
                return DataLayerResult.NoPermissions;
            return DataLayerResult.Success;
        }
        #endregion
        

        public DataLayerResult GetProjectsList4JsonByQuery(string strQueryProjectsDTO, int intPageSize, int intPageIndex)
        {
            DataSet ds = null;
            try
            {
                // JSON variant of GetProjectsList. The query arrives already serialized, and
                // neither member id nor role is filled in. A null or empty reply is the sentinel.
                string strJson = m_WsData.GetProjectsList4JsonByquery(m_Ticket, strQueryProjectsDTO, intPageSize, intPageIndex);
                if (string.IsNullOrEmpty(strJson))
                {
                    DataLayerResult ret = GetAuthorizationTicket();
                    if (ret != DataLayerResult.Success)
                    {
                        return ret;
                    }
                    strJson = m_WsData.GetProjectsList4JsonByquery(m_Ticket, strQueryProjectsDTO, intPageSize, intPageIndex);
                }
                if (string.IsNullOrEmpty(strJson))
                {
                    IntProjectsCount = 0;
                    return DataLayerResult.TimeOut;
                }

                // Json.NET's DataSet converter builds one table per top-level property. The total
                // is then read from cell [0][0] of the second table, as with the zipped replies.
                ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(strJson);

                IntProjectsCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return HandleException(ex);
            }
            // Reset then Merge, as in GetProjectsList, so both project list methods leave
            // DsProjects4Page in the same shape.
            DsProjects4Page.Reset();
            DsProjects4Page.Merge(ds);
            return DataLayerResult.Success;
        }
    }
}
