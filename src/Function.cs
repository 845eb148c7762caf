/*
 * Static helpers used by the forms: a blocking HTTP GET that returns the response body as UTF-8
 * text, UTF-8 URL encoding, per-user DPAPI protection of the remembered password stored as Base64,
 * modal error and information boxes, and an identity-number check. The login and recharge handlers
 * encode their input with UrlEncode, fetch with GetWebRequest and then parse the returned JSON.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace idcard
{
    static class Function
    {
        public static string GetWebRequest(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            // GetResponse throws on transport failures and non-success statuses, so callers get an
            // exception rather than an empty string.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        public static string UrlEncode(string str)
        {
            return HttpUtility.UrlEncode(str, Encoding.UTF8);
        }

        /// <summary>
        /// 按当前用户加密（DPAPI），用于保存自动登录的密码
        /// </summary>
        public static string Protect(string str)
        {
            // No extra entropy is passed, so only the same Windows user can turn the Base64 result
            // back into text.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(str), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// 解密 Protect 保存的密码；旧版本明文保存的密码原样返回
        /// </summary>
        public static string Unprotect(string str)
        {
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(str), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
            {
                // Input that is not Base64, or that fails decryption under this user, comes back
                // unchanged.
                return str;
            }
        }

        public static void err_msg(string msg)
        {
            MessageBox.Show(msg, "身份证查询校验器", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ok_msg(string msg)
        {
            MessageBox.Show(msg, "身份证查询校验器", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 身份证校验：18位按 GB 11643 校验码，15位只须全为数字
        /// </summary>
        public static bool IdVerify(string id)
        {
            if (id.Length == 15)
            {
                foreach (char c in id)
                {
                    if (c < '0' || c > '9') return false;
                }
                return true;
            }
            if (id.Length != 18)
            {
                return false;
            }
            // The 17 weights pair with the first 17 characters, and any non-digit among them
            // rejects the number before the sum is used.
            int[] weight = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                if (id[i] < '0' || id[i] > '9') return false;
                sum += (id[i] - '0') * weight[i];
            }
            // Example: 11010519491231002X gives a weighted sum of 167, and 167 mod 11 is 2. Index
            // 2 of the table is X, and ToUpper lets a lowercase x match as well.
            return "10X98765432"[sum % 11] == char.ToUpper(id[17]);
        }
    }
}
