/*
 * Holds process-wide state for the login code: the server address that the URL helpers build on,
 * the individual-user flag, and the codes naming which program submits data.
 */
namespace Velnera.Utils
{
    public static class GlobalDefines
    {
        /// <summary>
        /// 默认服务器地址，与 Settings 中的服务地址相同
        /// </summary>
        public static string ServerUrl = "http://localhost:2100/";

        /// <summary>
        /// 当前登录的是个人用户
        /// </summary>
        public static bool Is_individual;

        /// <summary>
        /// 提交数据的软件。数值放在加密串中发送，名称用作报错信息的 XML 元素名。
        /// </summary>
        public enum SoftwareSubmitFrom
        {
            Unknown = 0,
            Client = 1,
            BomEditor = 2,
            PurchaseManager = 3,
            LicenseManager = 4
        }

        /// <summary>
        /// Gives the member name, so 2 yields BomEditor, while a number with no member, such as 7,
        /// yields "7".
        /// </summary>
        public static string GetSubmitFromName(SoftwareSubmitFrom value)
        {
            return value.ToString();
        }
    }
}
