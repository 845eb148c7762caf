/*
 * Recharge dialog that submits a card string for the logged-in Openid. A nonzero state replaces
 * Information.Balance with the server's figure and closes the dialog. A zero state shows the
 * server's reason and leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace idcard
{
    public partial class Recharge : Form
    {
        public Recharge()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Openid goes into the path as stored, and only the card text is URL-encoded.
            string url = idcard.Properties.Settings.Default.server + "/index.php/member/member/recharge/openid/" + Information.Openid + "/card/" + Function.UrlEncode(card.Text);
            string response = Function.GetWebRequest(url);
            dynamic _arr = JsonConvert.DeserializeObject(response);
            if (_arr.state != 0)
            {
                Information.Balance = _arr.balance;
                Function.ok_msg("充值成功");
                this.Close();
            }
            else
            {
                Function.err_msg("充值失败:" + (string)_arr.reason);
            }
        }
    }
}
