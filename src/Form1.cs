/*
 * Provides the main query window for checking Chinese ID numbers against a server whose base
 * address comes from the application settings. A query first passes local checks, including the
 * check-digit test in Function.IdVerify. It then calls the free place lookup, and the name or
 * head-photo verification also calls the place lookup before sending their own request. Login
 * state, openid and balance live in the static Information class. The constructor may fill them
 * through auto-login, the logout item clears them, and a timer copies them into the account menu,
 * so the form never updates the menu directly after a login or logout.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Web;
using Newtonsoft.Json;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace idcard
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // Moves the result group up from its designer position because R1 is checked by
            // default and the name row is hidden; the R1, R2 and R3 handlers switch it between 91
            // and 110.
            this.result_group.Location = new Point(3, 91);
            if (idcard.Properties.Settings.Default.autologin)
            {
                try
                {
                    string username = idcard.Properties.Settings.Default.username;
                    // The stored password is kept protected and must be passed through
                    // Function.Unprotect before it is sent.
                    string password = Function.Unprotect(idcard.Properties.Settings.Default.password);
                    string url = idcard.Properties.Settings.Default.server + "/index.php/api/idcard/login/username/" + Function.UrlEncode(username) + "/password/" + Function.UrlEncode(password);
                    string response = Function.GetWebRequest(url);
                    dynamic _arr = JsonConvert.DeserializeObject(response);
                    // The login reply counts as success whenever state is non-zero; only then are
                    // the shared login fields set, so a rejected login leaves the form logged out
                    // without any message.
                    if (_arr.state != 0)
                    {
                        Information.has_login = true;
                        Information.Openid = (string)_arr.openid;
                        Information.Balance = _arr.balance;
                    }
                }
                catch (Exception ex)
                {
                    Function.err_msg("自动登录失败:" + ex.Message);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The checks below run in a fixed order: login, length of 15 or 18, a non-empty name
            // for R2 or R3, then the check digit. The first one that fails stops the query before
            // any request is sent.
            Application.DoEvents();
            if (!Information.has_login)
            {
                Function.err_msg("你尚未登录账户，请登录以使用本软件");
                return;
            }
            if (ID.Text.Length != 18 && ID.Text.Length != 15)
            {
                MessageBox.Show("请输入正确的身份证号码", "身份证查询校验器", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (R2.Checked && id_name.Text.Length <= 0)
            {
                MessageBox.Show("姓名认证时姓名不能为空", "身份证查询校验器", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (R3.Checked && id_name.Text.Length <= 0)
            {
                MessageBox.Show("头像认证时姓名不能为空", "身份证查询校验器", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!Function.IdVerify(ID.Text))
            {
                // A failed check digit is shown in the result area as well as in a message box,
                // and the earlier place, birth and sex texts are left unchanged.
                V.Text = "失败";
                Function.err_msg("身份证校验码校验失败，请检查身份证号是否合法");
                return;
            }
            else
            {
                V.Text = "成功";
            }
            button1.Text = "查询中";
            Place.Text = "";
            Birth.Text = "";
            Sex.Text = "";
            Count.Text = "";
            button1.Enabled = false;
            // Any exception from a request or from the JSON access is caught here, so the button
            // text and enabled state below are always restored.
            try
            {
                if (R1.Checked)
                {
                    ID_Place();
                }
                else if (R2.Checked)
                {
                    ID_query();
                    // The two paid modes fetch the balance again after querying. The handler is
                    // called with null arguments because it does not use them.
                    刷新余额ToolStripMenuItem_Click(null, null);
                }
                else if(R3.Checked)
                {
                    ID_head();
                    刷新余额ToolStripMenuItem_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                Function.err_msg("查询错误:" + ex.Message);
            }
            button1.Text = "查询";
            button1.Enabled = true;
        }

        void ID_query()
        {
            // The place lookup runs first, so area, birth date and sex are filled in even when the
            // paid request below is refused.
            ID_Place();
            string url = idcard.Properties.Settings.Default.server + "/index.php/api/Idcard/query/openid/" + Information.Openid + "/idnumber/" + ID.Text + "/idname/" + Function.UrlEncode(id_name.Text);
            string response = Function.GetWebRequest(url);
            dynamic _arr = JsonConvert.DeserializeObject(response);
            // Any status other than 1 is treated as a refusal and shows the server's error_code
            // and reason. P keeps its previous text in that case.
            if (_arr.status != 1)
            {
                Function.err_msg("查询错误(" + (string)_arr.error_code + "):" + (string)_arr.reason);
                return;
            }
            else
            {
                if (_arr.result.res == 1)
                {
                    P.Text = "匹配成功";
                }
                else
                {
                    P.Text = "匹配失败";
                }
            }
        }

        void ID_head()
        {
            ID_Place();
            string url = idcard.Properties.Settings.Default.server + "/index.php/api/Idcard/head/openid/" + Information.Openid + "/idnumber/" + ID.Text + "/idname/" + Function.UrlEncode(id_name.Text);
            string response = Function.GetWebRequest(url);
            dynamic _arr = JsonConvert.DeserializeObject(response);
            if (_arr.status != 1)
            {
                Function.err_msg("查询错误(" + (string)_arr.error_code + "):" + (string)_arr.reason);
                return;
            }
            else
            {
                if (_arr.result.res == 1)
                {
                    P.Text = "匹配成功";
                }
                else
                {
                    P.Text = "匹配失败";
                }
                // The head image comes back as Base64 and is decoded into a Bitmap from a
                // MemoryStream. It is only replaced on success, so a refusal leaves the previous
                // picture shown.
                pictureBox1.Image = new Bitmap(new MemoryStream(Convert.FromBase64String((string)_arr.result.headimg)));
            }
        }

        void ID_Place()
        {
            string url = idcard.Properties.Settings.Default.server + "/index.php/api/Idcard/place/idnumber/" + ID.Text;
            string response = Function.GetWebRequest(url);
            dynamic _arr = JsonConvert.DeserializeObject(response);
            // Reads area, birthday and sex from the server's result object. The sequence number is
            // taken from the ID text itself rather than from the reply.
            this.Place.Text = (string)_arr.result.area;
            this.Birth.Text = (string)_arr.result.birthday;
            this.Sex.Text = (string)_arr.result.sex;
            // The three-digit sequence code sits after the birth date. In an 18-character number
            // the date has 8 digits, so it starts at index 14. In a 15-character number the date
            // has 6 digits, so it starts at index 12. The length was already limited to 15 or 18
            // by the caller.
            this.Count.Text = ID.Text.Substring(ID.Text.Length == 18 ? 14 : 12, 3);
        }

        private void ID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the ID box runs the same click path, so it gets the same validation and
                // disabling of the button.
                this.button1_Click(sender, e);
            }
        }

        private void R1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button that becomes unchecked, so each handler acts
            // only for the one that became checked.
            if (R1.Checked)
            {
                this.label3.Visible = false;
                this.id_name.Visible = false;
                this.result_group.Location = new Point(3, 91);
                this.label7.Visible = false;
                this.P.Visible = false;
                this.pictureBox1.Visible = false;
            }
        }

        private void R2_CheckedChanged(object sender, EventArgs e)
        {
            if (R2.Checked)
            {
                this.label3.Visible = true;
                this.id_name.Visible = true;
                this.result_group.Location = new Point(3, 110);
                this.P.Visible = true;
                this.label7.Visible = true;
                this.pictureBox1.Visible = false;
            }
        }

        private void 浏览官网ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.idquery.example");
        }

        private void 账户未登录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Information.has_login)
            {
                // Only opens the login window. The menu updates once that window sets
                // Information.has_login and the timer next ticks.
                new Login().Show();
            }
        }

        /// <summary>
        /// Runs every 250 ms from the designer settings and is the only place the account menu text
        /// and its two sub-items are switched.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Information.has_login)
            {
                账户未登录ToolStripMenuItem.Text = "账户余额:" + Information.Balance;
                注销ToolStripMenuItem.Visible = true;
                刷新余额ToolStripMenuItem.Visible = true;
            }
            else
            {
                账户未登录ToolStripMenuItem.Text = "账户:(未登录)";
                注销ToolStripMenuItem.Visible = false;
                刷新余额ToolStripMenuItem.Visible = false;
            }
        }

        private void R3_CheckedChanged(object sender, EventArgs e)
        {
            if (R3.Checked)
            {
                this.label3.Visible = true;
                this.id_name.Visible = true;
                this.result_group.Location = new Point(3, 110);
                this.P.Visible = true;
                this.label7.Visible = true;
                this.pictureBox1.Visible = true;
            }
        }

        private void 充值AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Information.has_login)
            {
                Function.err_msg("请先登录账户再进行充值");
                return;
            }
            new Recharge().Show();
        }

        private void 刷新余额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Information.has_login)
            {
                Function.err_msg("请先登录账户再刷新余额");
                return;
            }
            string url = idcard.Properties.Settings.Default.server + "/index.php/member/member/get_balance/openid/" + Information.Openid;
            string response = Function.GetWebRequest(url);
            dynamic _arr = JsonConvert.DeserializeObject(response);
            // Keeps the old balance when state is zero. The new value reaches the menu on the next
            // timer tick.
            if (_arr.state != 0){
                Information.Balance = _arr.balance;
            }
        }

        private void 注销ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the shared login state. The menu reverts on the next tick, and further
            // queries are refused by the login check in button1_Click.
            Information.has_login = false;
            Information.Balance = 0;
            Information.Openid = "";
        }

        private void 检查更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = idcard.Properties.Settings.Default.server + "/index.php/api/idcard/checkupdate";
            string response = Function.GetWebRequest(url);
            dynamic _arr = JsonConvert.DeserializeObject(response);
            if (_arr.state != 0)
            {
                String v = (string)_arr.version;
                // Any version string that differs from the fixed literal, older or newer, prompts
                // the user, and the returned url is opened on Yes. A zero state shows nothing at
                // all.
                if(v != "2.1")
                {
                    if (MessageBox.Show("发现新版本(" + v + "),是否立即更新?", "身份证查询校验器", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start((string)_arr.url);
                    }
                }else
                {
                    Function.ok_msg("你的软件已是最新版，无需更新");
                }
        

            }
        }
    }
}
