/*
 * xUnit tests that drive Form1 in process. Each test gets a temp copy of IpInformation.xml through
 * Class_Parameter.xml_path, opens the form, presses buttons with PerformClick and reads private
 * fields by reflection. A timer answers every other open form, records its private msgbox_text and
 * closes it with reply, so message boxes do not block the test. Some tests change the real adapter
 * through IPProvide and the ip command, so parallel runs are off and finally blocks restore the
 * adapter.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using 汉江的IP自由换;
using 汉江的IP自由换.ClassFile;
using 汉江的IP自由换.IP_Control;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

//Form1 显示在临时XML文件上，在 stubs/with-adapter 里运行；消息框由计时器按 reply 回答并记下内容
public class Form1Tests : IDisposable
{
    /// <summary>
    /// Stays null until Show runs; Dispose calls form.Dispose, so every test must call Show.
    /// </summary>
    Form1 form;
    List<string> messages = new List<string>();
    /// <summary>
    /// The result given to each message box the timer closes; OK by default, and a test sets Cancel
    /// before clicking to refuse.
    /// </summary>
    DialogResult reply = DialogResult.OK;
    /// <summary>
    /// A WinForms timer ticks only while messages are pumped, that is, inside a modal message box
    /// loop or during DoEvents.
    /// </summary>
    Timer answer = new Timer();

    public Form1Tests()
    {
        // GetTempFileName creates an empty file; Copy with overwrite set then replaces it with the
        // IpInformation.xml from the output folder.
        Class_Parameter.xml_path = Path.GetTempFileName();
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IpInformation.xml"), Class_Parameter.xml_path, true);
        answer.Interval = 50;
        answer.Tick += (s, e) =>
        {
            // ToList takes a snapshot first, because setting DialogResult closes a modal form and
            // changes OpenForms during the loop.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
            {
                // Any extra open form must have a msgbox_text field; otherwise GetField returns
                // null and this line throws.
                messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.DialogResult = reply;
            }
        };
        answer.Start();
    }

    public void Dispose()
    {
        answer.Stop();
        form.Dispose();
        File.Delete(Class_Parameter.xml_path);
    }

    /// <summary>
    /// With xml, the file becomes an IpConfig root around the given records; without it, the copied
    /// file stays.
    /// </summary>
    void Show(string xml = null)
    {
        if (xml != null)
        {
            File.WriteAllText(Class_Parameter.xml_path, "<IpConfig>" + xml + "</IpConfig>");
        }
        form = new Form1();
        form.Show();
        Application.DoEvents();
    }

    /// <summary>
    /// Builds one record in the element layout that Write_to_Xml writes, with dns2 and dns3 empty.
    /// </summary>
    static string Record(string name, string ip, string mask = "255.255.255.0", string gateway = "", string dns1 = "")
    {
        return "<IpInformation><name>" + name + "</name><IP>" + ip + "</IP><mask>" + mask + "</mask><gateway>" + gateway + "</gateway><dns1>" + dns1 + "</dns1><dns2 /><dns3 /></IpInformation>";
    }

    T Get<T>(string name)
    {
        // The name must match a private instance field of Form1; a wrong name gives a null
        // FieldInfo and an exception.
        return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    void Click(string button)
    {
        Get<Button>(button).PerformClick();
        Application.DoEvents();
    }

    //按键送到有焦点的格子，如同打字
    static void Type(Control field, string keys)
    {
        foreach (char key in keys)
        {
            // Single needs exactly one focused box; uc_ip_control moves the focus itself, so each
            // key goes where auto-advance left it.
            TextBox box = field.Controls.OfType<TextBox>().Single(b => b.Focused);
            Message m = Message.Create(box.Handle, 0x0102, (IntPtr)key, IntPtr.Zero); //WM_CHAR
            // Calling WndProc directly skips the message queue, so KeyPress and TextChanged finish
            // before the next key is sent.
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { m });
        }
    }

    DataGridView Grid { get { return Get<DataGridView>("dataGridViewX1"); } }

    void Raise(string onEvent, int row, EventArgs e)
    {
        // Makes the row current as a real click would, then calls the protected On... method by
        // reflection to raise the event.
        Grid.CurrentCell = Grid.Rows[row].Cells[0];
        typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid, new object[] { e });
    }

    void ClickRow(int row)
    {
        System.Drawing.Rectangle cell = Grid.GetCellDisplayRectangle(0, row, false);
        // Clicks 5 pixels inside the first cell of the row, so hit-testing in the handlers finds
        // that row.
        Raise("OnMouseClick", row, new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0));
    }

    static readonly string[] FieldNames = { "uc_ip", "uc_mask", "uc_gateway", "uc_dns1", "uc_dns2", "uc_dns3" };

    string[] Fields()
    {
        return FieldNames.Select(f => Get<Control>(f).Text).ToArray();
    }

    void Fill(string name, params string[] values)
    {
        Get<TextBox>("ttx_name").Text = name;
        for (int i = 0; i < FieldNames.Length; i++)
        {
            Get<Control>(FieldNames[i]).Text = i < values.Length ? values[i] : "";
        }
    }

    string[] SavedNames()
    {
        // Splitting on "<name>" and skipping the first piece leaves one piece per record, each cut
        // at the next '<'; "<name>家里</name>" gives "家里", and a file with no records gives an empty
        // array.
        return File.ReadAllText(Class_Parameter.xml_path).Split(new[] { "<name>" }, StringSplitOptions.None).Skip(1).Select(s => s.Substring(0, s.IndexOf('<'))).ToArray();
    }

    /// <summary>
    /// The adapter settings the test environment starts with, in FieldNames order; Restore writes
    /// them back.
    /// </summary>
    static readonly string[] Adapter = { "198.51.100.10", "255.255.255.0", "198.51.100.1", "198.51.100.53", "", "" };

    //插上或拔掉网线（eth0 停用、启用），等到网卡状态跟上
    static void Link(string state)
    {
        Process.Start("ip", "link set eth0 " + state).WaitForExit();
        // Polls the sysfs operstate every 50 ms until it matches the requested "up" or "down".
        while (File.ReadAllText("/sys/class/net/eth0/operstate").Trim() != state)
        {
            System.Threading.Thread.Sleep(50);
        }
    }

    //把网卡设回 with-adapter 给的样子
    static void Restore()
    {
        // Only Adapter[3] is set as DNS; the two empty entries are skipped by SetIPAddress.
        IPProvide.SetIPAddress(new[] { Adapter[0] }, new[] { Adapter[1] }, new[] { Adapter[2] }, new[] { Adapter[3], "", "" });
    }

    [Fact]
    public void Start_lists_the_configurations_of_the_file()
    {
        Show(Record("家里", "198.51.100.20") + Record("公司", "203.0.113.20"));
        // Rows appear in file order.
        Assert.Equal(new[] { "家里", "公司" }, Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
    }

    [Fact]
    public void Close_asks_first_and_cancel_keeps_the_window()
    {
        Show();
        reply = DialogResult.Cancel;
        Click("btn_cancle");
        Assert.Equal(new[] { "确定退出系统吗？" }, messages);
        Assert.True(form.Visible);
    }

    [Fact]
    public void Set_opens_the_panel_with_the_adapter_settings_and_hide_closes_it()
    {
        Show();
        Click("btn_set");
        // Each btn_set click toggles Panel2Collapsed.
        Assert.False(Get<SplitContainer>("splitContainer1").Panel2Collapsed);
        Assert.Equal(Adapter, Fields());
        Click("btn_set");
        Assert.True(Get<SplitContainer>("splitContainer1").Panel2Collapsed);
    }

    [Fact]
    public void Read_ip_fills_the_adapter_settings()
    {
        Show();
        Click("btn_set");
        Fill("");
        Click("btn_read_ip");
        Assert.Equal(Adapter, Fields());
    }

    [Fact]
    public void Add_writes_records_and_refuses_a_second_one_with_the_same_ip()
    {
        Show();
        Click("btn_set");
        Fill("家里", "198.51.100.20", "255.255.255.0");
        Click("btn_add");
        Fill("公司", "203.0.113.20", "255.255.255.0");
        Click("btn_add");
        // Only the IP repeats here; the name and mask differ, yet the record is refused.
        Fill("又一个", "198.51.100.20", "255.255.0.0");
        Click("btn_add");
        Assert.Equal(new[] { "信息重复，已经有此记录!!" }, messages);
        Assert.Equal(new[] { "家里", "公司" }, SavedNames());
        Assert.Equal(2, Grid.Rows.Count);
    }

    [Fact]
    public void Double_click_loads_the_row_into_the_fields()
    {
        Show(Record("家里", "198.51.100.20", gateway: "198.51.100.1") + Record("公司", "203.0.113.20", "255.255.0.0", "203.0.113.1", "203.0.113.53"));
        Click("btn_set");
        // Clicking first makes the current row match what a real double click would leave.
        ClickRow(1);
        Raise("OnDoubleClick", 1, EventArgs.Empty);
        Assert.Equal("公司", Get<TextBox>("ttx_name").Text);
        Assert.Equal(new[] { "203.0.113.20", "255.255.0.0", "203.0.113.1", "203.0.113.53", "", "" }, Fields());
    }

    [Fact]
    public void Delete_removes_the_clicked_row_and_nothing_without_a_click_and_change_then_waits_for_a_click()
    {
        Show(Record("家里", "198.51.100.20") + Record("公司", "203.0.113.20"));
        Click("btn_set");
        // Delete without a prior row click only shows the message and leaves the file unchanged.
        Click("btn_delete");
        Assert.Equal(new[] { "请先单击选择要删除的信息，再点击“删除”按钮！知道了莫？" }, messages);
        Assert.Equal(new[] { "家里", "公司" }, SavedNames());
        ClickRow(0);
        Click("btn_delete");
        Assert.Equal("删除记录完成！！", messages.Last());
        Assert.Equal(new[] { "公司" }, SavedNames());
        Assert.Equal(1, Grid.Rows.Count);
        ClickRow(0);
        Click("btn_delete");
        Assert.Empty(SavedNames());
        // Change after the last record is deleted must not throw.
        Click("btn_change"); //删掉的方案不再切换，表空了也不出错
    }

    [Fact]
    public void Change_switches_the_adapter_to_the_clicked_configuration_or_to_dhcp()
    {
        Show();
        Click("btn_set");
        // A record with a name only; switching to it (row 0 below) enables DHCP, after which uc_ip
        // reads back empty.
        Fill("自动获取");
        Click("btn_add");
        Fill("公司", "203.0.113.5", "255.255.255.0", "203.0.113.1", "203.0.113.53");
        Click("btn_add");
        try
        {
            ClickRow(1);
            Click("btn_change");
            // Clearing the fields first makes the values checked next come from the adapter.
            Fill("");
            Click("btn_read_ip");
            Assert.Equal(new[] { "203.0.113.5", "255.255.255.0", "203.0.113.1", "203.0.113.53", "", "" }, Fields());
            ClickRow(0);
            Click("btn_change");
            Click("btn_read_ip");
            Assert.Equal("", Get<Control>("uc_ip").Text);
        }
        finally
        {
            // Runs even on failure, so later tests see the starting adapter.
            Restore();
        }
    }

    [Fact]
    public void Without_a_connected_adapter_set_and_read_ip_give_empty_fields_and_change_does_nothing()
    {
        Show(Record("公司", "203.0.113.20"));
        // The test expects Adapter() to return null once eth0 is down, so reads give "" and
        // switches return early.
        Link("down");
        try
        {
            Click("btn_set");
            Assert.Equal(new[] { "", "", "", "", "", "" }, Fields());
            Fill("", "198.51.100.20");
            Click("btn_read_ip");
            Assert.Equal(new[] { "", "", "", "", "", "" }, Fields());
            ClickRow(0);
            // Change with no adapter must complete without switching or throwing.
            Click("btn_change");
        }
        finally
        {
            // The link comes up before Restore because SetIPAddress does nothing while no adapter
            // is up.
            Link("up");
            Restore();
        }
    }

    [Fact]
    public void Ip_field_keeps_only_numbers_up_to_255_and_reads_back_what_is_set()
    {
        Show();
        Click("btn_set");
        uc_ip_control field = Get<uc_ip_control>("uc_ip");
        field.Text = "";
        Assert.Equal("", field.Text);
        field.Controls.OfType<TextBox>().First().Focus();
        // "300" becomes "255" and jumps to box 1. The next dot is swallowed because box 1 is
        // empty. After "0", the second dot moves on, and "113" fills box 2 and jumps to box 3.
        Type(field, "3x00.0.1135"); //字母不留，300成255，输满三位跳格，刚跳过来时的点不跳
        Assert.Equal("255.0.113.5", field.Text);
        field.Text = "203.0.113.5";
        Assert.Equal("203.0.113.5", field.Text);
    }
}
