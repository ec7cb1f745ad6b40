namespace ValvoVel;

/// <summary>
/// 当前登陆用户帮助类.
/// </summary>
public class LoginUserHelper
{
    /// <summary>
    /// 是否已经登陆.
    /// </summary>
    public static bool IsLogined;

    /// <summary>
    /// 登陆用户 ID.
    /// </summary>
    public static int ID;

    /// <summary>
    /// 登陆的用户的身份.
    /// </summary>
    public static string UserID;
}
