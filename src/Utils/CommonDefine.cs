/*
 * Holds the fixed message texts the login screen shows. Each constant except DefaultError and
 * IsNotConnected is named after a matching DataLayerResult member.
 */
namespace Velnera.Utils
{
    /// <summary>
    /// 登录界面的提示信息
    /// </summary>
    public static class CommonDefine
    {
        /// <summary>
        /// A mutable static field rather than a const, so it can be reassigned at run time.
        /// </summary>
        public static string project_Title = "项目";

        /// <summary>
        /// These are const, so other assemblies copy the text in at compile time and must be
        /// rebuilt to see a change.
        /// </summary>
        public const string AuthenticationFailure = "身份验证失败，请检查用户名和密码！";
        public const string ConnectionFailure = "连接服务器失败，请稍后再试！";
        public const string ExpiryDateFailure = "账号已过期，请联系管理员！";
        public const string ServiceFailure = "服务器暂时无法提供服务，请稍后再试！";
        public const string MaxLgoinNumberFailure = "登录人数已达上限！";
        public const string UserLocked = "该用户已被锁定，请联系管理员！";
        public const string OnlyUseSoft = "该账号只能在指定的软件中使用！";
        public const string IncorrectDog = "加密狗不正确！";
        public const string NoAuthorization = "该账号没有软件授权！";
        public const string NoDog = "没有检测到加密狗！";
        public const string DefaultError = "登录失败，请检查登录信息！";
        public const string IsNotConnected = "网络未连接，请检查您的网络链接！";
    }
}
