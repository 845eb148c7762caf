/*
 * Static login state shared by the forms: flag, Openid and balance.
 */
namespace idcard
{
    static class Information
    {
        public static bool has_login = false;
        public static string Openid = "";
        public static decimal Balance = 0;
    }
}
