/*
 * xUnit tests that drive the WinForms UI in-process against the server named by IDCARD_SERVER.
 * Each test seeds Settings.Default and opens Form1 so that its own auto-login runs. It then fills
 * controls found by name, clicks buttons, and captures any message box text through Dialog.
 * Finally it compares status labels and the account menu caption with the expected server replies.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using idcard;
using idcard.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FormTests
{
    // The account "poor" has a password that must be URL-encoded.
    const string PoorPassword = "p/o#o?r% 穷";

    // Logs in through Form1's own auto-login; a null username starts logged out.
    static Form1 Start(string username, string password = null)
    {
        // Auto-login is turned on only when a username is given. Empty strings replace null so the
        // stored settings hold text.
        Settings.Default.autologin = username != null;
        Settings.Default.username = username ?? "";
        Settings.Default.password = password ?? "";
        return Open();
    }

    // Opens Form1 against the stand-in (or another server), logged in only if its own auto-login does it.
    static Form1 Open(string server = null)
    {
        // A null argument falls back to IDCARD_SERVER.
        Settings.Default["server"] = server ?? Environment.GetEnvironmentVariable("IDCARD_SERVER");
        // Clearing the flag first keeps a previous test's login from carrying into the new form.
        Information.has_login = false;
        var form = new Form1();
        form.Show();
        Pump();
        return form;
    }

    static void Pump()
    {
        // Roughly 400 ms of message processing lets Form1's startup and any work after a click
        // finish before the assertions run.
        for (int i = 0; i < 8; i++) { Application.DoEvents(); Thread.Sleep(50); }
    }

    /// <summary>
    /// Single throws when the name is missing or matches more than one control, so a renamed
    /// control fails the test.
    /// </summary>
    static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

    /// <summary>
    /// Looks among the top-level menu items first, then inside the account menu's drop-down.
    /// </summary>
    static ToolStripItem Menu(Form1 form, string name) => form.menuStrip1.Items[name] ?? form.账户未登录ToolStripMenuItem.DropDownItems[name];

    // Runs the action and returns what the MessageBox it opened said (null when none opened).
    static string Dialog(Action action)
    {
        string said = null;
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        // The timer ticks on the UI thread even while the modal box runs its own message loop.
        // That lets it read and close the box so that action can return.
        timer.Tick += (s, e) =>
        {
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (box == null) return;
            // The text is read from a private field by reflection, and a later box in the same
            // action overwrites it.
            said = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Close();
        };
        timer.Start();
        action();
        timer.Stop();
        return said;
    }

    static string Query(Form1 form, string radio, string id, string name = "")
    {
        Find<RadioButton>(form, radio).Checked = true;
        Find<TextBox>(form, "ID").Text = id;
        Find<TextBox>(form, "id_name").Text = name;
        string said = Dialog(() => Find<Button>(form, "button1").PerformClick());
        Pump();
        return said;
    }

    static string Text(Form form, string name) => Find<Control>(form, name).Text;

    static string Account(Form1 form) => form.账户未登录ToolStripMenuItem.Text;

    [Fact]
    public void IdVerify_follows_the_check_character_rules()
    {
        // The weighted sum of 167 mod 11 is 2, which selects X. The same digits ending in 1 fail.
        Assert.True(Function.IdVerify("11010519491231002X"));
        Assert.True(Function.IdVerify("11010519491231002x"));
        Assert.False(Function.IdVerify("110105194912310021"));
        // Fifteen characters need only be digits, and sixteen characters are rejected by length
        // alone.
        Assert.True(Function.IdVerify("110105491231002"));
        Assert.False(Function.IdVerify("1101054912A1002"));
        Assert.False(Function.IdVerify("1101051949123100"));
    }

    [Fact]
    public void Place_lookup_fills_the_result_for_both_lengths_and_refuses_bad_input()
    {
        var form = Start(null);
        Assert.Equal("你尚未登录账户，请登录以使用本软件", Query(form, "R1", "11010519491231002X"));
        form.Close();

        form = Start("poor", PoorPassword);
        Assert.Equal("请输入正确的身份证号码", Query(form, "R1", "1101051949"));
        Assert.Equal("身份证校验码校验失败，请检查身份证号是否合法", Query(form, "R1", "110105194912310021"));
        Assert.Equal("失败", Text(form, "V"));

        Assert.Null(Query(form, "R1", "11010519491231002X"));
        Assert.Equal("成功", Text(form, "V"));
        Assert.Equal("北京市朝阳区", Text(form, "Place"));
        Assert.Equal("1949-12-31", Text(form, "Birth"));
        Assert.Equal("女", Text(form, "Sex"));
        Assert.Equal("002", Text(form, "Count"));

        Assert.Null(Query(form, "R1", "440524800101001"));
        Assert.Equal("男", Text(form, "Sex"));
        Assert.Equal("001", Text(form, "Count"));

        Assert.StartsWith("查询错误:", Query(form, "R1", "990101199001010019"));
        Assert.True(Find<Button>(form, "button1").Enabled);
        form.Close();
    }

    [Fact]
    public void Name_check_matches_the_name_on_file_and_charges_one()
    {
        var form = Start("tester", "secret");
        string before = Account(form);
        Assert.Equal("姓名认证时姓名不能为空", Query(form, "R2", "11010519491231002X"));
        Assert.Null(Query(form, "R2", "11010519491231002X", "张三"));
        Assert.Equal("匹配成功", Text(form, "P"));
        Assert.Null(Query(form, "R2", "11010519491231002X", "李四"));
        Assert.Equal("匹配失败", Text(form, "P"));
        // Two completed name checks are expected to cost one each, while the empty-name refusal
        // costs nothing.
        Assert.Equal("账户余额:" + (decimal.Parse(before.Split(':')[1]) - 2), Account(form));
        form.Close();

        form = Start("poor", PoorPassword);
        Assert.Equal("查询错误(10002):余额不足", Query(form, "R2", "11010519491231002X", "张三"));
        form.Close();
    }

    [Fact]
    public void Head_check_shows_the_photo_and_charges_two()
    {
        var form = Start("tester", "secret");
        string before = Account(form);
        Assert.Null(Query(form, "R3", "11010519491231002X", "张三"));
        Assert.Equal("匹配成功", Text(form, "P"));
        Assert.NotNull(Find<PictureBox>(form, "pictureBox1").Image);
        Assert.Equal("账户余额:" + (decimal.Parse(before.Split(':')[1]) - 2), Account(form));
        form.Close();
    }

    [Fact]
    public void Account_menu_shows_refreshes_and_logs_out()
    {
        var form = Start("tester", "secret");
        string balance = Account(form);
        Assert.StartsWith("账户余额:", balance);
        // After the local balance is overwritten, the caption is expected to match again only once
        // the refresh reloads the figure.
        Information.Balance = -1;
        Menu(form, "刷新余额ToolStripMenuItem").PerformClick();
        Pump();
        Assert.Equal(balance, Account(form));
        Menu(form, "注销ToolStripMenuItem").PerformClick();
        Pump();
        Assert.Equal("账户:(未登录)", Account(form));
        Assert.Equal("你尚未登录账户，请登录以使用本软件", Query(form, "R1", "11010519491231002X"));
        form.Close();
    }

    [Fact]
    public void Check_update_says_the_version_is_current()
    {
        var form = Start(null);
        Assert.Equal("你的软件已是最新版，无需更新", Dialog(() => Menu(form, "检查更新ToolStripMenuItem").PerformClick()));
        form.Close();
    }

    [Fact]
    public void Login_form_logs_in_from_the_menu_and_saves_auto_login()
    {
        var form = Start(null);
        // Saving the logged-out settings means the later Reload reflects only what the successful
        // login saved.
        Settings.Default.Save();
        Menu(form, "账户未登录ToolStripMenuItem").PerformClick();
        var login = Application.OpenForms.OfType<Login>().Single();
        Find<TextBox>(login, "username").Text = "poor";
        Find<TextBox>(login, "password").Text = "wrong";
        Assert.Equal("用户名或密码错误", Dialog(() => Find<Button>(login, "button1").PerformClick()));
        Pump();
        Assert.Equal("账户:(未登录)", Account(form));

        Find<TextBox>(login, "password").Text = PoorPassword;
        Find<CheckBox>(login, "autologin").Checked = true;
        Assert.Null(Dialog(() => Find<Button>(login, "button1").PerformClick()));
        Pump();
        Assert.StartsWith("账户余额:", Account(form));
        // The stored password must be the protected form, not the typed text.
        Assert.DoesNotContain("p/o", Settings.Default.password);
        Assert.Empty(Application.OpenForms.OfType<Login>());
        form.Close();

        Settings.Default.Reload();
        form = Open();
        Assert.StartsWith("账户余额:", Account(form));
        form.Close();

        // The request to loopback port 1 is expected to fail. The form is assigned inside Dialog
        // because opening it raises the box.
        Assert.StartsWith("自动登录失败:", Dialog(() => form = Open("http://127.0.0.1:1")));
        Assert.Equal("账户:(未登录)", Account(form));
        form.Close();
    }

    [Fact]
    public void Recharge_needs_a_login_and_an_unpaid_card_leaves_the_balance()
    {
        var form = Start(null);
        Assert.Equal("请先登录账户再进行充值", Dialog(() => Menu(form, "充值AToolStripMenuItem").PerformClick()));
        form.Close();

        form = Start("tester", "secret");
        string balance = Account(form);
        Menu(form, "充值AToolStripMenuItem").PerformClick();
        var recharge = Application.OpenForms.OfType<Recharge>().Single();
        Find<TextBox>(recharge, "card").Text = "ABCD-1234";
        // An unpaid card is expected to be refused with the server's reason, leaving the balance
        // caption unchanged.
        Assert.Equal("充值失败:卡密无效或未支付", Dialog(() => Find<Button>(recharge, "button1").PerformClick()));
        Pump();
        Assert.Equal(balance, Account(form));
        recharge.Close();
        form.Close();
    }
}
