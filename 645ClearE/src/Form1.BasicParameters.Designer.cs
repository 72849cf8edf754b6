using System;
using System.Drawing;
using System.Windows.Forms;
using _645ClearE.Properties;
using System.IO.Ports;

namespace _645ClearE
{
    public partial class Form1 : Form
    {
        #region 初始化部分

        /// <summary>
        /// 初始化界面的按键和控件状态，以及数值
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.textBoxHour10_S1.Name = "textBoxHour10_S1";
            this.textBoxHour10_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour10_S1.TabIndex = 93;
            this.textBoxHour10_S1.Text = "0";
            // 
            // textBoxHour9_S1
            // 
            this.textBoxHour9_S1.Location = new System.Drawing.Point(97, 240);
            this.textBoxHour9_S1.MaxLength = 2;
            this.textBoxHour9_S1.Name = "textBoxHour9_S1";
            this.textBoxHour9_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour9_S1.TabIndex = 92;
            this.textBoxHour9_S1.Text = "0";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(24, 22);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(29, 12);
            this.label86.TabIndex = 91;
            this.label86.Text = "费率";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(100, 21);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(17, 12);
            this.label54.TabIndex = 90;
            this.label54.Text = "时";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(65, 20);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(17, 12);
            this.label55.TabIndex = 89;
            this.label55.Text = "分";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(4, 219);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(11, 12);
            this.label83.TabIndex = 88;
            this.label83.Text = "8";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(4, 194);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(11, 12);
            this.label82.TabIndex = 87;
            this.label82.Text = "7";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(4, 169);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(11, 12);
            this.label81.TabIndex = 86;
            this.label81.Text = "6";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(4, 144);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(11, 12);
            this.label56.TabIndex = 85;
            this.label56.Text = "5";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(4, 119);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(11, 12);
            this.label79.TabIndex = 84;
            this.label79.Text = "4";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(4, 94);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(11, 12);
            this.label78.TabIndex = 83;
            this.label78.Text = "3";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(4, 69);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(11, 12);
            this.label77.TabIndex = 82;
            this.label77.Text = "2";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(4, 44);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(11, 12);
            this.label61.TabIndex = 81;
            this.label61.Text = "1";
            // 
            // textBoxHour8_S1
            // 
            this.textBoxHour8_S1.Location = new System.Drawing.Point(97, 215);
            this.textBoxHour8_S1.MaxLength = 2;
            this.textBoxHour8_S1.Name = "textBoxHour8_S1";
            this.textBoxHour8_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour8_S1.TabIndex = 80;
            this.textBoxHour8_S1.Text = "0";
            // 
            // textBoxMinute8_S1
            // 
            this.textBoxMinute8_S1.Location = new System.Drawing.Point(62, 215);
            this.textBoxMinute8_S1.MaxLength = 2;
            this.textBoxMinute8_S1.Name = "textBoxMinute8_S1";
            this.textBoxMinute8_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute8_S1.TabIndex = 79;
            this.textBoxMinute8_S1.Text = "0";
            // 
            // comboBoxCharge8_S1
            // 
            this.comboBoxCharge8_S1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge8_S1.FormattingEnabled = true;
            this.comboBoxCharge8_S1.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge8_S1.Location = new System.Drawing.Point(22, 215);
            this.comboBoxCharge8_S1.Name = "comboBoxCharge8_S1";
            this.comboBoxCharge8_S1.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge8_S1.TabIndex = 78;
            // 
            // textBoxHour7_S1
            // 
            this.textBoxHour7_S1.Location = new System.Drawing.Point(97, 190);
            this.textBoxHour7_S1.MaxLength = 2;
            this.textBoxHour7_S1.Name = "textBoxHour7_S1";
            this.textBoxHour7_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour7_S1.TabIndex = 77;
            this.textBoxHour7_S1.Text = "0";
            // 
            // textBoxMinute7_S1
            // 
            this.textBoxMinute7_S1.Location = new System.Drawing.Point(62, 190);
            this.textBoxMinute7_S1.MaxLength = 2;
            this.textBoxMinute7_S1.Name = "textBoxMinute7_S1";
            this.textBoxMinute7_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute7_S1.TabIndex = 76;
            this.textBoxMinute7_S1.Text = "0";
            // 
            // comboBoxCharge7_S1
            // 
            this.comboBoxCharge7_S1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge7_S1.FormattingEnabled = true;
            this.comboBoxCharge7_S1.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge7_S1.Location = new System.Drawing.Point(22, 190);
            this.comboBoxCharge7_S1.Name = "comboBoxCharge7_S1";
            this.comboBoxCharge7_S1.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge7_S1.TabIndex = 75;
            // 
            // textBoxHour6_S1
            // 
            this.textBoxHour6_S1.Location = new System.Drawing.Point(97, 165);
            this.textBoxHour6_S1.MaxLength = 2;
            this.textBoxHour6_S1.Name = "textBoxHour6_S1";
            this.textBoxHour6_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour6_S1.TabIndex = 74;
            this.textBoxHour6_S1.Text = "0";
            // 
            // textBoxMinute6_S1
            // 
            this.textBoxMinute6_S1.Location = new System.Drawing.Point(62, 165);
            this.textBoxMinute6_S1.MaxLength = 2;
            this.textBoxMinute6_S1.Name = "textBoxMinute6_S1";
            this.textBoxMinute6_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute6_S1.TabIndex = 73;
            this.textBoxMinute6_S1.Text = "0";
            // 
            // comboBoxCharge6_S1
            // 
            this.comboBoxCharge6_S1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge6_S1.FormattingEnabled = true;
            this.comboBoxCharge6_S1.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge6_S1.Location = new System.Drawing.Point(22, 165);
            this.comboBoxCharge6_S1.Name = "comboBoxCharge6_S1";
            this.comboBoxCharge6_S1.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge6_S1.TabIndex = 72;
            // 
            // textBoxHour5_S1
            // 
            this.textBoxHour5_S1.Location = new System.Drawing.Point(97, 140);
            this.textBoxHour5_S1.MaxLength = 2;
            this.textBoxHour5_S1.Name = "textBoxHour5_S1";
            this.textBoxHour5_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour5_S1.TabIndex = 71;
            this.textBoxHour5_S1.Text = "0";
            // 
            // textBoxMinute5_S1
            // 
            this.textBoxMinute5_S1.Location = new System.Drawing.Point(62, 140);
            this.textBoxMinute5_S1.MaxLength = 2;
            this.textBoxMinute5_S1.Name = "textBoxMinute5_S1";
            this.textBoxMinute5_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute5_S1.TabIndex = 70;
            this.textBoxMinute5_S1.Text = "0";
            // 
            // comboBoxCharge5_S1
            // 
            this.comboBoxCharge5_S1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge5_S1.FormattingEnabled = true;
            this.comboBoxCharge5_S1.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge5_S1.Location = new System.Drawing.Point(22, 140);
            this.comboBoxCharge5_S1.Name = "comboBoxCharge5_S1";
            this.comboBoxCharge5_S1.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge5_S1.TabIndex = 69;
            // 
            // textBoxHour4_S1
            // 
            this.textBoxHour4_S1.Location = new System.Drawing.Point(97, 115);
            this.textBoxHour4_S1.MaxLength = 2;
            this.textBoxHour4_S1.Name = "textBoxHour4_S1";
            this.textBoxHour4_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour4_S1.TabIndex = 68;
            this.textBoxHour4_S1.Text = "0";
            // 
            // textBoxMinute4_S1
            // 
            this.textBoxMinute4_S1.Location = new System.Drawing.Point(62, 115);
            this.textBoxMinute4_S1.MaxLength = 2;
            this.textBoxMinute4_S1.Name = "textBoxMinute4_S1";
            this.textBoxMinute4_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute4_S1.TabIndex = 67;
            this.textBoxMinute4_S1.Text = "0";
            // 
            // comboBoxCharge4_S1
            // 
            this.comboBoxCharge4_S1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge4_S1.FormattingEnabled = true;
            this.comboBoxCharge4_S1.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge4_S1.Location = new System.Drawing.Point(22, 115);
            this.comboBoxCharge4_S1.Name = "comboBoxCharge4_S1";
            this.comboBoxCharge4_S1.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge4_S1.TabIndex = 66;
            // 
            // textBoxHour3_S1
            // 
            this.textBoxHour3_S1.Location = new System.Drawing.Point(97, 90);
            this.textBoxHour3_S1.MaxLength = 2;
            this.textBoxHour3_S1.Name = "textBoxHour3_S1";
            this.textBoxHour3_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour3_S1.TabIndex = 65;
            this.textBoxHour3_S1.Text = "0";
            // 
            // textBoxMinute3_S1
            // 
            this.textBoxMinute3_S1.Location = new System.Drawing.Point(62, 90);
            this.textBoxMinute3_S1.MaxLength = 2;
            this.textBoxMinute3_S1.Name = "textBoxMinute3_S1";
            this.textBoxMinute3_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute3_S1.TabIndex = 64;
            this.textBoxMinute3_S1.Text = "0";
            // 
            // comboBoxCharge3_S1
            // 
            this.comboBoxCharge3_S1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge3_S1.FormattingEnabled = true;
            this.comboBoxCharge3_S1.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge3_S1.Location = new System.Drawing.Point(22, 90);
            this.comboBoxCharge3_S1.Name = "comboBoxCharge3_S1";
            this.comboBoxCharge3_S1.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge3_S1.TabIndex = 63;
            // 
            // textBoxHour2_S1
            // 
            this.textBoxHour2_S1.Location = new System.Drawing.Point(97, 65);
            this.textBoxHour2_S1.MaxLength = 2;
            this.textBoxHour2_S1.Name = "textBoxHour2_S1";
            this.textBoxHour2_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour2_S1.TabIndex = 62;
            this.textBoxHour2_S1.Text = "0";
            // 
            // textBoxMinute2_S1
            // 
            this.textBoxMinute2_S1.Location = new System.Drawing.Point(62, 65);
            this.textBoxMinute2_S1.MaxLength = 2;
            this.textBoxMinute2_S1.Name = "textBoxMinute2_S1";
            this.textBoxMinute2_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute2_S1.TabIndex = 61;
            this.textBoxMinute2_S1.Text = "0";
            // 
            // comboBoxCharge2_S1
            // 
            this.comboBoxCharge2_S1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge2_S1.FormattingEnabled = true;
            this.comboBoxCharge2_S1.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge2_S1.Location = new System.Drawing.Point(22, 65);
            this.comboBoxCharge2_S1.Name = "comboBoxCharge2_S1";
            this.comboBoxCharge2_S1.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge2_S1.TabIndex = 60;
            // 
            // textBoxHour1_S1
            // 
            this.textBoxHour1_S1.Location = new System.Drawing.Point(97, 40);
            this.textBoxHour1_S1.MaxLength = 2;
            this.textBoxHour1_S1.Name = "textBoxHour1_S1";
            this.textBoxHour1_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour1_S1.TabIndex = 59;
            this.textBoxHour1_S1.Text = "0";
            // 
            // textBoxMinute1_S1
            // 
            this.textBoxMinute1_S1.Location = new System.Drawing.Point(62, 40);
            this.textBoxMinute1_S1.MaxLength = 2;
            this.textBoxMinute1_S1.Name = "textBoxMinute1_S1";
            this.textBoxMinute1_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute1_S1.TabIndex = 58;
            this.textBoxMinute1_S1.Text = "0";
            // 
            // comboBoxCharge1_S1
            // 
            this.comboBoxCharge1_S1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge1_S1.FormattingEnabled = true;
            this.comboBoxCharge1_S1.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge1_S1.Location = new System.Drawing.Point(22, 40);
            this.comboBoxCharge1_S1.Name = "comboBoxCharge1_S1";
            this.comboBoxCharge1_S1.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge1_S1.TabIndex = 57;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.中继器设置);
            this.tabControl1.Location = new System.Drawing.Point(548, 64);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(466, 630);
            this.tabControl1.TabIndex = 64;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.序列号groupBox20);
            this.tabPage1.Controls.Add(this.groupBox16);
            this.tabPage1.Controls.Add(this.groupBox15);
            this.tabPage1.Controls.Add(this.温度使能groupBox12);
            this.tabPage1.Controls.Add(this.groupBox11);
            this.tabPage1.Controls.Add(this.groupBox9);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.电流规格groupBox3);
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.校准groupBox10);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(458, 604);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本参数";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // 序列号groupBox20
            // 
            this.序列号groupBox20.Controls.Add(this.读取序列号);
            this.序列号groupBox20.Controls.Add(this.设置序列号);
            this.序列号groupBox20.Controls.Add(this.序列号BCD);
            this.序列号groupBox20.Location = new System.Drawing.Point(17, 518);
            this.序列号groupBox20.Name = "序列号groupBox20";
            this.序列号groupBox20.Size = new System.Drawing.Size(348, 64);
            this.序列号groupBox20.TabIndex = 49;
            this.序列号groupBox20.TabStop = false;
            this.序列号groupBox20.Text = "序列号出厂设置"; 
            // 
            // 读取序列号
            // 
            this.读取序列号.Location = new System.Drawing.Point(173, 28);
            this.读取序列号.Name = "读取序列号";
            this.读取序列号.Size = new System.Drawing.Size(75, 23);
            this.读取序列号.TabIndex = 43;
            this.读取序列号.Text = "读取序列号";
            this.读取序列号.UseVisualStyleBackColor = true;
            this.读取序列号.Click += new System.EventHandler(this.读取序列号_Click);
            // 
            // 设置序列号
            // 
            this.设置序列号.Location = new System.Drawing.Point(256, 28);
            this.设置序列号.Name = "设置序列号";
            this.设置序列号.Size = new System.Drawing.Size(75, 23);
            this.设置序列号.TabIndex = 44;
            this.设置序列号.Text = "设置序列号";
            this.设置序列号.UseVisualStyleBackColor = true;
            this.设置序列号.Click += new System.EventHandler(this.设置序列号_Click);
            // 
            // 序列号BCD
            // 
            this.序列号BCD.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.序列号BCD.Location = new System.Drawing.Point(28, 25);
            this.序列号BCD.MaxLength = 14;
            this.序列号BCD.Name = "序列号BCD";
            this.序列号BCD.Size = new System.Drawing.Size(127, 26);
            this.序列号BCD.TabIndex = 42;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.comboBoxPL);
            this.groupBox16.Controls.Add(this.buttonSetPL);
            this.groupBox16.Controls.Add(this.buttonReadPL);
            this.groupBox16.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox16.Location = new System.Drawing.Point(136, 7);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(136, 74);
            this.groupBox16.TabIndex = 48;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "线制";
            // 
            // comboBoxPL
            // 
            this.comboBoxPL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPL.FormattingEnabled = true;
            this.comboBoxPL.Items.AddRange(new object[] {
            "3P4L",
            "3P3L"});
            this.comboBoxPL.Location = new System.Drawing.Point(21, 19);
            this.comboBoxPL.Name = "comboBoxPL";
            this.comboBoxPL.Size = new System.Drawing.Size(64, 24);
            this.comboBoxPL.TabIndex = 46;
            // 
            // buttonSetPL
            // 
            this.buttonSetPL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSetPL.Location = new System.Drawing.Point(53, 49);
            this.buttonSetPL.Name = "buttonSetPL";
            this.buttonSetPL.Size = new System.Drawing.Size(44, 23);
            this.buttonSetPL.TabIndex = 45;
            this.buttonSetPL.Text = "设置";
            this.buttonSetPL.UseVisualStyleBackColor = true;
            this.buttonSetPL.Click += new System.EventHandler(this.buttonSetPL_Click);
            // 
            // buttonReadPL
            // 
            this.buttonReadPL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonReadPL.Location = new System.Drawing.Point(2, 48);
            this.buttonReadPL.Name = "buttonReadPL";
            this.buttonReadPL.Size = new System.Drawing.Size(45, 23);
            this.buttonReadPL.TabIndex = 44;
            this.buttonReadPL.Text = "读取";
            this.buttonReadPL.UseVisualStyleBackColor = true;
            this.buttonReadPL.Click += new System.EventHandler(this.buttonReadPL_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.textBox_SoftVer);
            this.groupBox15.Controls.Add(this.label133);
            this.groupBox15.Controls.Add(this.textBox_SoftID);
            this.groupBox15.Controls.Add(this.label134);
            this.groupBox15.Controls.Add(this.buttonReadSoftVer);
            this.groupBox15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox15.Location = new System.Drawing.Point(314, 320);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(136, 95);
            this.groupBox15.TabIndex = 47;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "版本号";
            // 
            // textBox_SoftVer
            // 
            this.textBox_SoftVer.Location = new System.Drawing.Point(64, 43);
            this.textBox_SoftVer.MaxLength = 3;
            this.textBox_SoftVer.Name = "textBox_SoftVer";
            this.textBox_SoftVer.Size = new System.Drawing.Size(51, 26);
            this.textBox_SoftVer.TabIndex = 48;
            this.textBox_SoftVer.Text = "1";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(17, 49);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(48, 16);
            this.label133.TabIndex = 47;
            this.label133.Text = "版本:";
            // 
            // textBox_SoftID
            // 
            this.textBox_SoftID.Location = new System.Drawing.Point(64, 14);
            this.textBox_SoftID.MaxLength = 3;
            this.textBox_SoftID.Name = "textBox_SoftID";
            this.textBox_SoftID.Size = new System.Drawing.Size(51, 26);
            this.textBox_SoftID.TabIndex = 46;
            this.textBox_SoftID.Text = "1";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(17, 20);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(48, 16);
            this.label134.TabIndex = 45;
            this.label134.Text = "编号:";
            // 
            // buttonReadSoftVer
            // 
            this.buttonReadSoftVer.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonReadSoftVer.Location = new System.Drawing.Point(13, 71);
            this.buttonReadSoftVer.Name = "buttonReadSoftVer";
            this.buttonReadSoftVer.Size = new System.Drawing.Size(52, 23);
            this.buttonReadSoftVer.TabIndex = 44;
            this.buttonReadSoftVer.Text = "读取";
            this.buttonReadSoftVer.UseVisualStyleBackColor = true;
            this.buttonReadSoftVer.Click += new System.EventHandler(this.buttonReadSoftVer_Click);
            // 
            // 温度使能groupBox12
            // 
            this.温度使能groupBox12.Controls.Add(this.groupBox21);
            this.温度使能groupBox12.Controls.Add(this.comboBox_TmpEN);
            this.温度使能groupBox12.Controls.Add(this.button_SetTmpEN);
            this.温度使能groupBox12.Controls.Add(this.button_ReadTmpEN);
            this.温度使能groupBox12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.温度使能groupBox12.Location = new System.Drawing.Point(6, 421);
            this.温度使能groupBox12.Name = "温度使能groupBox12";
            this.温度使能groupBox12.Size = new System.Drawing.Size(121, 91);
            this.温度使能groupBox12.TabIndex = 46;
            this.温度使能groupBox12.TabStop = false;
            this.温度使能groupBox12.Text = "温度使能";
            // 
            // groupBox21
            // 
            this.groupBox21.Location = new System.Drawing.Point(2, 111);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(340, 48);
            this.groupBox21.TabIndex = 49;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "groupBox21";
            // 
            // comboBox_TmpEN
            // 
            this.comboBox_TmpEN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TmpEN.FormattingEnabled = true;
            this.comboBox_TmpEN.Items.AddRange(new object[] {
            "      关",
            "D20/D36开",
            "   D15开"});
            this.comboBox_TmpEN.Location = new System.Drawing.Point(6, 25);
            this.comboBox_TmpEN.Name = "comboBox_TmpEN";
            this.comboBox_TmpEN.Size = new System.Drawing.Size(105, 24);
            this.comboBox_TmpEN.TabIndex = 46;
            this.comboBox_TmpEN.SelectedIndexChanged += new System.EventHandler(this.comboBox_TmpEN_SelectedIndexChanged);
            // 
            // button_SetTmpEN
            // 
            this.button_SetTmpEN.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SetTmpEN.Location = new System.Drawing.Point(67, 58);
            this.button_SetTmpEN.Name = "button_SetTmpEN";
            this.button_SetTmpEN.Size = new System.Drawing.Size(52, 23);
            this.button_SetTmpEN.TabIndex = 45;
            this.button_SetTmpEN.Text = "设置";
            this.button_SetTmpEN.UseVisualStyleBackColor = true;
            this.button_SetTmpEN.Click += new System.EventHandler(this.button_SetTmpEN_Click);
            // 
            // button_ReadTmpEN
            // 
            this.button_ReadTmpEN.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_ReadTmpEN.Location = new System.Drawing.Point(2, 58);
            this.button_ReadTmpEN.Name = "button_ReadTmpEN";
            this.button_ReadTmpEN.Size = new System.Drawing.Size(52, 23);
            this.button_ReadTmpEN.TabIndex = 44;
            this.button_ReadTmpEN.Text = "读取";
            this.button_ReadTmpEN.UseVisualStyleBackColor = true;
            this.button_ReadTmpEN.Click += new System.EventHandler(this.button_ReadTmpEN_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.textBox_TmpC);
            this.groupBox11.Controls.Add(this.label132);
            this.groupBox11.Controls.Add(this.textBox_TmpB);
            this.groupBox11.Controls.Add(this.label131);
            this.groupBox11.Controls.Add(this.textBox_TmpA);
            this.groupBox11.Controls.Add(this.label130);
            this.groupBox11.Controls.Add(this.buttonReadTmp);
            this.groupBox11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox11.Location = new System.Drawing.Point(133, 421);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(319, 91);
            this.groupBox11.TabIndex = 33;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "温度";
            // 
            // textBox_TmpC
            // 
            this.textBox_TmpC.Location = new System.Drawing.Point(263, 16);
            this.textBox_TmpC.MaxLength = 3;
            this.textBox_TmpC.Name = "textBox_TmpC";
            this.textBox_TmpC.Size = new System.Drawing.Size(51, 26);
            this.textBox_TmpC.TabIndex = 50;
            this.textBox_TmpC.Text = "1";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(216, 22);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(48, 16);
            this.label132.TabIndex = 49;
            this.label132.Text = "TmpC:";
            // 
            // textBox_TmpB
            // 
            this.textBox_TmpB.Location = new System.Drawing.Point(159, 16);
            this.textBox_TmpB.MaxLength = 3;
            this.textBox_TmpB.Name = "textBox_TmpB";
            this.textBox_TmpB.Size = new System.Drawing.Size(51, 26);
            this.textBox_TmpB.TabIndex = 48;
            this.textBox_TmpB.Text = "1";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(112, 22);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(48, 16);
            this.label131.TabIndex = 47;
            this.label131.Text = "TmpB:";
            // 
            // textBox_TmpA
            // 
            this.textBox_TmpA.Location = new System.Drawing.Point(55, 16);
            this.textBox_TmpA.MaxLength = 3;
            this.textBox_TmpA.Name = "textBox_TmpA";
            this.textBox_TmpA.Size = new System.Drawing.Size(51, 26);
            this.textBox_TmpA.TabIndex = 46;
            this.textBox_TmpA.Text = "1";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(8, 22);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(48, 16);
            this.label130.TabIndex = 45;
            this.label130.Text = "TmpA:";
            // 
            // buttonReadTmp
            // 
            this.buttonReadTmp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonReadTmp.Location = new System.Drawing.Point(134, 55);
            this.buttonReadTmp.Name = "buttonReadTmp";
            this.buttonReadTmp.Size = new System.Drawing.Size(52, 23);
            this.buttonReadTmp.TabIndex = 44;
            this.buttonReadTmp.Text = "读取";
            this.buttonReadTmp.UseVisualStyleBackColor = true;
            this.buttonReadTmp.Click += new System.EventHandler(this.buttonReadTmp_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.buttonReadCheckOut);
            this.groupBox9.Controls.Add(this.buttonSetCheckOut);
            this.groupBox9.Controls.Add(this.comboBoxParity);
            this.groupBox9.Controls.Add(this.comboBoxStopBytes);
            this.groupBox9.Controls.Add(this.label127);
            this.groupBox9.Controls.Add(this.label129);
            this.groupBox9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox9.Location = new System.Drawing.Point(306, 195);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(144, 119);
            this.groupBox9.TabIndex = 32;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "校验";
            // 
            // buttonReadCheckOut
            // 
            this.buttonReadCheckOut.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonReadCheckOut.Location = new System.Drawing.Point(7, 86);
            this.buttonReadCheckOut.Name = "buttonReadCheckOut";
            this.buttonReadCheckOut.Size = new System.Drawing.Size(52, 23);
            this.buttonReadCheckOut.TabIndex = 43;
            this.buttonReadCheckOut.Text = "读取";
            this.buttonReadCheckOut.UseVisualStyleBackColor = true;
            this.buttonReadCheckOut.Click += new System.EventHandler(this.buttonReadCheckOut_Click);
            // 
            // buttonSetCheckOut
            // 
            this.buttonSetCheckOut.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSetCheckOut.Location = new System.Drawing.Point(87, 86);
            this.buttonSetCheckOut.Name = "buttonSetCheckOut";
            this.buttonSetCheckOut.Size = new System.Drawing.Size(52, 23);
            this.buttonSetCheckOut.TabIndex = 42;
            this.buttonSetCheckOut.Text = "设置";
            this.buttonSetCheckOut.UseVisualStyleBackColor = true;
            this.buttonSetCheckOut.Click += new System.EventHandler(this.buttonSetCheckOut_Click);
            // 
            // comboBoxParity
            // 
            this.comboBoxParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxParity.FormattingEnabled = true;
            this.comboBoxParity.Items.AddRange(new object[] {
            "N",
            "E",
            "O"});
            this.comboBoxParity.Location = new System.Drawing.Point(90, 47);
            this.comboBoxParity.Name = "comboBoxParity";
            this.comboBoxParity.Size = new System.Drawing.Size(49, 24);
            this.comboBoxParity.TabIndex = 41;
            // 
            // comboBoxStopBytes
            // 
            this.comboBoxStopBytes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStopBytes.FormattingEnabled = true;
            this.comboBoxStopBytes.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBoxStopBytes.Location = new System.Drawing.Point(90, 18);
            this.comboBoxStopBytes.Name = "comboBoxStopBytes";
            this.comboBoxStopBytes.Size = new System.Drawing.Size(49, 24);
            this.comboBoxStopBytes.TabIndex = 40;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(4, 50);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(80, 16);
            this.label127.TabIndex = 39;
            this.label127.Text = "校验方式:";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(21, 21);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(64, 16);
            this.label129.TabIndex = 37;
            this.label129.Text = "停止位:";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.buttonReadMeterID);
            this.groupBox8.Controls.Add(this.textBoxMeterID);
            this.groupBox8.Controls.Add(this.label128);
            this.groupBox8.Controls.Add(this.buttonSetMeterID);
            this.groupBox8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox8.Location = new System.Drawing.Point(6, 320);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(166, 95);
            this.groupBox8.TabIndex = 31;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "表号";
            // 
            // buttonReadMeterID
            // 
            this.buttonReadMeterID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonReadMeterID.Location = new System.Drawing.Point(11, 59);
            this.buttonReadMeterID.Name = "buttonReadMeterID";
            this.buttonReadMeterID.Size = new System.Drawing.Size(52, 23);
            this.buttonReadMeterID.TabIndex = 40;
            this.buttonReadMeterID.Text = "读取";
            this.buttonReadMeterID.UseVisualStyleBackColor = true;
            this.buttonReadMeterID.Click += new System.EventHandler(this.buttonReadMeterID_Click);
            // 
            // textBoxMeterID
            // 
            this.textBoxMeterID.Location = new System.Drawing.Point(54, 23);
            this.textBoxMeterID.MaxLength = 12;
            this.textBoxMeterID.Name = "textBoxMeterID";
            this.textBoxMeterID.Size = new System.Drawing.Size(102, 26);
            this.textBoxMeterID.TabIndex = 37;
            this.textBoxMeterID.Text = "1";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(7, 29);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(48, 16);
            this.label128.TabIndex = 36;
            this.label128.Text = "表号:";
            // 
            // buttonSetMeterID
            // 
            this.buttonSetMeterID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSetMeterID.Location = new System.Drawing.Point(97, 58);
            this.buttonSetMeterID.Name = "buttonSetMeterID";
            this.buttonSetMeterID.Size = new System.Drawing.Size(52, 23);
            this.buttonSetMeterID.TabIndex = 35;
            this.buttonSetMeterID.Text = "设置";
            this.buttonSetMeterID.UseVisualStyleBackColor = true;
            this.buttonSetMeterID.Click += new System.EventHandler(this.buttonSetMeterID_Click);
            // 
            // 电流规格groupBox3
            // 
            this.电流规格groupBox3.Controls.Add(this.buttonCurrentScale);
            this.电流规格groupBox3.Controls.Add(this.comboBoxCurrentScale);
            this.电流规格groupBox3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.电流规格groupBox3.Location = new System.Drawing.Point(6, 6);
            this.电流规格groupBox3.Name = "电流规格groupBox3";
            this.电流规格groupBox3.Size = new System.Drawing.Size(124, 75);
            this.电流规格groupBox3.TabIndex = 26;
            this.电流规格groupBox3.TabStop = false;
            this.电流规格groupBox3.Text = "电流规格";
            // 
            // buttonCurrentScale
            // 
            this.buttonCurrentScale.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonCurrentScale.Location = new System.Drawing.Point(88, 30);
            this.buttonCurrentScale.Name = "buttonCurrentScale";
            this.buttonCurrentScale.Size = new System.Drawing.Size(48, 23);
            this.buttonCurrentScale.TabIndex = 1;
            this.buttonCurrentScale.Text = "设置";
            this.buttonCurrentScale.UseVisualStyleBackColor = true;
            this.buttonCurrentScale.Click += new System.EventHandler(this.buttonCurrentScale_Click);
            // 
            // comboBoxCurrentScale
            // 
            this.comboBoxCurrentScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCurrentScale.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxCurrentScale.FormattingEnabled = true;
            this.comboBoxCurrentScale.Items.AddRange(new object[] {
            "100A",
            "200A",
            "400A",
            "600A",
            "6A",
            "400A-D36"});
            this.comboBoxCurrentScale.Location = new System.Drawing.Point(13, 32);
            this.comboBoxCurrentScale.Name = "comboBoxCurrentScale";
            this.comboBoxCurrentScale.Size = new System.Drawing.Size(67, 20);
            this.comboBoxCurrentScale.TabIndex = 0;
            this.comboBoxCurrentScale.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurrentScale_SelectedIndexChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.buttonSetType);
            this.groupBox6.Controls.Add(this.buttonReadType);
            this.groupBox6.Controls.Add(this.comboBoxWorkType);
            this.groupBox6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.Location = new System.Drawing.Point(178, 320);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(130, 95);
            this.groupBox6.TabIndex = 30;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "工作模式";
            this.groupBox6.Visible = false;
            // 
            // buttonSetType
            // 
            this.buttonSetType.Enabled = false;
            this.buttonSetType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSetType.Location = new System.Drawing.Point(72, 58);
            this.buttonSetType.Name = "buttonSetType";
            this.buttonSetType.Size = new System.Drawing.Size(52, 23);
            this.buttonSetType.TabIndex = 45;
            this.buttonSetType.Text = "设置";
            this.buttonSetType.UseVisualStyleBackColor = true;
            this.buttonSetType.Click += new System.EventHandler(this.buttonSetType_Click);
            // 
            // buttonReadType
            // 
            this.buttonReadType.Enabled = false;
            this.buttonReadType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonReadType.Location = new System.Drawing.Point(7, 58);
            this.buttonReadType.Name = "buttonReadType";
            this.buttonReadType.Size = new System.Drawing.Size(52, 23);
            this.buttonReadType.TabIndex = 44;
            this.buttonReadType.Text = "读取";
            this.buttonReadType.UseVisualStyleBackColor = true;
            this.buttonReadType.Click += new System.EventHandler(this.buttonReadType_Click);
            // 
            // comboBoxWorkType
            // 
            this.comboBoxWorkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWorkType.Enabled = false;
            this.comboBoxWorkType.FormattingEnabled = true;
            this.comboBoxWorkType.Items.AddRange(new object[] {
            "主站",
            "从站"});
            this.comboBoxWorkType.Location = new System.Drawing.Point(31, 21);
            this.comboBoxWorkType.Name = "comboBoxWorkType";
            this.comboBoxWorkType.Size = new System.Drawing.Size(63, 24);
            this.comboBoxWorkType.TabIndex = 40;
            // 
            // 校准groupBox10
            // 
            this.校准groupBox10.Controls.Add(this.rogowskicheckBox);
            this.校准groupBox10.Controls.Add(this.buttonCorrectTime);
            this.校准groupBox10.Controls.Add(this.label44);
            this.校准groupBox10.Controls.Add(this.label43);
            this.校准groupBox10.Controls.Add(this.label42);
            this.校准groupBox10.Controls.Add(this.comboBoxEc);
            this.校准groupBox10.Controls.Add(this.comboBoxIb);
            this.校准groupBox10.Controls.Add(this.comboBoxUn);
            this.校准groupBox10.Controls.Add(this.buttonCorrect2);
            this.校准groupBox10.Controls.Add(this.buttonCorrect1);
            this.校准groupBox10.Controls.Add(this.buttonInit);
            this.校准groupBox10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.校准groupBox10.Location = new System.Drawing.Point(6, 87);
            this.校准groupBox10.Name = "校准groupBox10";
            this.校准groupBox10.Size = new System.Drawing.Size(444, 102);
            this.校准groupBox10.TabIndex = 20;
            this.校准groupBox10.TabStop = false;
            this.校准groupBox10.Text = "校准";
            // 
            // rogowskicheckBox
            // 
            this.rogowskicheckBox.AutoSize = true;
            this.rogowskicheckBox.Location = new System.Drawing.Point(348, 23);
            this.rogowskicheckBox.Name = "rogowskicheckBox";
            this.rogowskicheckBox.Size = new System.Drawing.Size(91, 20);
            this.rogowskicheckBox.TabIndex = 47;
            this.rogowskicheckBox.Text = "罗氏线圈";
            this.rogowskicheckBox.UseVisualStyleBackColor = true;
            this.rogowskicheckBox.CheckedChanged += new System.EventHandler(this.rogowskicheckBox_CheckedChanged);
            // 
            // buttonCorrectTime
            // 
            this.buttonCorrectTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonCorrectTime.Location = new System.Drawing.Point(334, 66);
            this.buttonCorrectTime.Name = "buttonCorrectTime";
            this.buttonCorrectTime.Size = new System.Drawing.Size(69, 25);
            this.buttonCorrectTime.TabIndex = 18;
            this.buttonCorrectTime.Text = "校时";
            this.buttonCorrectTime.UseVisualStyleBackColor = true;
            this.buttonCorrectTime.Click += new System.EventHandler(this.buttonCorrectTime_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(238, 25);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(32, 16);
            this.label44.TabIndex = 17;
            this.label44.Text = "Ec:";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(132, 25);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(32, 16);
            this.label43.TabIndex = 16;
            this.label43.Text = "Ib:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(27, 26);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(32, 16);
            this.label42.TabIndex = 15;
            this.label42.Text = "Un:";
            // 
            // comboBoxEc
            // 
            this.comboBoxEc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEc.FormattingEnabled = true;
            this.comboBoxEc.Items.AddRange(new object[] {
            "60",
            "100",
            "200",
            "400",
            "800",
            "1600",
            "3200",
            "6400",
            "20",
            "30"});
            this.comboBoxEc.Location = new System.Drawing.Point(276, 22);
            this.comboBoxEc.Name = "comboBoxEc";
            this.comboBoxEc.Size = new System.Drawing.Size(66, 24);
            this.comboBoxEc.TabIndex = 14;
            // 
            // comboBoxIb
            // 
            this.comboBoxIb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIb.FormattingEnabled = true;
            this.comboBoxIb.Items.AddRange(new object[] {
            "1",
            "10",
            "20",
            "40",
            "80",
            "120",
            "160",
            "200",
            "320",
            "600"});
            this.comboBoxIb.Location = new System.Drawing.Point(170, 22);
            this.comboBoxIb.Name = "comboBoxIb";
            this.comboBoxIb.Size = new System.Drawing.Size(61, 24);
            this.comboBoxIb.TabIndex = 13;
            // 
            // comboBoxUn
            // 
            this.comboBoxUn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUn.FormattingEnabled = true;
            this.comboBoxUn.Items.AddRange(new object[] {
            "57",
            "100",
            "220"});
            this.comboBoxUn.Location = new System.Drawing.Point(65, 23);
            this.comboBoxUn.Name = "comboBoxUn";
            this.comboBoxUn.Size = new System.Drawing.Size(59, 24);
            this.comboBoxUn.TabIndex = 12;
            // 
            // buttonCorrect2
            // 
            this.buttonCorrect2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonCorrect2.Location = new System.Drawing.Point(225, 66);
            this.buttonCorrect2.Name = "buttonCorrect2";
            this.buttonCorrect2.Size = new System.Drawing.Size(85, 25);
            this.buttonCorrect2.TabIndex = 10;
            this.buttonCorrect2.Text = "相位校准0.5";
            this.buttonCorrect2.UseVisualStyleBackColor = true;
            this.buttonCorrect2.Click += new System.EventHandler(this.buttonCorrect2_Click);
            // 
            // buttonCorrect1
            // 
            this.buttonCorrect1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonCorrect1.Location = new System.Drawing.Point(116, 66);
            this.buttonCorrect1.Name = "buttonCorrect1";
            this.buttonCorrect1.Size = new System.Drawing.Size(85, 25);
            this.buttonCorrect1.TabIndex = 11;
            this.buttonCorrect1.Text = "增益校准1.0";
            this.buttonCorrect1.UseVisualStyleBackColor = true;
            this.buttonCorrect1.Click += new System.EventHandler(this.buttonCorrect1_Click);
            // 
            // buttonInit
            // 
            this.buttonInit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonInit.Location = new System.Drawing.Point(23, 66);
            this.buttonInit.Name = "buttonInit";
            this.buttonInit.Size = new System.Drawing.Size(69, 25);
            this.buttonInit.TabIndex = 10;
            this.buttonInit.Text = "初始化";
            this.buttonInit.UseVisualStyleBackColor = true;
            this.buttonInit.Click += new System.EventHandler(this.buttonInit_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonClearData);
            this.groupBox4.Controls.Add(this.comboBoxClearData);
            this.groupBox4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(273, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(179, 75);
            this.groupBox4.TabIndex = 27;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "数据清零";
            // 
            // buttonClearData
            // 
            this.buttonClearData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonClearData.Location = new System.Drawing.Point(115, 30);
            this.buttonClearData.Name = "buttonClearData";
            this.buttonClearData.Size = new System.Drawing.Size(55, 23);
            this.buttonClearData.TabIndex = 3;
            this.buttonClearData.Text = "设置";
            this.buttonClearData.UseVisualStyleBackColor = true;
            this.buttonClearData.Click += new System.EventHandler(this.buttonClearData_Click);
            // 
            // comboBoxClearData
            // 
            this.comboBoxClearData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxClearData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxClearData.FormattingEnabled = true;
            this.comboBoxClearData.Items.AddRange(new object[] {
            "全部清零",
            "清当前电能",
            "清历史电能",
            "清当前需量",
            "清历史需量"});
            this.comboBoxClearData.Location = new System.Drawing.Point(16, 32);
            this.comboBoxClearData.Name = "comboBoxClearData";
            this.comboBoxClearData.Size = new System.Drawing.Size(85, 20);
            this.comboBoxClearData.TabIndex = 2;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonReadAddr);
            this.groupBox5.Controls.Add(this.comboBoxBaudToSet);
            this.groupBox5.Controls.Add(this.label104);
            this.groupBox5.Controls.Add(this.textBoxAddrToSet);
            this.groupBox5.Controls.Add(this.label103);
            this.groupBox5.Controls.Add(this.buttonSetAddr);
            this.groupBox5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.Location = new System.Drawing.Point(6, 195);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(144, 119);
            this.groupBox5.TabIndex = 24;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "通讯";
            // 
            // buttonReadAddr
            // 
            this.buttonReadAddr.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonReadAddr.Location = new System.Drawing.Point(16, 86);
            this.buttonReadAddr.Name = "buttonReadAddr";
            this.buttonReadAddr.Size = new System.Drawing.Size(52, 23);
            this.buttonReadAddr.TabIndex = 40;
            this.buttonReadAddr.Text = "读取";
            this.buttonReadAddr.UseVisualStyleBackColor = true;
            this.buttonReadAddr.Click += new System.EventHandler(this.buttonReadAddr_Click);
            // 
            // comboBoxBaudToSet
            // 
            this.comboBoxBaudToSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaudToSet.FormattingEnabled = true;
            this.comboBoxBaudToSet.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400"});
            this.comboBoxBaudToSet.Location = new System.Drawing.Point(73, 56);
            this.comboBoxBaudToSet.Name = "comboBoxBaudToSet";
            this.comboBoxBaudToSet.Size = new System.Drawing.Size(63, 24);
            this.comboBoxBaudToSet.TabIndex = 39;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(10, 59);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(64, 16);
            this.label104.TabIndex = 38;
            this.label104.Text = "波特率:";
            // 
            // textBoxAddrToSet
            // 
            this.textBoxAddrToSet.Location = new System.Drawing.Point(73, 24);
            this.textBoxAddrToSet.MaxLength = 3;
            this.textBoxAddrToSet.Name = "textBoxAddrToSet";
            this.textBoxAddrToSet.Size = new System.Drawing.Size(51, 26);
            this.textBoxAddrToSet.TabIndex = 37;
            this.textBoxAddrToSet.Text = "1";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(26, 30);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(48, 16);
            this.label103.TabIndex = 36;
            this.label103.Text = "地址:";
            // 
            // buttonSetAddr
            // 
            this.buttonSetAddr.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSetAddr.Location = new System.Drawing.Point(78, 86);
            this.buttonSetAddr.Name = "buttonSetAddr";
            this.buttonSetAddr.Size = new System.Drawing.Size(52, 23);
            this.buttonSetAddr.TabIndex = 35;
            this.buttonSetAddr.Text = "设置";
            this.buttonSetAddr.UseVisualStyleBackColor = true;
            this.buttonSetAddr.Click += new System.EventHandler(this.buttonSetAddr_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonReadZM);
            this.groupBox1.Controls.Add(this.buttonSetZM);
            this.groupBox1.Controls.Add(this.comboBoxChips);
            this.groupBox1.Controls.Add(this.comboBoxChnl);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(156, 195);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(144, 119);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "无线";
            // 
            // buttonReadZM
            // 
            this.buttonReadZM.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonReadZM.Location = new System.Drawing.Point(7, 86);
            this.buttonReadZM.Name = "buttonReadZM";
            this.buttonReadZM.Size = new System.Drawing.Size(52, 23);
            this.buttonReadZM.TabIndex = 43;
            this.buttonReadZM.Text = "读取";
            this.buttonReadZM.UseVisualStyleBackColor = true;
            this.buttonReadZM.Click += new System.EventHandler(this.buttonReadZM_Click);
            // 
            // buttonSetZM
            // 
            this.buttonSetZM.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSetZM.Location = new System.Drawing.Point(87, 86);
            this.buttonSetZM.Name = "buttonSetZM";
            this.buttonSetZM.Size = new System.Drawing.Size(52, 23);
            this.buttonSetZM.TabIndex = 42;
            this.buttonSetZM.Text = "设置";
            this.buttonSetZM.UseVisualStyleBackColor = true;
            this.buttonSetZM.Click += new System.EventHandler(this.buttonSetZM_Click);
            // 
            // comboBoxChips
            // 
            this.comboBoxChips.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChips.FormattingEnabled = true;
            this.comboBoxChips.Items.AddRange(new object[] {
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.comboBoxChips.Location = new System.Drawing.Point(90, 47);
            this.comboBoxChips.Name = "comboBoxChips";
            this.comboBoxChips.Size = new System.Drawing.Size(49, 24);
            this.comboBoxChips.TabIndex = 41;
            // 
            // comboBoxChnl
            // 
            this.comboBoxChnl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChnl.FormattingEnabled = true;
            this.comboBoxChnl.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40"});
            this.comboBoxChnl.Location = new System.Drawing.Point(90, 18);
            this.comboBoxChnl.Name = "comboBoxChnl";
            this.comboBoxChnl.Size = new System.Drawing.Size(49, 24);
            this.comboBoxChnl.TabIndex = 40;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 16);
            this.label15.TabIndex = 39;
            this.label15.Text = "扩频因数:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(36, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 16);
            this.label14.TabIndex = 37;
            this.label14.Text = "频道:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox13);
            this.tabPage3.Controls.Add(this.groupBox23);
            this.tabPage3.Controls.Add(this.groupBox14);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(458, 604);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "复费率";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.buttonEN_Special);
            this.tabPage2.Controls.Add(this.textBoxEN_Special);
            this.tabPage2.Controls.Add(this.label65);
            this.tabPage2.Controls.Add(this.textBoxIstart);
            this.tabPage2.Controls.Add(this.label66);
            this.tabPage2.Controls.Add(this.textBoxPstart);
            this.tabPage2.Controls.Add(this.label67);
            this.tabPage2.Controls.Add(this.textBoxHFConst);
            this.tabPage2.Controls.Add(this.label68);
            this.tabPage2.Controls.Add(this.textBoxPhC);
            this.tabPage2.Controls.Add(this.label69);
            this.tabPage2.Controls.Add(this.textBoxPhB);
            this.tabPage2.Controls.Add(this.label73);
            this.tabPage2.Controls.Add(this.textBoxPhA);
            this.tabPage2.Controls.Add(this.label74);
            this.tabPage2.Controls.Add(this.textBoxPgainC);
            this.tabPage2.Controls.Add(this.label75);
            this.tabPage2.Controls.Add(this.textBoxPgainB);
            this.tabPage2.Controls.Add(this.label76);
            this.tabPage2.Controls.Add(this.textBoxPgainA);
            this.tabPage2.Controls.Add(this.label80);
            this.tabPage2.Controls.Add(this.textBoxIgainN);
            this.tabPage2.Controls.Add(this.label84);
            this.tabPage2.Controls.Add(this.textBoxIgainC);
            this.tabPage2.Controls.Add(this.label85);
            this.tabPage2.Controls.Add(this.textBoxIgainB);
            this.tabPage2.Controls.Add(this.label89);
            this.tabPage2.Controls.Add(this.textBoxIgainA);
            this.tabPage2.Controls.Add(this.label90);
            this.tabPage2.Controls.Add(this.textBoxUgainC);
            this.tabPage2.Controls.Add(this.label92);
            this.tabPage2.Controls.Add(this.textBoxUgainB);
            this.tabPage2.Controls.Add(this.label93);
            this.tabPage2.Controls.Add(this.textBoxUgainA);
            this.tabPage2.Controls.Add(this.label94);
            this.tabPage2.Controls.Add(this.textBoxEC_Set);
            this.tabPage2.Controls.Add(this.label95);
            this.tabPage2.Controls.Add(this.textBoxIb_Set);
            this.tabPage2.Controls.Add(this.label96);
            this.tabPage2.Controls.Add(this.textBoxUn_Set);
            this.tabPage2.Controls.Add(this.buttonSetCorrect);
            this.tabPage2.Controls.Add(this.buttonReadCorrect);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(458, 604);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "特殊寄存器";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // buttonEN_Special
            // 
            this.buttonEN_Special.Location = new System.Drawing.Point(119, 24);
            this.buttonEN_Special.Name = "buttonEN_Special";
            this.buttonEN_Special.Size = new System.Drawing.Size(75, 23);
            this.buttonEN_Special.TabIndex = 41;
            this.buttonEN_Special.Text = "开启使能";
            this.buttonEN_Special.UseVisualStyleBackColor = true;
            this.buttonEN_Special.Click += new System.EventHandler(this.buttonEN_Special_Click);
            // 
            // textBoxEN_Special
            // 
            this.textBoxEN_Special.Location = new System.Drawing.Point(12, 24);
            this.textBoxEN_Special.Name = "textBoxEN_Special";
            this.textBoxEN_Special.Size = new System.Drawing.Size(100, 21);
            this.textBoxEN_Special.TabIndex = 40;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(236, 228);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(47, 12);
            this.label65.TabIndex = 39;
            this.label65.Text = "Istart:";
            // 
            // textBoxIstart
            // 
            this.textBoxIstart.Location = new System.Drawing.Point(286, 223);
            this.textBoxIstart.Name = "textBoxIstart";
            this.textBoxIstart.Size = new System.Drawing.Size(50, 21);
            this.textBoxIstart.TabIndex = 38;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(122, 228);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(47, 12);
            this.label66.TabIndex = 37;
            this.label66.Text = "Pstart:";
            // 
            // textBoxPstart
            // 
            this.textBoxPstart.Location = new System.Drawing.Point(173, 223);
            this.textBoxPstart.Name = "textBoxPstart";
            this.textBoxPstart.Size = new System.Drawing.Size(50, 21);
            this.textBoxPstart.TabIndex = 36;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(4, 228);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(53, 12);
            this.label67.TabIndex = 35;
            this.label67.Text = "HFConst:";
            // 
            // textBoxHFConst
            // 
            this.textBoxHFConst.Location = new System.Drawing.Point(55, 223);
            this.textBoxHFConst.Name = "textBoxHFConst";
            this.textBoxHFConst.Size = new System.Drawing.Size(50, 21);
        }

        #endregion
    }
}
