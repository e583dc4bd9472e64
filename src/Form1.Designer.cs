namespace 汉江的IP自由换
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.pnl_back = new DevComponents.DotNetBar.PanelEx();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btn_set = new DevComponents.DotNetBar.ButtonX();
            this.btn_cancle = new DevComponents.DotNetBar.ButtonX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_change = new DevComponents.DotNetBar.ButtonX();
            this.btn_read_ip = new DevComponents.DotNetBar.ButtonX();
            this.btn_delete = new DevComponents.DotNetBar.ButtonX();
            this.btn_add = new DevComponents.DotNetBar.ButtonX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbl_dns3 = new DevComponents.DotNetBar.LabelX();
            this.lbl_dns2 = new DevComponents.DotNetBar.LabelX();
            this.lbl_dns1 = new DevComponents.DotNetBar.LabelX();
            this.lbl_gateway = new DevComponents.DotNetBar.LabelX();
            this.lbl_mask = new DevComponents.DotNetBar.LabelX();
            this.lbl_ip = new DevComponents.DotNetBar.LabelX();
            this.ttx_name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_name = new DevComponents.DotNetBar.LabelX();
            this.uc_dns3 = new 汉江的IP自由换.IP_Control.uc_ip_control();
            this.uc_dns2 = new 汉江的IP自由换.IP_Control.uc_ip_control();
            this.uc_dns1 = new 汉江的IP自由换.IP_Control.uc_ip_control();
            this.uc_gateway = new 汉江的IP自由换.IP_Control.uc_ip_control();
            this.uc_mask = new 汉江的IP自由换.IP_Control.uc_gateway_control();
            this.uc_ip = new 汉江的IP自由换.IP_Control.uc_ip_control();
            this.pnl_back.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_back
            // 
            this.pnl_back.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_back.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnl_back.Controls.Add(this.splitContainer1);
            this.pnl_back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_back.Location = new System.Drawing.Point(0, 0);
            this.pnl_back.Name = "pnl_back";
            this.pnl_back.Size = new System.Drawing.Size(619, 393);
            this.pnl_back.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnl_back.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnl_back.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnl_back.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnl_back.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnl_back.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnl_back.Style.GradientAngle = 90;
            this.pnl_back.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btn_set);
            this.splitContainer1.Panel1.Controls.Add(this.btn_cancle);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.btn_change);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btn_read_ip);
            this.splitContainer1.Panel2.Controls.Add(this.btn_delete);
            this.splitContainer1.Panel2.Controls.Add(this.btn_add);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(619, 393);
            this.splitContainer1.SplitterDistance = 320;
            this.splitContainer1.TabIndex = 0;
            // 
            // btn_set
            // 
            this.btn_set.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_set.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_set.Location = new System.Drawing.Point(120, 357);
            this.btn_set.Name = "btn_set";
            this.btn_set.Size = new System.Drawing.Size(75, 23);
            this.btn_set.TabIndex = 15;
            this.btn_set.Text = "参数配置";
            this.btn_set.Click += new System.EventHandler(this.btn_set_Click);
            // 
            // btn_cancle
            // 
            this.btn_cancle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cancle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_cancle.Location = new System.Drawing.Point(232, 357);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.Size = new System.Drawing.Size(75, 23);
            this.btn_cancle.TabIndex = 14;
            this.btn_cancle.Text = "关  闭";
            this.btn_cancle.Click += new System.EventHandler(this.btn_cancle_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridViewX1);
            this.groupBox1.Location = new System.Drawing.Point(11, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(296, 339);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请选择要切换的选项";
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(17, 20);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.Size = new System.Drawing.Size(262, 302);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewX1_MouseClick);
            this.dataGridViewX1.DoubleClick += new System.EventHandler(this.dataGridViewX1_DoubleClick);
            // 
            // btn_change
            // 
            this.btn_change.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_change.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_change.Location = new System.Drawing.Point(11, 357);
            this.btn_change.Name = "btn_change";
            this.btn_change.Size = new System.Drawing.Size(75, 23);
            this.btn_change.TabIndex = 13;
            this.btn_change.Text = "IP切换";
            this.btn_change.Click += new System.EventHandler(this.btn_change_Click);
            // 
            // btn_read_ip
            // 
            this.btn_read_ip.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_read_ip.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_read_ip.Location = new System.Drawing.Point(206, 357);
            this.btn_read_ip.Name = "btn_read_ip";
            this.btn_read_ip.Size = new System.Drawing.Size(75, 23);
            this.btn_read_ip.TabIndex = 5;
            this.btn_read_ip.Text = "获取当前IP";
            this.btn_read_ip.Click += new System.EventHandler(this.btn_read_ip_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_delete.Location = new System.Drawing.Point(112, 357);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(75, 23);
            this.btn_delete.TabIndex = 4;
            this.btn_delete.Text = "删  除";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_add
            // 
            this.btn_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_add.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_add.Location = new System.Drawing.Point(14, 357);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(75, 23);
            this.btn_add.TabIndex = 3;
            this.btn_add.Text = "添  加";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.uc_dns3);
            this.groupBox2.Controls.Add(this.uc_dns2);
            this.groupBox2.Controls.Add(this.uc_dns1);
            this.groupBox2.Controls.Add(this.uc_gateway);
            this.groupBox2.Controls.Add(this.uc_mask);
            this.groupBox2.Controls.Add(this.uc_ip);
            this.groupBox2.Controls.Add(this.lbl_dns3);
            this.groupBox2.Controls.Add(this.lbl_dns2);
            this.groupBox2.Controls.Add(this.lbl_dns1);
            this.groupBox2.Controls.Add(this.lbl_gateway);
            this.groupBox2.Controls.Add(this.lbl_mask);
            this.groupBox2.Controls.Add(this.lbl_ip);
            this.groupBox2.Controls.Add(this.ttx_name);
            this.groupBox2.Controls.Add(this.lbl_name);
            this.groupBox2.Location = new System.Drawing.Point(14, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(267, 330);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "参数配置";
            // 
            // lbl_dns3
            // 
            this.lbl_dns3.AutoSize = true;
            this.lbl_dns3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_dns3.Location = new System.Drawing.Point(16, 278);
            this.lbl_dns3.Name = "lbl_dns3";
            this.lbl_dns3.Size = new System.Drawing.Size(82, 23);
            this.lbl_dns3.TabIndex = 8;
            this.lbl_dns3.Text = "第三DNS：";
            // 
            // lbl_dns2
            // 
            this.lbl_dns2.AutoSize = true;
            this.lbl_dns2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_dns2.Location = new System.Drawing.Point(16, 231);
            this.lbl_dns2.Name = "lbl_dns2";
            this.lbl_dns2.Size = new System.Drawing.Size(82, 23);
            this.lbl_dns2.TabIndex = 7;
            this.lbl_dns2.Text = "备用DNS：";
            // 
            // lbl_dns1
            // 
            this.lbl_dns1.AutoSize = true;
            this.lbl_dns1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_dns1.Location = new System.Drawing.Point(16, 186);
            this.lbl_dns1.Name = "lbl_dns1";
            this.lbl_dns1.Size = new System.Drawing.Size(82, 23);
            this.lbl_dns1.TabIndex = 6;
            this.lbl_dns1.Text = "首选DNS：";
            // 
            // lbl_gateway
            // 
            this.lbl_gateway.AutoSize = true;
            this.lbl_gateway.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_gateway.Location = new System.Drawing.Point(16, 144);
            this.lbl_gateway.Name = "lbl_gateway";
            this.lbl_gateway.Size = new System.Drawing.Size(90, 23);
            this.lbl_gateway.TabIndex = 5;
            this.lbl_gateway.Text = "默认网关：";
            // 
            // lbl_mask
            // 
            this.lbl_mask.AutoSize = true;
            this.lbl_mask.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_mask.Location = new System.Drawing.Point(16, 103);
            this.lbl_mask.Name = "lbl_mask";
            this.lbl_mask.Size = new System.Drawing.Size(90, 23);
            this.lbl_mask.TabIndex = 4;
            this.lbl_mask.Text = "子网掩码：";
            // 
            // lbl_ip
            // 
            this.lbl_ip.AutoSize = true;
            this.lbl_ip.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ip.Location = new System.Drawing.Point(16, 59);
            this.lbl_ip.Name = "lbl_ip";
            this.lbl_ip.Size = new System.Drawing.Size(74, 23);
            this.lbl_ip.TabIndex = 2;
            this.lbl_ip.Text = "IP地址：";
            // 
            // ttx_name
            // 
            this.ttx_name.Border.Class = "TextBoxBorder";
            this.ttx_name.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ttx_name.Location = new System.Drawing.Point(100, 17);
            this.ttx_name.Name = "ttx_name";
            this.ttx_name.Size = new System.Drawing.Size(148, 26);
            this.ttx_name.TabIndex = 0;
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_name.Location = new System.Drawing.Point(16, 20);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(90, 23);
            this.lbl_name.TabIndex = 1;
            this.lbl_name.Text = "配置名称：";
            // 
            // uc_dns3
            // 
            this.uc_dns3.Location = new System.Drawing.Point(100, 272);
            this.uc_dns3.Name = "uc_dns3";
            this.uc_dns3.Size = new System.Drawing.Size(148, 29);
            this.uc_dns3.TabIndex = 14;
            // 
            // uc_dns2
            // 
            this.uc_dns2.Location = new System.Drawing.Point(100, 225);
            this.uc_dns2.Name = "uc_dns2";
            this.uc_dns2.Size = new System.Drawing.Size(148, 29);
            this.uc_dns2.TabIndex = 13;
            // 
            // uc_dns1
            // 
            this.uc_dns1.Location = new System.Drawing.Point(100, 180);
            this.uc_dns1.Name = "uc_dns1";
            this.uc_dns1.Size = new System.Drawing.Size(148, 29);
            this.uc_dns1.TabIndex = 12;
            // 
            // uc_gateway
            // 
            this.uc_gateway.Location = new System.Drawing.Point(100, 138);
            this.uc_gateway.Name = "uc_gateway";
            this.uc_gateway.Size = new System.Drawing.Size(148, 29);
            this.uc_gateway.TabIndex = 11;
            // 
            // uc_mask
            // 
            this.uc_mask.Location = new System.Drawing.Point(100, 97);
            this.uc_mask.Name = "uc_mask";
            this.uc_mask.Size = new System.Drawing.Size(148, 29);
            this.uc_mask.TabIndex = 10;
            // 
            // uc_ip
            // 
            this.uc_ip.Location = new System.Drawing.Point(100, 54);
            this.uc_ip.Name = "uc_ip";
            this.uc_ip.Size = new System.Drawing.Size(148, 29);
            this.uc_ip.TabIndex = 9;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 393);
            this.Controls.Add(this.pnl_back);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "汉江的IP自由换";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.pnl_back.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx pnl_back;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.ButtonX btn_set;
        private DevComponents.DotNetBar.ButtonX btn_cancle;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX btn_change;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.Controls.TextBoxX ttx_name;
        private DevComponents.DotNetBar.LabelX lbl_name;
        private DevComponents.DotNetBar.LabelX lbl_ip;
        private DevComponents.DotNetBar.LabelX lbl_dns1;
        private DevComponents.DotNetBar.LabelX lbl_gateway;
        private DevComponents.DotNetBar.LabelX lbl_mask;
        private DevComponents.DotNetBar.LabelX lbl_dns3;
        private DevComponents.DotNetBar.LabelX lbl_dns2;
        private DevComponents.DotNetBar.ButtonX btn_read_ip;
        private DevComponents.DotNetBar.ButtonX btn_delete;
        private DevComponents.DotNetBar.ButtonX btn_add;
        private 汉江的IP自由换.IP_Control.uc_ip_control uc_dns3;
        private 汉江的IP自由换.IP_Control.uc_ip_control uc_dns2;
        private 汉江的IP自由换.IP_Control.uc_ip_control uc_dns1;
        private 汉江的IP自由换.IP_Control.uc_ip_control uc_gateway;
        private 汉江的IP自由换.IP_Control.uc_gateway_control uc_mask;
        private 汉江的IP自由换.IP_Control.uc_ip_control uc_ip;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
    }
}
