/*
 * Gathers the network helpers the login code uses. It checks with a timed TCP connection whether
 * the server in GlobalDefines.ServerUrl is reachable, opens the register and find-password pages
 * in the browser, and reads the local MAC address. It also resolves a fixed host name into an IPv4
 * URL and builds or queries web proxies. Apart from GetProxy, each method catches its exception,
 * logs it and returns false, an empty string or the unresolved name, so callers cannot tell a
 * failure from a plain negative answer. API only forwards IsConnected.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Velnera.Utils
{
    public static class OtherUtils
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(OtherUtils));

        // 服务网站的页面，位于 GlobalDefines.ServerUrl 之下
        public const string RegisterPage = "Register.aspx";
        public const string FindPasswordPage = "FindPassword.aspx";

        // DataLayer.getInstance 换成 IP 地址的服务器名
        private const string RealHost = "scm.supplier.example";

        // 检查网络时连接服务器的超时：3秒
        private const int c_ConnectTimeout = 3000;

        /// <summary>
        /// 能否连上服务器（GlobalDefines.ServerUrl 的主机和端口）
        /// </summary>
        public static bool IsConnected()
        {
            try
            {
                Uri uri = new Uri(GlobalDefines.ServerUrl);
                using (TcpClient client = new TcpClient())
                {
                    IAsyncResult ar = client.BeginConnect(uri.Host, uri.Port, null, null);
                    if (!ar.AsyncWaitHandle.WaitOne(c_ConnectTimeout))
                    {
                        return false;
                    }
                    client.EndConnect(ar);
                    return client.Connected;
                }
            }
            catch (Exception ex)
            {
                log.Error(null, ex);
                return false;
            }
        }

        /// <summary>
        /// 在浏览器中打开注册页面
        /// </summary>
        public static void OpenRegister(bool isCompanyUser)
        {
            OpenUrl(GlobalDefines.ServerUrl + RegisterPage + "?type=" + (isCompanyUser ? "company" : "personal"));
        }

        /// <summary>
        /// 在浏览器中打开找回密码页面
        /// </summary>
        public static void OpenFindPassword()
        {
            OpenUrl(GlobalDefines.ServerUrl + FindPasswordPage);
        }

        private static void OpenUrl(string url)
        {
            try
            {
                // Passing a URL asks the shell to open it. When nothing can open it the error is
                // only logged, and the caller gets no sign of it.
                Process.Start(url);
            }
            catch (Exception ex)
            {
                log.Error(url, ex);
            }
        }

        /// <summary>
        /// 第一块已启用的非回环网卡的 MAC 地址，没有时为空串
        /// </summary>
        public static string getLocalMac()
        {
            try
            {
                // Interfaces are checked in the order the system reports them. The address text is
                // twelve hex digits with no separators, such as 001A2B3C4D5E, and an interface
                // whose text is empty is skipped.
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus == OperationalStatus.Up && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    {
                        string mac = ni.GetPhysicalAddress().ToString();
                        if (mac != string.Empty)
                        {
                            return mac;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(null, ex);
            }
            return string.Empty;
        }

        /// <summary>
        /// 服务器的 IP 地址；解析不到时仍用服务器名
        /// </summary>
        public static string GetRealIp()
        {
            string host = RealHost;
            try
            {
                foreach (IPAddress ip in Dns.GetHostAddresses(RealHost))
                {
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        host = ip.ToString();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(null, ex);
            }
            return "http://" + host + "/";
        }

        /// <summary>
        /// 配置的代理
        /// </summary>
        public static IWebProxy GetWebProxy()
        {
            // The proxy that WebRequest uses by default for the whole process, which other code
            // may have replaced.
            return WebRequest.DefaultWebProxy;
        }

        public static IWebProxy GetProxy(string address, string port, string user, string password, string domain)
        {
            // The port is added after a colon only when given, so ("proxy", "8080") gives
            // proxy:8080. The false argument routes local addresses through the proxy too.
            // Credentials are set only when a user name is given, and password and domain pass
            // through as they are.
            WebProxy proxy = new WebProxy(string.IsNullOrEmpty(port) ? address : address + ":" + port, false);
            if (!string.IsNullOrEmpty(user))
            {
                proxy.Credentials = new NetworkCredential(user, password, domain);
            }
            return proxy;
        }

        /// <summary>
        /// 系统（IE）代理
        /// </summary>
        public static IWebProxy GetProxyByIE()
        {
            return WebRequest.GetSystemWebProxy();
        }

        /// <summary>
        /// 系统代理访问服务器时用的代理地址，直连时为空串
        /// </summary>
        public static string GetIEProxy()
        {
            try
            {
                Uri server = new Uri(GlobalDefines.ServerUrl);
                IWebProxy proxy = WebRequest.GetSystemWebProxy();
                if (proxy == null || proxy.IsBypassed(server))
                {
                    return string.Empty;
                }
                Uri address = proxy.GetProxy(server);
                return address == null || address == server ? string.Empty : address.AbsoluteUri;
            }
            catch (Exception ex)
            {
                log.Error(null, ex);
                return string.Empty;
            }
        }
    }

    public static class API
    {
        /// <summary>
        /// 网络是否连通
        /// </summary>
        public static bool IsConnected()
        {
            return OtherUtils.IsConnected();
        }
    }
}
