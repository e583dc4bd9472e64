/*
 * Keeps a list of named IP settings in the XML file at Class_Parameter.xml_path, in a table called
 * "IpInformation", and shows it in the grid. From that list the user can add, delete or apply an
 * entry. Clicking a grid row stores its name in MouseClick_SelectName, and both delete and apply
 * refuse to act while that name is empty. The editing panel stays collapsed until btn_set opens
 * it. Current adapter values arrive through Class_Operation into static Class_Parameter fields and
 * are copied from there into the IP controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using 汉江的IP自由换.ClassFile; //添加命名空间

namespace 汉江的IP自由换
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Starts narrow (327 wide, against 627 when open) with the editing panel hidden, then
        /// fills the grid from the XML file.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = true;
            this.Size = new Size(327, 427);
            // The button's text is the toggle state for btn_set_Click, which compares it to this
            // exact string, two spaces included. The designer text "参数配置" would send the first
            // click down the hiding branch.
            btn_set.Text = "设  置";
            ReadXml();
        }
        //显示隐藏
        private void btn_set_Click(object sender, EventArgs e)
        {
            if (btn_set.Text == "设  置")
            {
                this.Size = new Size(627, 427);
                splitContainer1.Panel2Collapsed = false;
                btn_set.Text = "隐  藏";
                ttx_name.Text = "当前IP配置";
                ttx_name.SelectAll();
                ttx_name.Focus();
                // Fills the Class_Parameter.local_* fields. When local_ip is "Auto", nothing is
                // copied, so the controls keep whatever they last held.
                Class_Operation.ShowNetworkAdapterInfo();
                if (Class_Parameter.local_ip == "Auto")
                {
                    MessageBox.Show("您目前本机IP为自动获取", "系统提示",MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    uc_ip.Text = Class_Parameter.local_ip;
                    uc_mask.Text = Class_Parameter.local_mask;
                    uc_gateway.Text = Class_Parameter.local_gateway;
                    uc_dns1.Text = Class_Parameter.local_dns1;
                    uc_dns2.Text = Class_Parameter.local_dns2;
                    uc_dns3.Text = Class_Parameter.local_dns3;
                }
            }
            else
            {
                this.Size = new Size(327, 427);
                splitContainer1.Panel2Collapsed = true;
                btn_set.Text = "设  置";
            }
        }

        //添加
        private void btn_add_Click(object sender, EventArgs e)
        {
            WriteXml();
        }
        //鼠标点击
        string MouseClick_SelectName="";//记录XML配置记录
        /// <summary>
        /// A row whose name cell is empty leaves the previous selection in place rather than
        /// clearing it.
        /// </summary>
        private void dataGridViewX1_MouseClick(object sender, MouseEventArgs e)
        {
            if (dataGridViewX1.CurrentRow == null)
            {
                return;
            }
            //记录选择的方案
            if (dataGridViewX1.CurrentRow.Cells[0].Value.ToString() != "")
            {
                MouseClick_SelectName = dataGridViewX1.CurrentRow.Cells[0].Value.ToString();
            }
        }
        //窗体关闭
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("确定退出系统吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Ends the message loop so the program quits. Answering Cancel sets e.Cancel and
                // the form stays open.
                Application.ExitThread(); //如果是OK取消关闭 在强制关
            }
            else
            {
                e.Cancel = true;
            }
        }
        //双击选择名称和信息
        private void dataGridViewX1_DoubleClick(object sender, EventArgs e)
        {
            if (dataGridViewX1.CurrentRow == null)
            {
                return;
            }
            // The cells are read by position: 0 name, 1 IP, 2 mask, 3 gateway, 4–6 DNS, the order
            // in which WriteXml fills the columns. A double-click also counts as a selection for
            // delete and apply.
            MouseClick_SelectName = dataGridViewX1.CurrentRow.Cells[0].Value.ToString();
            ttx_name.Text = MouseClick_SelectName;
            uc_ip.Text=dataGridViewX1.CurrentRow.Cells[1].Value.ToString();
            uc_mask.Text= dataGridViewX1.CurrentRow.Cells[2].Value.ToString();
            uc_gateway.Text= dataGridViewX1.CurrentRow.Cells[3].Value.ToString();
            uc_dns1.Text= dataGridViewX1.CurrentRow.Cells[4].Value.ToString();
            uc_dns2.Text= dataGridViewX1.CurrentRow.Cells[5].Value.ToString();
            uc_dns3.Text= dataGridViewX1.CurrentRow.Cells[6].Value.ToString();
        }
        //删除
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (MouseClick_SelectName!= "")
            {
                // Rereads the file rather than the bound table, so the grid is rebuilt from disk
                // afterwards. Only the first row whose name matches is removed, because of the
                // break. If no row matches, nothing is written, but the grid is still rebound.
                DataSet ds = new DataSet();
                ds.ReadXml(Class_Parameter.xml_path);
                if (ds.Tables["IpInformation"]!=null)
                {
                    for (int i = 0; i < ds.Tables["IpInformation"].Rows.Count; i++)
                    {
                        if (MouseClick_SelectName== ds.Tables["IpInformation"].Rows[i][0].ToString())
                        {
                            ds.Tables["IpInformation"].Rows[i].Delete();//删除
                            MouseClick_SelectName = "";//删掉的方案不再是选择的方案，切换前须重新单击
                            ds.WriteXml(Class_Parameter.xml_path); //保存到xml文件中
                            MessageBox.Show("删除记录完成！！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                    }
                    // The deleted row is only marked Deleted in this fresh table; the file written
                    // above and the new binding no longer show it.
                    dataGridViewX1.DataSource = ds.Tables["IpInformation"];//刷新
                }
                else
                {
                    MessageBox.Show("列表中已无信息可删！", "你真的知道了莫", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("请先单击选择要删除的信息，再点击“删除”按钮！知道了莫？", "你真的知道了莫", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //切换
        private void btn_change_Click(object sender, EventArgs e)
        {
            // The selected name only gates this step; the values come from CurrentRow. These are
            // the same row unless a later click landed on a row with an empty name.
            if (MouseClick_SelectName!="")
            {
                // A row whose IP, mask, gateway and first DNS are all empty switches to DHCP, even
                // if DNS 2 or 3 hold values.
                if(dataGridViewX1.CurrentRow.Cells[1].Value.ToString() == "" && dataGridViewX1.CurrentRow.Cells[2].Value.ToString() == "" && dataGridViewX1.CurrentRow.Cells[3].Value.ToString() == "" && dataGridViewX1.CurrentRow.Cells[4].Value.ToString()=="")
                {
                    IPProvide.EnableDHCP();
                }
                else
                {
                    // IP, mask and gateway each go as one-element arrays. The DNS array holds
                    // three entries, in the order dns1, dns2, dns3.
                    string[] ip = new string[] { dataGridViewX1.CurrentRow.Cells[1].Value.ToString() };//IP地址可以为多个
                    string[] ipmask = new string[] { dataGridViewX1.CurrentRow.Cells[2].Value.ToString()};//子网掩码个数要与IP地址对应
                    string[] gateway = new string[] { dataGridViewX1.CurrentRow.Cells[3].Value.ToString() }; //默认网关
                    string[] dns = new string[] { dataGridViewX1.CurrentRow.Cells[4].Value.ToString(), dataGridViewX1.CurrentRow.Cells[5].Value.ToString(), dataGridViewX1.CurrentRow.Cells[6].Value.ToString() }; //dns服务器
                    IPProvide.SetIPAddress(ip, ipmask, gateway, dns); //切换IP
                }
            }
        }
        //获取当前IP
        private void btn_read_ip_Click(object sender, EventArgs e)
        {
            // Unlike btn_set_Click, this copies the values without checking for "Auto".
            Class_Operation.ShowLocalStaticIpAddress();  //检查当前IP(用于每次有目的的切换IP之前获取本地当前IP地址及掩码、网关、DNS后方便日后切回)
            uc_ip.Text = Class_Parameter.local_ip;
            uc_mask.Text = Class_Parameter.local_mask;
            uc_gateway.Text = Class_Parameter.local_gateway;
            uc_dns1.Text = Class_Parameter.local_dns1;
            uc_dns2.Text = Class_Parameter.local_dns2;
            uc_dns3.Text = Class_Parameter.local_dns3;
        }

        private void btn_cancle_Click(object sender, EventArgs e)
        {
            // Closing passes through Form1_FormClosing, so the user still has to confirm.
            Close();
        }

        /// <summary>
        /// 读取XML信息并显示在DataGridView中方面查看
        /// </summary>
        void ReadXml()
        {
                // If the file has no "IpInformation" table, the DataSource becomes null and the
                // grid shows nothing.
                DataSet ds = new DataSet();
                ds.ReadXml(Class_Parameter.xml_path);
                dataGridViewX1.DataSource = ds.Tables["IpInformation"];//显示DataGridView
        }
        /// <summary>
        /// 保存到XML中
        /// </summary>
        void WriteXml()
        {
            DataSet ds = new DataSet();
            // bl stays true unless a duplicate is found. Rows count as duplicates by IP alone
            // (column 1): a new entry with an existing IP under another name is rejected, while
            // the same name with a new IP is added.
            ds.ReadXml(Class_Parameter.xml_path); bool bl = true;
            if (ds.Tables["IpInformation"] != null)
            {   //表已存在时检查是否有重复记录；表不存在时为第一次，直接新建
                for (int i = 0; i < ds.Tables["IpInformation"].Rows.Count; i++)
                {
                    if (uc_ip.Text ==
                           ds.Tables["IpInformation"].Rows[i][1].ToString())
                    {
                        bl = false;
                        MessageBox.Show("信息重复，已经有此记录!!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                }
                if (bl == true)
                {//写入数据
                    DataRow newrow = ds.Tables["IpInformation"].NewRow();
                    newrow["name"] = ttx_name.Text.Trim();
                    newrow["IP"] = uc_ip.Text;
                    newrow["mask"] = uc_mask.Text;
                    newrow["gateway"] = uc_gateway.Text;
                    newrow["dns1"] = uc_dns1.Text;
                    newrow["dns2"] = uc_dns2.Text;
                    newrow["dns3"] = uc_dns3.Text;
                    ds.Tables["IpInformation"].Rows.Add(newrow);//将newrow添加到表中
                    ds.WriteXml(Class_Parameter.xml_path); //保存到xml文件中
                }
                // The grid is rebound even when a duplicate was rejected, so it always matches the
                // file just read.
                dataGridViewX1.DataSource = ds.Tables["IpInformation"];//刷新显示
            }
            else
            {
                // With no table yet, Class_Operation.Write_to_Xml writes the first record. ReadXml
                // then reloads the file so the grid shows it.
                Class_Operation.Write_to_Xml(ttx_name.Text.Trim(), uc_ip.Text, uc_mask.Text, uc_gateway.Text, uc_dns1.Text, uc_dns2.Text, uc_dns3.Text);
                ReadXml();
            }
        }

    }
}
