/*
 * Lists the outcomes of a data-layer call in three groups: general call results, the ticket
 * request's login outcomes, and the failure kinds the login screen displays. Success is 0 and the
 * rest count up in declaration order, so inserting a member shifts every later value.
 */
namespace Velnera.Utils
{
    /// <summary>
    /// DataLayer 调用结果
    /// </summary>
    public enum DataLayerResult
    {
        Success,
        TimeOut,
        NoResult,
        NoPermissions,
        NetException,
        // GetTicket 的返回
        NullTicket,
        LoginParamsMissing,
        MustUpdatePatch,
        LicenseExpired,
        TenantAccountExpired,
        TenantNotExists,
        PasswdWrong,
        UserNotExists,
        LoginSoftwareErr,
        Disaccounted,
        // 登录界面显示的结果
        AuthenticationFailure,
        ConnectionFailure,
        ExpiryDateFailure,
        ServiceFailure,
        MaxLgoinNumberFailure,
        UserLocked,
        OnlyUseSoft,
        IncorrectDog,
        NoAuthorization,
        NoDog
    }
}
