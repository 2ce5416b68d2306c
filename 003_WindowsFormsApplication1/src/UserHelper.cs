/*
 * Keeps the current login name and type in static fields.
 */
namespace WindowsFormsApplication1
{
    class UserHelper
    {
        public static string loginName;//记录当前登录的用户名
        public static string loginType;
    }
}
