/*
 * Login dialog that sends the typed credentials to the configured server. A nonzero state copies
 * the returned openid and balance into Information, persists the auto-login choice and closes the
 * dialog. A zero state shows an error and keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace idcard
{
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Both values become path segments, so characters such as / or # must be URL-encoded.
            string url = idcard.Properties.Settings.Default.server + "/index.php/api/idcard/login/username/" + Function.UrlEncode(username.Text) + "/password/" + Function.UrlEncode(password.Text);
            string response = Function.GetWebRequest(url);
            dynamic _arr = JsonConvert.DeserializeObject(response);
            if (_arr.state != 0)
            {
                Information.has_login = true;
                Information.Openid = (string)_arr.openid;
                Information.Balance = _arr.balance;
                idcard.Properties.Settings.Default.autologin = autologin.Checked;
                // Credentials are stored only when the box is checked. When it is unchecked, the
                // previously saved username and password stay as they were and only the flag
                // changes.
                if (autologin.Checked)
                {
                    idcard.Properties.Settings.Default.username = username.Text;
                    idcard.Properties.Settings.Default.password = Function.Protect(password.Text);
                }
                idcard.Properties.Settings.Default.Save();
                this.Close();
            }
            else
            {
                Function.err_msg("用户名或密码错误");
            }
        }
    }
}
