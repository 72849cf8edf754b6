namespace _645ClearE
{
    public partial class Form1
    {

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusPort,
            this.toolStripStatusState});
            this.statusStrip1.Location = new System.Drawing.Point(0, 697);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1017, 22);
            this.statusStrip1.TabIndex = 15;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(735, 17);
            this.toolStripStatusLabel1.Text = "就绪";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusPort
            // 
            this.toolStripStatusPort.Name = "toolStripStatusPort";
            this.toolStripStatusPort.Size = new System.Drawing.Size(80, 17);
            this.toolStripStatusPort.Text = "串口：未打开";
            // 
            // toolStripStatusState
            // 
            this.toolStripStatusState.Name = "toolStripStatusState";
            this.toolStripStatusState.Size = new System.Drawing.Size(80, 17);
            this.toolStripStatusState.Text = "状态：未连接";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1017, 25);
            this.menuStrip1.TabIndex = 16;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.串口设置ToolStripMenuItem});
            this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
            this.设置ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.设置ToolStripMenuItem.Text = "设置";
            this.设置ToolStripMenuItem.MouseLeave += new System.EventHandler(this.设置ToolStripMenuItem_MouseLeave);
            this.设置ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.设置ToolStripMenuItem_MouseMove);
            // 
            // 串口设置ToolStripMenuItem
            // 
            this.串口设置ToolStripMenuItem.Name = "串口设置ToolStripMenuItem";
            this.串口设置ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.串口设置ToolStripMenuItem.Text = "串口设置";
            this.串口设置ToolStripMenuItem.Click += new System.EventHandler(this.串口设置ToolStripMenuItem_Click);
            this.串口设置ToolStripMenuItem.MouseLeave += new System.EventHandler(this.串口设置ToolStripMenuItem_MouseLeave);
            this.串口设置ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.串口设置ToolStripMenuItem_MouseMove);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于ToolStripMenuItem,
            this.帮助文档ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.帮助ToolStripMenuItem.Text = "帮助";
            this.帮助ToolStripMenuItem.MouseLeave += new System.EventHandler(this.帮助ToolStripMenuItem_MouseLeave);
            this.帮助ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.帮助ToolStripMenuItem_MouseMove);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.关于ToolStripMenuItem.Text = "关于";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            this.关于ToolStripMenuItem.MouseLeave += new System.EventHandler(this.关于ToolStripMenuItem_MouseLeave);
            this.关于ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.关于ToolStripMenuItem_MouseMove);
            // 
            // 帮助文档ToolStripMenuItem
            // 
            this.帮助文档ToolStripMenuItem.Name = "帮助文档ToolStripMenuItem";
            this.帮助文档ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.帮助文档ToolStripMenuItem.Text = "帮助文档";
            this.帮助文档ToolStripMenuItem.MouseLeave += new System.EventHandler(this.帮助文档ToolStripMenuItem_MouseLeave);
            this.帮助文档ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.帮助文档ToolStripMenuItem_MouseMove);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new System.Drawing.Point(71, 34);
            this.textBox1.MaxLength = 3;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(34, 26);
            this.textBox1.TabIndex = 18;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(12, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 20);
            this.label1.TabIndex = 17;
            this.label1.Text = "地址：";
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.ovalShapeRead,
            this.ovalShapeWrite});
            this.shapeContainer1.Size = new System.Drawing.Size(1017, 719);
            this.shapeContainer1.TabIndex = 19;
            this.shapeContainer1.TabStop = false;
            // 
            // ovalShapeRead
            // 
            this.ovalShapeRead.Enabled = false;
            this.ovalShapeRead.FillColor = System.Drawing.SystemColors.ButtonFace;
            this.ovalShapeRead.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ovalShapeRead.Location = new System.Drawing.Point(355, 35);
            this.ovalShapeRead.Name = "ovalShapeRead";
            this.ovalShapeRead.Size = new System.Drawing.Size(22, 22);
            // 
            // ovalShapeWrite
            // 
            this.ovalShapeWrite.Enabled = false;
            this.ovalShapeWrite.FillColor = System.Drawing.SystemColors.ButtonFace;
            this.ovalShapeWrite.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ovalShapeWrite.Location = new System.Drawing.Point(322, 35);
            this.ovalShapeWrite.Name = "ovalShapeWrite";
            this.ovalShapeWrite.Size = new System.Drawing.Size(22, 22);
            this.ovalShapeWrite.Click += new System.EventHandler(this.ovalShapeWrite_Click);
            // 
            // checkBoxUseInfrared
            // 
            this.checkBoxUseInfrared.AutoSize = true;
            this.checkBoxUseInfrared.Location = new System.Drawing.Point(434, 35);
            this.checkBoxUseInfrared.Name = "checkBoxUseInfrared";
            this.checkBoxUseInfrared.Size = new System.Drawing.Size(72, 16);
            this.checkBoxUseInfrared.TabIndex = 21;
            this.checkBoxUseInfrared.Text = "红外模式";
            this.checkBoxUseInfrared.UseVisualStyleBackColor = true;
            this.checkBoxUseInfrared.CheckedChanged += new System.EventHandler(this.checkBoxUseInfrared_CheckedChanged);
            // 
            // buttonChangeCfg
            // 
            this.buttonChangeCfg.Location = new System.Drawing.Point(524, 30);
            this.buttonChangeCfg.Name = "buttonChangeCfg";
            this.buttonChangeCfg.Size = new System.Drawing.Size(72, 28);
            this.buttonChangeCfg.TabIndex = 28;
            this.buttonChangeCfg.Text = "切换调试";
            this.buttonChangeCfg.UseVisualStyleBackColor = true;
            this.buttonChangeCfg.Click += new System.EventHandler(this.buttonChangeCfg_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.label17.Location = new System.Drawing.Point(602, 38);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 12);
            this.label17.TabIndex = 29;
            this.label17.Text = "当前调试AEW100";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.buttonReadTimeZone);
            this.groupBox23.Controls.Add(this.buttonSetTimeZone);
            this.groupBox23.Controls.Add(this.label87);
            this.groupBox23.Controls.Add(this.label88);
            this.groupBox23.Controls.Add(this.label91);
            this.groupBox23.Controls.Add(this.label105);
            this.groupBox23.Controls.Add(this.label106);
            this.groupBox23.Controls.Add(this.label107);
            this.groupBox23.Controls.Add(this.label120);
            this.groupBox23.Controls.Add(this.textBoxMonth4);
            this.groupBox23.Controls.Add(this.textBoxDay4);
            this.groupBox23.Controls.Add(this.comboBoxschedu4);
            this.groupBox23.Controls.Add(this.textBoxMonth3);
            this.groupBox23.Controls.Add(this.textBoxDay3);
            this.groupBox23.Controls.Add(this.comboBoxschedu3);
            this.groupBox23.Controls.Add(this.textBoxMonth2);
            this.groupBox23.Controls.Add(this.textBoxDay2);
            this.groupBox23.Controls.Add(this.comboBoxschedu2);
            this.groupBox23.Controls.Add(this.textBoxMonth1);
            this.groupBox23.Controls.Add(this.textBoxDay1);
            this.groupBox23.Controls.Add(this.comboBoxschedu1);
            this.groupBox23.Location = new System.Drawing.Point(273, 3);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(159, 418);
            this.groupBox23.TabIndex = 63;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "时区表";
            // 
            // buttonReadTimeZone
            // 
            this.buttonReadTimeZone.Location = new System.Drawing.Point(23, 159);
            this.buttonReadTimeZone.Name = "buttonReadTimeZone";
            this.buttonReadTimeZone.Size = new System.Drawing.Size(52, 23);
            this.buttonReadTimeZone.TabIndex = 117;
            this.buttonReadTimeZone.Text = "读取";
            this.buttonReadTimeZone.UseVisualStyleBackColor = true;
            this.buttonReadTimeZone.Click += new System.EventHandler(this.buttonReadTimeZone_Click);
            // 
            // buttonSetTimeZone
            // 
            this.buttonSetTimeZone.Location = new System.Drawing.Point(88, 159);
            this.buttonSetTimeZone.Name = "buttonSetTimeZone";
            this.buttonSetTimeZone.Size = new System.Drawing.Size(52, 23);
            this.buttonSetTimeZone.TabIndex = 116;
            this.buttonSetTimeZone.Text = "设置";
            this.buttonSetTimeZone.UseVisualStyleBackColor = true;
            this.buttonSetTimeZone.Click += new System.EventHandler(this.buttonSetTimeZone_Click);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(29, 22);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(41, 12);
            this.label87.TabIndex = 91;
            this.label87.Text = "时段表";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(129, 21);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(17, 12);
            this.label88.TabIndex = 90;
            this.label88.Text = "月";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(94, 20);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(17, 12);
            this.label91.TabIndex = 89;
            this.label91.Text = "日";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(5, 119);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(11, 12);
            this.label105.TabIndex = 84;
            this.label105.Text = "4";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(5, 94);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(11, 12);
            this.label106.TabIndex = 83;
            this.label106.Text = "3";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(5, 69);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(11, 12);
            this.label107.TabIndex = 82;
            this.label107.Text = "2";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(5, 44);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(11, 12);
            this.label120.TabIndex = 81;
            this.label120.Text = "1";
            // 
            // textBoxMonth4
            // 
            this.textBoxMonth4.Location = new System.Drawing.Point(126, 115);
            this.textBoxMonth4.MaxLength = 2;
            this.textBoxMonth4.Name = "textBoxMonth4";
            this.textBoxMonth4.Size = new System.Drawing.Size(29, 21);
            this.textBoxMonth4.TabIndex = 68;
            this.textBoxMonth4.Text = "0";
            // 
            // textBoxDay4
            // 
            this.textBoxDay4.Location = new System.Drawing.Point(91, 115);
            this.textBoxDay4.MaxLength = 2;
            this.textBoxDay4.Name = "textBoxDay4";
            this.textBoxDay4.Size = new System.Drawing.Size(29, 21);
            this.textBoxDay4.TabIndex = 67;
            this.textBoxDay4.Text = "0";
            // 
            // comboBoxschedu4
            // 
            this.comboBoxschedu4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxschedu4.FormattingEnabled = true;
            this.comboBoxschedu4.Items.AddRange(new object[] {
            "0",
            "时段表1",
            "时段表2"});
            this.comboBoxschedu4.Location = new System.Drawing.Point(18, 115);
            this.comboBoxschedu4.Name = "comboBoxschedu4";
            this.comboBoxschedu4.Size = new System.Drawing.Size(67, 20);
            this.comboBoxschedu4.TabIndex = 66;
            // 
            // textBoxMonth3
            // 
            this.textBoxMonth3.Location = new System.Drawing.Point(126, 90);
            this.textBoxMonth3.MaxLength = 2;
            this.textBoxMonth3.Name = "textBoxMonth3";
            this.textBoxMonth3.Size = new System.Drawing.Size(29, 21);
            this.textBoxMonth3.TabIndex = 65;
            this.textBoxMonth3.Text = "0";
            // 
            // textBoxDay3
            // 
            this.textBoxDay3.Location = new System.Drawing.Point(91, 90);
            this.textBoxDay3.MaxLength = 2;
            this.textBoxDay3.Name = "textBoxDay3";
            this.textBoxDay3.Size = new System.Drawing.Size(29, 21);
            this.textBoxDay3.TabIndex = 64;
            this.textBoxDay3.Text = "0";
            // 
            // comboBoxschedu3
            // 
            this.comboBoxschedu3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxschedu3.FormattingEnabled = true;
            this.comboBoxschedu3.Items.AddRange(new object[] {
            "0",
            "时段表1",
            "时段表2"});
            this.comboBoxschedu3.Location = new System.Drawing.Point(18, 90);
            this.comboBoxschedu3.Name = "comboBoxschedu3";
            this.comboBoxschedu3.Size = new System.Drawing.Size(67, 20);
            this.comboBoxschedu3.TabIndex = 63;
            // 
            // textBoxMonth2
            // 
            this.textBoxMonth2.Location = new System.Drawing.Point(126, 65);
            this.textBoxMonth2.MaxLength = 2;
            this.textBoxMonth2.Name = "textBoxMonth2";
            this.textBoxMonth2.Size = new System.Drawing.Size(29, 21);
            this.textBoxMonth2.TabIndex = 62;
            this.textBoxMonth2.Text = "0";
            // 
            // textBoxDay2
            // 
            this.textBoxDay2.Location = new System.Drawing.Point(91, 65);
            this.textBoxDay2.MaxLength = 2;
            this.textBoxDay2.Name = "textBoxDay2";
            this.textBoxDay2.Size = new System.Drawing.Size(29, 21);
            this.textBoxDay2.TabIndex = 61;
            this.textBoxDay2.Text = "0";
            // 
            // comboBoxschedu2
            // 
            this.comboBoxschedu2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxschedu2.FormattingEnabled = true;
            this.comboBoxschedu2.Items.AddRange(new object[] {
            "0",
            "时段表1",
            "时段表2"});
            this.comboBoxschedu2.Location = new System.Drawing.Point(18, 65);
            this.comboBoxschedu2.Name = "comboBoxschedu2";
            this.comboBoxschedu2.Size = new System.Drawing.Size(67, 20);
            this.comboBoxschedu2.TabIndex = 60;
            // 
            // textBoxMonth1
            // 
            this.textBoxMonth1.Location = new System.Drawing.Point(126, 40);
            this.textBoxMonth1.MaxLength = 2;
            this.textBoxMonth1.Name = "textBoxMonth1";
            this.textBoxMonth1.Size = new System.Drawing.Size(29, 21);
            this.textBoxMonth1.TabIndex = 59;
            this.textBoxMonth1.Text = "0";
            // 
            // textBoxDay1
            // 
            this.textBoxDay1.Location = new System.Drawing.Point(91, 40);
            this.textBoxDay1.MaxLength = 2;
            this.textBoxDay1.Name = "textBoxDay1";
            this.textBoxDay1.Size = new System.Drawing.Size(29, 21);
            this.textBoxDay1.TabIndex = 58;
            this.textBoxDay1.Text = "0";
            // 
            // comboBoxschedu1
            // 
            this.comboBoxschedu1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxschedu1.FormattingEnabled = true;
            this.comboBoxschedu1.Items.AddRange(new object[] {
            "0",
            "时段表1",
            "时段表2"});
            this.comboBoxschedu1.Location = new System.Drawing.Point(18, 40);
            this.comboBoxschedu1.Name = "comboBoxschedu1";
            this.comboBoxschedu1.Size = new System.Drawing.Size(67, 20);
            this.comboBoxschedu1.TabIndex = 57;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.buttonReadSched2);
            this.groupBox14.Controls.Add(this.buttonSetSched2);
            this.groupBox14.Controls.Add(this.label37);
            this.groupBox14.Controls.Add(this.label27);
            this.groupBox14.Controls.Add(this.label28);
            this.groupBox14.Controls.Add(this.label40);
            this.groupBox14.Controls.Add(this.label41);
            this.groupBox14.Controls.Add(this.label45);
            this.groupBox14.Controls.Add(this.comboBoxCharge14_S2);
            this.groupBox14.Controls.Add(this.comboBoxCharge13_S2);
            this.groupBox14.Controls.Add(this.comboBoxCharge12_S2);
            this.groupBox14.Controls.Add(this.comboBoxCharge11_S2);
            this.groupBox14.Controls.Add(this.comboBoxCharge10_S2);
            this.groupBox14.Controls.Add(this.comboBoxCharge9_S2);
            this.groupBox14.Controls.Add(this.textBoxMinute14_S2);
            this.groupBox14.Controls.Add(this.textBoxMinute13_S2);
            this.groupBox14.Controls.Add(this.textBoxMinute12_S2);
            this.groupBox14.Controls.Add(this.textBoxMinute11_S2);
            this.groupBox14.Controls.Add(this.textBoxMinute10_S2);
            this.groupBox14.Controls.Add(this.textBoxMinute9_S2);
            this.groupBox14.Controls.Add(this.textBoxHour14_S2);
            this.groupBox14.Controls.Add(this.textBoxHour13_S2);
            this.groupBox14.Controls.Add(this.textBoxHour12_S2);
            this.groupBox14.Controls.Add(this.textBoxHour11_S2);
            this.groupBox14.Controls.Add(this.textBoxHour10_S2);
            this.groupBox14.Controls.Add(this.textBoxHour9_S2);
            this.groupBox14.Controls.Add(this.label47);
            this.groupBox14.Controls.Add(this.label48);
            this.groupBox14.Controls.Add(this.label49);
            this.groupBox14.Controls.Add(this.label50);
            this.groupBox14.Controls.Add(this.label51);
            this.groupBox14.Controls.Add(this.label57);
            this.groupBox14.Controls.Add(this.label58);
            this.groupBox14.Controls.Add(this.label60);
            this.groupBox14.Controls.Add(this.label62);
            this.groupBox14.Controls.Add(this.label63);
            this.groupBox14.Controls.Add(this.label64);
            this.groupBox14.Controls.Add(this.textBoxHour8_S2);
            this.groupBox14.Controls.Add(this.textBoxMinute8_S2);
            this.groupBox14.Controls.Add(this.comboBoxCharge8_S2);
            this.groupBox14.Controls.Add(this.textBoxHour7_S2);
            this.groupBox14.Controls.Add(this.textBoxMinute7_S2);
            this.groupBox14.Controls.Add(this.comboBoxCharge7_S2);
            this.groupBox14.Controls.Add(this.textBoxHour6_S2);
            this.groupBox14.Controls.Add(this.textBoxMinute6_S2);
            this.groupBox14.Controls.Add(this.comboBoxCharge6_S2);
            this.groupBox14.Controls.Add(this.textBoxHour5_S2);
            this.groupBox14.Controls.Add(this.textBoxMinute5_S2);
            this.groupBox14.Controls.Add(this.comboBoxCharge5_S2);
            this.groupBox14.Controls.Add(this.textBoxHour4_S2);
            this.groupBox14.Controls.Add(this.textBoxMinute4_S2);
            this.groupBox14.Controls.Add(this.comboBoxCharge4_S2);
            this.groupBox14.Controls.Add(this.textBoxHour3_S2);
            this.groupBox14.Controls.Add(this.textBoxMinute3_S2);
            this.groupBox14.Controls.Add(this.comboBoxCharge3_S2);
            this.groupBox14.Controls.Add(this.textBoxHour2_S2);
            this.groupBox14.Controls.Add(this.textBoxMinute2_S2);
            this.groupBox14.Controls.Add(this.comboBoxCharge2_S2);
            this.groupBox14.Controls.Add(this.textBoxHour1_S2);
            this.groupBox14.Controls.Add(this.textBoxMinute1_S2);
            this.groupBox14.Controls.Add(this.comboBoxCharge1_S2);
            this.groupBox14.Location = new System.Drawing.Point(138, 3);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(129, 421);
            this.groupBox14.TabIndex = 62;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "时段表2";
            // 
            // buttonReadSched2
            // 
            this.buttonReadSched2.Location = new System.Drawing.Point(6, 392);
            this.buttonReadSched2.Name = "buttonReadSched2";
            this.buttonReadSched2.Size = new System.Drawing.Size(52, 23);
            this.buttonReadSched2.TabIndex = 117;
            this.buttonReadSched2.Text = "读取";
            this.buttonReadSched2.UseVisualStyleBackColor = true;
            this.buttonReadSched2.Click += new System.EventHandler(this.buttonReadSched2_Click);
            // 
            // buttonSetSched2
            // 
            this.buttonSetSched2.Location = new System.Drawing.Point(71, 392);
            this.buttonSetSched2.Name = "buttonSetSched2";
            this.buttonSetSched2.Size = new System.Drawing.Size(52, 23);
            this.buttonSetSched2.TabIndex = 116;
            this.buttonSetSched2.Text = "设置";
            this.buttonSetSched2.UseVisualStyleBackColor = true;
            this.buttonSetSched2.Click += new System.EventHandler(this.buttonSetSched2_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(4, 369);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(17, 12);
            this.label37.TabIndex = 115;
            this.label37.Text = "14";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(4, 344);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(17, 12);
            this.label27.TabIndex = 114;
            this.label27.Text = "13";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(4, 319);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(17, 12);
            this.label28.TabIndex = 113;
            this.label28.Text = "12";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(4, 294);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(17, 12);
            this.label40.TabIndex = 112;
            this.label40.Text = "11";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(4, 269);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(17, 12);
            this.label41.TabIndex = 111;
            this.label41.Text = "10";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(4, 244);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(11, 12);
            this.label45.TabIndex = 110;
            this.label45.Text = "9";
            // 
            // comboBoxCharge14_S2
            // 
            this.comboBoxCharge14_S2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge14_S2.FormattingEnabled = true;
            this.comboBoxCharge14_S2.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge14_S2.Location = new System.Drawing.Point(22, 365);
            this.comboBoxCharge14_S2.Name = "comboBoxCharge14_S2";
            this.comboBoxCharge14_S2.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge14_S2.TabIndex = 109;
            // 
            // comboBoxCharge13_S2
            // 
            this.comboBoxCharge13_S2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge13_S2.FormattingEnabled = true;
            this.comboBoxCharge13_S2.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge13_S2.Location = new System.Drawing.Point(22, 340);
            this.comboBoxCharge13_S2.Name = "comboBoxCharge13_S2";
            this.comboBoxCharge13_S2.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge13_S2.TabIndex = 108;
            // 
            // comboBoxCharge12_S2
            // 
            this.comboBoxCharge12_S2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge12_S2.FormattingEnabled = true;
            this.comboBoxCharge12_S2.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge12_S2.Location = new System.Drawing.Point(22, 315);
            this.comboBoxCharge12_S2.Name = "comboBoxCharge12_S2";
            this.comboBoxCharge12_S2.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge12_S2.TabIndex = 107;
            // 
            // comboBoxCharge11_S2
            // 
            this.comboBoxCharge11_S2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge11_S2.FormattingEnabled = true;
            this.comboBoxCharge11_S2.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge11_S2.Location = new System.Drawing.Point(22, 290);
            this.comboBoxCharge11_S2.Name = "comboBoxCharge11_S2";
            this.comboBoxCharge11_S2.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge11_S2.TabIndex = 106;
            // 
            // comboBoxCharge10_S2
            // 
            this.comboBoxCharge10_S2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge10_S2.FormattingEnabled = true;
            this.comboBoxCharge10_S2.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge10_S2.Location = new System.Drawing.Point(22, 265);
            this.comboBoxCharge10_S2.Name = "comboBoxCharge10_S2";
            this.comboBoxCharge10_S2.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge10_S2.TabIndex = 105;
            // 
            // comboBoxCharge9_S2
            // 
            this.comboBoxCharge9_S2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge9_S2.FormattingEnabled = true;
            this.comboBoxCharge9_S2.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge9_S2.Location = new System.Drawing.Point(22, 240);
            this.comboBoxCharge9_S2.Name = "comboBoxCharge9_S2";
            this.comboBoxCharge9_S2.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge9_S2.TabIndex = 104;
            // 
            // textBoxMinute14_S2
            // 
            this.textBoxMinute14_S2.Location = new System.Drawing.Point(62, 365);
            this.textBoxMinute14_S2.MaxLength = 2;
            this.textBoxMinute14_S2.Name = "textBoxMinute14_S2";
            this.textBoxMinute14_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute14_S2.TabIndex = 103;
            this.textBoxMinute14_S2.Text = "0";
            // 
            // textBoxMinute13_S2
            // 
            this.textBoxMinute13_S2.Location = new System.Drawing.Point(62, 340);
            this.textBoxMinute13_S2.MaxLength = 2;
            this.textBoxMinute13_S2.Name = "textBoxMinute13_S2";
            this.textBoxMinute13_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute13_S2.TabIndex = 102;
            this.textBoxMinute13_S2.Text = "0";
            // 
            // textBoxMinute12_S2
            // 
            this.textBoxMinute12_S2.Location = new System.Drawing.Point(62, 315);
            this.textBoxMinute12_S2.MaxLength = 2;
            this.textBoxMinute12_S2.Name = "textBoxMinute12_S2";
            this.textBoxMinute12_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute12_S2.TabIndex = 101;
            this.textBoxMinute12_S2.Text = "0";
            // 
            // textBoxMinute11_S2
            // 
            this.textBoxMinute11_S2.Location = new System.Drawing.Point(62, 290);
            this.textBoxMinute11_S2.MaxLength = 2;
            this.textBoxMinute11_S2.Name = "textBoxMinute11_S2";
            this.textBoxMinute11_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute11_S2.TabIndex = 100;
            this.textBoxMinute11_S2.Text = "0";
            // 
            // textBoxMinute10_S2
            // 
            this.textBoxMinute10_S2.Location = new System.Drawing.Point(62, 265);
            this.textBoxMinute10_S2.MaxLength = 2;
            this.textBoxMinute10_S2.Name = "textBoxMinute10_S2";
            this.textBoxMinute10_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute10_S2.TabIndex = 99;
            this.textBoxMinute10_S2.Text = "0";
            // 
            // textBoxMinute9_S2
            // 
            this.textBoxMinute9_S2.Location = new System.Drawing.Point(62, 240);
            this.textBoxMinute9_S2.MaxLength = 2;
            this.textBoxMinute9_S2.Name = "textBoxMinute9_S2";
            this.textBoxMinute9_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute9_S2.TabIndex = 98;
            this.textBoxMinute9_S2.Text = "0";
            // 
            // textBoxHour14_S2
            // 
            this.textBoxHour14_S2.Location = new System.Drawing.Point(97, 365);
            this.textBoxHour14_S2.MaxLength = 2;
            this.textBoxHour14_S2.Name = "textBoxHour14_S2";
            this.textBoxHour14_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour14_S2.TabIndex = 97;
            this.textBoxHour14_S2.Text = "0";
            // 
            // textBoxHour13_S2
            // 
            this.textBoxHour13_S2.Location = new System.Drawing.Point(97, 340);
            this.textBoxHour13_S2.MaxLength = 2;
            this.textBoxHour13_S2.Name = "textBoxHour13_S2";
            this.textBoxHour13_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour13_S2.TabIndex = 96;
            this.textBoxHour13_S2.Text = "0";
            // 
            // textBoxHour12_S2
            // 
            this.textBoxHour12_S2.Location = new System.Drawing.Point(97, 315);
            this.textBoxHour12_S2.MaxLength = 2;
            this.textBoxHour12_S2.Name = "textBoxHour12_S2";
            this.textBoxHour12_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour12_S2.TabIndex = 95;
            this.textBoxHour12_S2.Text = "0";
            // 
            // textBoxHour11_S2
            // 
            this.textBoxHour11_S2.Location = new System.Drawing.Point(97, 290);
            this.textBoxHour11_S2.MaxLength = 2;
            this.textBoxHour11_S2.Name = "textBoxHour11_S2";
            this.textBoxHour11_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour11_S2.TabIndex = 94;
            this.textBoxHour11_S2.Text = "0";
            // 
            // textBoxHour10_S2
            // 
            this.textBoxHour10_S2.Location = new System.Drawing.Point(97, 265);
            this.textBoxHour10_S2.MaxLength = 2;
            this.textBoxHour10_S2.Name = "textBoxHour10_S2";
            this.textBoxHour10_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour10_S2.TabIndex = 93;
            this.textBoxHour10_S2.Text = "0";
            // 
            // textBoxHour9_S2
            // 
            this.textBoxHour9_S2.Location = new System.Drawing.Point(97, 240);
            this.textBoxHour9_S2.MaxLength = 2;
            this.textBoxHour9_S2.Name = "textBoxHour9_S2";
            this.textBoxHour9_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour9_S2.TabIndex = 92;
            this.textBoxHour9_S2.Text = "0";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(24, 22);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(29, 12);
            this.label47.TabIndex = 91;
            this.label47.Text = "费率";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(100, 21);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(17, 12);
            this.label48.TabIndex = 90;
            this.label48.Text = "时";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(65, 20);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(17, 12);
            this.label49.TabIndex = 89;
            this.label49.Text = "分";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(4, 219);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(11, 12);
            this.label50.TabIndex = 88;
            this.label50.Text = "8";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(4, 194);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(11, 12);
            this.label51.TabIndex = 87;
            this.label51.Text = "7";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(4, 169);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(11, 12);
            this.label57.TabIndex = 86;
            this.label57.Text = "6";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(4, 144);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(11, 12);
            this.label58.TabIndex = 85;
            this.label58.Text = "5";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(4, 119);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(11, 12);
            this.label60.TabIndex = 84;
            this.label60.Text = "4";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(4, 94);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(11, 12);
            this.label62.TabIndex = 83;
            this.label62.Text = "3";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(4, 69);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(11, 12);
            this.label63.TabIndex = 82;
            this.label63.Text = "2";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(4, 44);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(11, 12);
            this.label64.TabIndex = 81;
            this.label64.Text = "1";
            // 
            // textBoxHour8_S2
            // 
            this.textBoxHour8_S2.Location = new System.Drawing.Point(97, 215);
            this.textBoxHour8_S2.MaxLength = 2;
            this.textBoxHour8_S2.Name = "textBoxHour8_S2";
            this.textBoxHour8_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour8_S2.TabIndex = 80;
            this.textBoxHour8_S2.Text = "0";
            // 
            // textBoxMinute8_S2
            // 
            this.textBoxMinute8_S2.Location = new System.Drawing.Point(62, 215);
            this.textBoxMinute8_S2.MaxLength = 2;
            this.textBoxMinute8_S2.Name = "textBoxMinute8_S2";
            this.textBoxMinute8_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute8_S2.TabIndex = 79;
            this.textBoxMinute8_S2.Text = "0";
            // 
            // comboBoxCharge8_S2
            // 
            this.comboBoxCharge8_S2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge8_S2.FormattingEnabled = true;
            this.comboBoxCharge8_S2.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge8_S2.Location = new System.Drawing.Point(22, 215);
            this.comboBoxCharge8_S2.Name = "comboBoxCharge8_S2";
            this.comboBoxCharge8_S2.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge8_S2.TabIndex = 78;
            // 
            // textBoxHour7_S2
            // 
            this.textBoxHour7_S2.Location = new System.Drawing.Point(97, 190);
            this.textBoxHour7_S2.MaxLength = 2;
            this.textBoxHour7_S2.Name = "textBoxHour7_S2";
            this.textBoxHour7_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour7_S2.TabIndex = 77;
            this.textBoxHour7_S2.Text = "0";
            // 
            // textBoxMinute7_S2
            // 
            this.textBoxMinute7_S2.Location = new System.Drawing.Point(62, 190);
            this.textBoxMinute7_S2.MaxLength = 2;
            this.textBoxMinute7_S2.Name = "textBoxMinute7_S2";
            this.textBoxMinute7_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute7_S2.TabIndex = 76;
            this.textBoxMinute7_S2.Text = "0";
            // 
            // comboBoxCharge7_S2
            // 
            this.comboBoxCharge7_S2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge7_S2.FormattingEnabled = true;
            this.comboBoxCharge7_S2.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge7_S2.Location = new System.Drawing.Point(22, 190);
            this.comboBoxCharge7_S2.Name = "comboBoxCharge7_S2";
            this.comboBoxCharge7_S2.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge7_S2.TabIndex = 75;
            // 
            // textBoxHour6_S2
            // 
            this.textBoxHour6_S2.Location = new System.Drawing.Point(97, 165);
            this.textBoxHour6_S2.MaxLength = 2;
            this.textBoxHour6_S2.Name = "textBoxHour6_S2";
            this.textBoxHour6_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour6_S2.TabIndex = 74;
            this.textBoxHour6_S2.Text = "0";
            // 
            // textBoxMinute6_S2
            // 
            this.textBoxMinute6_S2.Location = new System.Drawing.Point(62, 165);
            this.textBoxMinute6_S2.MaxLength = 2;
            this.textBoxMinute6_S2.Name = "textBoxMinute6_S2";
            this.textBoxMinute6_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute6_S2.TabIndex = 73;
            this.textBoxMinute6_S2.Text = "0";
            // 
            // comboBoxCharge6_S2
            // 
            this.comboBoxCharge6_S2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge6_S2.FormattingEnabled = true;
            this.comboBoxCharge6_S2.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge6_S2.Location = new System.Drawing.Point(22, 165);
            this.comboBoxCharge6_S2.Name = "comboBoxCharge6_S2";
            this.comboBoxCharge6_S2.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge6_S2.TabIndex = 72;
            // 
            // textBoxHour5_S2
            // 
            this.textBoxHour5_S2.Location = new System.Drawing.Point(97, 140);
            this.textBoxHour5_S2.MaxLength = 2;
            this.textBoxHour5_S2.Name = "textBoxHour5_S2";
            this.textBoxHour5_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour5_S2.TabIndex = 71;
            this.textBoxHour5_S2.Text = "0";
            // 
            // textBoxMinute5_S2
            // 
            this.textBoxMinute5_S2.Location = new System.Drawing.Point(62, 140);
            this.textBoxMinute5_S2.MaxLength = 2;
            this.textBoxMinute5_S2.Name = "textBoxMinute5_S2";
            this.textBoxMinute5_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute5_S2.TabIndex = 70;
            this.textBoxMinute5_S2.Text = "0";
            // 
            // comboBoxCharge5_S2
            // 
            this.comboBoxCharge5_S2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge5_S2.FormattingEnabled = true;
            this.comboBoxCharge5_S2.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge5_S2.Location = new System.Drawing.Point(22, 140);
            this.comboBoxCharge5_S2.Name = "comboBoxCharge5_S2";
            this.comboBoxCharge5_S2.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge5_S2.TabIndex = 69;
            // 
            // textBoxHour4_S2
            // 
            this.textBoxHour4_S2.Location = new System.Drawing.Point(97, 115);
            this.textBoxHour4_S2.MaxLength = 2;
            this.textBoxHour4_S2.Name = "textBoxHour4_S2";
            this.textBoxHour4_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour4_S2.TabIndex = 68;
            this.textBoxHour4_S2.Text = "0";
            // 
            // textBoxMinute4_S2
            // 
            this.textBoxMinute4_S2.Location = new System.Drawing.Point(62, 115);
            this.textBoxMinute4_S2.MaxLength = 2;
            this.textBoxMinute4_S2.Name = "textBoxMinute4_S2";
            this.textBoxMinute4_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute4_S2.TabIndex = 67;
            this.textBoxMinute4_S2.Text = "0";
            // 
            // comboBoxCharge4_S2
            // 
            this.comboBoxCharge4_S2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge4_S2.FormattingEnabled = true;
            this.comboBoxCharge4_S2.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge4_S2.Location = new System.Drawing.Point(22, 115);
            this.comboBoxCharge4_S2.Name = "comboBoxCharge4_S2";
            this.comboBoxCharge4_S2.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge4_S2.TabIndex = 66;
            // 
            // textBoxHour3_S2
            // 
            this.textBoxHour3_S2.Location = new System.Drawing.Point(97, 90);
            this.textBoxHour3_S2.MaxLength = 2;
            this.textBoxHour3_S2.Name = "textBoxHour3_S2";
            this.textBoxHour3_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour3_S2.TabIndex = 65;
            this.textBoxHour3_S2.Text = "0";
            // 
            // textBoxMinute3_S2
            // 
            this.textBoxMinute3_S2.Location = new System.Drawing.Point(62, 90);
            this.textBoxMinute3_S2.MaxLength = 2;
            this.textBoxMinute3_S2.Name = "textBoxMinute3_S2";
            this.textBoxMinute3_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute3_S2.TabIndex = 64;
            this.textBoxMinute3_S2.Text = "0";
            // 
            // comboBoxCharge3_S2
            // 
            this.comboBoxCharge3_S2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge3_S2.FormattingEnabled = true;
            this.comboBoxCharge3_S2.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge3_S2.Location = new System.Drawing.Point(22, 90);
            this.comboBoxCharge3_S2.Name = "comboBoxCharge3_S2";
            this.comboBoxCharge3_S2.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge3_S2.TabIndex = 63;
            // 
            // textBoxHour2_S2
            // 
            this.textBoxHour2_S2.Location = new System.Drawing.Point(97, 65);
            this.textBoxHour2_S2.MaxLength = 2;
            this.textBoxHour2_S2.Name = "textBoxHour2_S2";
            this.textBoxHour2_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour2_S2.TabIndex = 62;
            this.textBoxHour2_S2.Text = "0";
            // 
            // textBoxMinute2_S2
            // 
            this.textBoxMinute2_S2.Location = new System.Drawing.Point(62, 65);
            this.textBoxMinute2_S2.MaxLength = 2;
            this.textBoxMinute2_S2.Name = "textBoxMinute2_S2";
            this.textBoxMinute2_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute2_S2.TabIndex = 61;
            this.textBoxMinute2_S2.Text = "0";
            // 
            // comboBoxCharge2_S2
            // 
            this.comboBoxCharge2_S2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge2_S2.FormattingEnabled = true;
            this.comboBoxCharge2_S2.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge2_S2.Location = new System.Drawing.Point(22, 65);
            this.comboBoxCharge2_S2.Name = "comboBoxCharge2_S2";
            this.comboBoxCharge2_S2.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge2_S2.TabIndex = 60;
            // 
            // textBoxHour1_S2
            // 
            this.textBoxHour1_S2.Location = new System.Drawing.Point(97, 40);
            this.textBoxHour1_S2.MaxLength = 2;
            this.textBoxHour1_S2.Name = "textBoxHour1_S2";
            this.textBoxHour1_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour1_S2.TabIndex = 59;
            this.textBoxHour1_S2.Text = "0";
            // 
            // textBoxMinute1_S2
            // 
            this.textBoxMinute1_S2.Location = new System.Drawing.Point(62, 40);
            this.textBoxMinute1_S2.MaxLength = 2;
            this.textBoxMinute1_S2.Name = "textBoxMinute1_S2";
            this.textBoxMinute1_S2.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute1_S2.TabIndex = 58;
            this.textBoxMinute1_S2.Text = "0";
            // 
            // comboBoxCharge1_S2
            // 
            this.comboBoxCharge1_S2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge1_S2.FormattingEnabled = true;
            this.comboBoxCharge1_S2.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge1_S2.Location = new System.Drawing.Point(22, 40);
            this.comboBoxCharge1_S2.Name = "comboBoxCharge1_S2";
            this.comboBoxCharge1_S2.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge1_S2.TabIndex = 57;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.buttonReadSched1);
            this.groupBox13.Controls.Add(this.buttonSetSched1);
            this.groupBox13.Controls.Add(this.label32);
            this.groupBox13.Controls.Add(this.label33);
            this.groupBox13.Controls.Add(this.label35);
            this.groupBox13.Controls.Add(this.label46);
            this.groupBox13.Controls.Add(this.label52);
            this.groupBox13.Controls.Add(this.label53);
            this.groupBox13.Controls.Add(this.comboBoxCharge14_S1);
            this.groupBox13.Controls.Add(this.comboBoxCharge13_S1);
            this.groupBox13.Controls.Add(this.comboBoxCharge12_S1);
            this.groupBox13.Controls.Add(this.comboBoxCharge11_S1);
            this.groupBox13.Controls.Add(this.comboBoxCharge10_S1);
            this.groupBox13.Controls.Add(this.comboBoxCharge9_S1);
            this.groupBox13.Controls.Add(this.textBoxMinute14_S1);
            this.groupBox13.Controls.Add(this.textBoxMinute13_S1);
            this.groupBox13.Controls.Add(this.textBoxMinute12_S1);
            this.groupBox13.Controls.Add(this.textBoxMinute11_S1);
            this.groupBox13.Controls.Add(this.textBoxMinute10_S1);
            this.groupBox13.Controls.Add(this.textBoxMinute9_S1);
            this.groupBox13.Controls.Add(this.textBoxHour14_S1);
            this.groupBox13.Controls.Add(this.textBoxHour13_S1);
            this.groupBox13.Controls.Add(this.textBoxHour12_S1);
            this.groupBox13.Controls.Add(this.textBoxHour11_S1);
            this.groupBox13.Controls.Add(this.textBoxHour10_S1);
            this.groupBox13.Controls.Add(this.textBoxHour9_S1);
            this.groupBox13.Controls.Add(this.label86);
            this.groupBox13.Controls.Add(this.label54);
            this.groupBox13.Controls.Add(this.label55);
            this.groupBox13.Controls.Add(this.label83);
            this.groupBox13.Controls.Add(this.label82);
            this.groupBox13.Controls.Add(this.label81);
            this.groupBox13.Controls.Add(this.label56);
            this.groupBox13.Controls.Add(this.label79);
            this.groupBox13.Controls.Add(this.label78);
            this.groupBox13.Controls.Add(this.label77);
            this.groupBox13.Controls.Add(this.label61);
            this.groupBox13.Controls.Add(this.textBoxHour8_S1);
            this.groupBox13.Controls.Add(this.textBoxMinute8_S1);
            this.groupBox13.Controls.Add(this.comboBoxCharge8_S1);
            this.groupBox13.Controls.Add(this.textBoxHour7_S1);
            this.groupBox13.Controls.Add(this.textBoxMinute7_S1);
            this.groupBox13.Controls.Add(this.comboBoxCharge7_S1);
            this.groupBox13.Controls.Add(this.textBoxHour6_S1);
            this.groupBox13.Controls.Add(this.textBoxMinute6_S1);
            this.groupBox13.Controls.Add(this.comboBoxCharge6_S1);
            this.groupBox13.Controls.Add(this.textBoxHour5_S1);
            this.groupBox13.Controls.Add(this.textBoxMinute5_S1);
            this.groupBox13.Controls.Add(this.comboBoxCharge5_S1);
            this.groupBox13.Controls.Add(this.textBoxHour4_S1);
            this.groupBox13.Controls.Add(this.textBoxMinute4_S1);
            this.groupBox13.Controls.Add(this.comboBoxCharge4_S1);
            this.groupBox13.Controls.Add(this.textBoxHour3_S1);
            this.groupBox13.Controls.Add(this.textBoxMinute3_S1);
            this.groupBox13.Controls.Add(this.comboBoxCharge3_S1);
            this.groupBox13.Controls.Add(this.textBoxHour2_S1);
            this.groupBox13.Controls.Add(this.textBoxMinute2_S1);
            this.groupBox13.Controls.Add(this.comboBoxCharge2_S1);
            this.groupBox13.Controls.Add(this.textBoxHour1_S1);
            this.groupBox13.Controls.Add(this.textBoxMinute1_S1);
            this.groupBox13.Controls.Add(this.comboBoxCharge1_S1);
            this.groupBox13.Location = new System.Drawing.Point(3, 4);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(129, 421);
            this.groupBox13.TabIndex = 61;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "时段表1";
            // 
            // buttonReadSched1
            // 
            this.buttonReadSched1.Location = new System.Drawing.Point(6, 392);
            this.buttonReadSched1.Name = "buttonReadSched1";
            this.buttonReadSched1.Size = new System.Drawing.Size(52, 23);
            this.buttonReadSched1.TabIndex = 117;
            this.buttonReadSched1.Text = "读取";
            this.buttonReadSched1.UseVisualStyleBackColor = true;
            this.buttonReadSched1.Click += new System.EventHandler(this.buttonReadSched1_Click);
            // 
            // buttonSetSched1
            // 
            this.buttonSetSched1.Location = new System.Drawing.Point(71, 392);
            this.buttonSetSched1.Name = "buttonSetSched1";
            this.buttonSetSched1.Size = new System.Drawing.Size(52, 23);
            this.buttonSetSched1.TabIndex = 116;
            this.buttonSetSched1.Text = "设置";
            this.buttonSetSched1.UseVisualStyleBackColor = true;
            this.buttonSetSched1.Click += new System.EventHandler(this.buttonSetSched1_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(4, 369);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(17, 12);
            this.label32.TabIndex = 115;
            this.label32.Text = "14";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(4, 344);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(17, 12);
            this.label33.TabIndex = 114;
            this.label33.Text = "13";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(4, 319);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(17, 12);
            this.label35.TabIndex = 113;
            this.label35.Text = "12";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(4, 294);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(17, 12);
            this.label46.TabIndex = 112;
            this.label46.Text = "11";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(4, 269);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(17, 12);
            this.label52.TabIndex = 111;
            this.label52.Text = "10";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(4, 244);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(11, 12);
            this.label53.TabIndex = 110;
            this.label53.Text = "9";
            // 
            // comboBoxCharge14_S1
            // 
            this.comboBoxCharge14_S1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge14_S1.FormattingEnabled = true;
            this.comboBoxCharge14_S1.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge14_S1.Location = new System.Drawing.Point(22, 365);
            this.comboBoxCharge14_S1.Name = "comboBoxCharge14_S1";
            this.comboBoxCharge14_S1.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge14_S1.TabIndex = 109;
            // 
            // comboBoxCharge13_S1
            // 
            this.comboBoxCharge13_S1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge13_S1.FormattingEnabled = true;
            this.comboBoxCharge13_S1.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge13_S1.Location = new System.Drawing.Point(22, 340);
            this.comboBoxCharge13_S1.Name = "comboBoxCharge13_S1";
            this.comboBoxCharge13_S1.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge13_S1.TabIndex = 108;
            // 
            // comboBoxCharge12_S1
            // 
            this.comboBoxCharge12_S1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge12_S1.FormattingEnabled = true;
            this.comboBoxCharge12_S1.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge12_S1.Location = new System.Drawing.Point(22, 315);
            this.comboBoxCharge12_S1.Name = "comboBoxCharge12_S1";
            this.comboBoxCharge12_S1.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge12_S1.TabIndex = 107;
            // 
            // comboBoxCharge11_S1
            // 
            this.comboBoxCharge11_S1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge11_S1.FormattingEnabled = true;
            this.comboBoxCharge11_S1.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge11_S1.Location = new System.Drawing.Point(22, 290);
            this.comboBoxCharge11_S1.Name = "comboBoxCharge11_S1";
            this.comboBoxCharge11_S1.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge11_S1.TabIndex = 106;
            // 
            // comboBoxCharge10_S1
            // 
            this.comboBoxCharge10_S1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge10_S1.FormattingEnabled = true;
            this.comboBoxCharge10_S1.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge10_S1.Location = new System.Drawing.Point(22, 265);
            this.comboBoxCharge10_S1.Name = "comboBoxCharge10_S1";
            this.comboBoxCharge10_S1.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge10_S1.TabIndex = 105;
            // 
            // comboBoxCharge9_S1
            // 
            this.comboBoxCharge9_S1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharge9_S1.FormattingEnabled = true;
            this.comboBoxCharge9_S1.Items.AddRange(new object[] {
            "0",
            "尖",
            "峰",
            "平",
            "谷"});
            this.comboBoxCharge9_S1.Location = new System.Drawing.Point(22, 240);
            this.comboBoxCharge9_S1.Name = "comboBoxCharge9_S1";
            this.comboBoxCharge9_S1.Size = new System.Drawing.Size(36, 20);
            this.comboBoxCharge9_S1.TabIndex = 104;
            // 
            // textBoxMinute14_S1
            // 
            this.textBoxMinute14_S1.Location = new System.Drawing.Point(62, 365);
            this.textBoxMinute14_S1.MaxLength = 2;
            this.textBoxMinute14_S1.Name = "textBoxMinute14_S1";
            this.textBoxMinute14_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute14_S1.TabIndex = 103;
            this.textBoxMinute14_S1.Text = "0";
            // 
            // textBoxMinute13_S1
            // 
            this.textBoxMinute13_S1.Location = new System.Drawing.Point(62, 340);
            this.textBoxMinute13_S1.MaxLength = 2;
            this.textBoxMinute13_S1.Name = "textBoxMinute13_S1";
            this.textBoxMinute13_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute13_S1.TabIndex = 102;
            this.textBoxMinute13_S1.Text = "0";
            // 
            // textBoxMinute12_S1
            // 
            this.textBoxMinute12_S1.Location = new System.Drawing.Point(62, 315);
            this.textBoxMinute12_S1.MaxLength = 2;
            this.textBoxMinute12_S1.Name = "textBoxMinute12_S1";
            this.textBoxMinute12_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute12_S1.TabIndex = 101;
            this.textBoxMinute12_S1.Text = "0";
            // 
            // textBoxMinute11_S1
            // 
            this.textBoxMinute11_S1.Location = new System.Drawing.Point(62, 290);
            this.textBoxMinute11_S1.MaxLength = 2;
            this.textBoxMinute11_S1.Name = "textBoxMinute11_S1";
            this.textBoxMinute11_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute11_S1.TabIndex = 100;
            this.textBoxMinute11_S1.Text = "0";
            // 
            // textBoxMinute10_S1
            // 
            this.textBoxMinute10_S1.Location = new System.Drawing.Point(62, 265);
            this.textBoxMinute10_S1.MaxLength = 2;
            this.textBoxMinute10_S1.Name = "textBoxMinute10_S1";
            this.textBoxMinute10_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute10_S1.TabIndex = 99;
            this.textBoxMinute10_S1.Text = "0";
            // 
            // textBoxMinute9_S1
            // 
            this.textBoxMinute9_S1.Location = new System.Drawing.Point(62, 240);
            this.textBoxMinute9_S1.MaxLength = 2;
            this.textBoxMinute9_S1.Name = "textBoxMinute9_S1";
            this.textBoxMinute9_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxMinute9_S1.TabIndex = 98;
            this.textBoxMinute9_S1.Text = "0";
            // 
            // textBoxHour14_S1
            // 
            this.textBoxHour14_S1.Location = new System.Drawing.Point(97, 365);
            this.textBoxHour14_S1.MaxLength = 2;
            this.textBoxHour14_S1.Name = "textBoxHour14_S1";
            this.textBoxHour14_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour14_S1.TabIndex = 97;
            this.textBoxHour14_S1.Text = "0";
            // 
            // textBoxHour13_S1
            // 
            this.textBoxHour13_S1.Location = new System.Drawing.Point(97, 340);
            this.textBoxHour13_S1.MaxLength = 2;
            this.textBoxHour13_S1.Name = "textBoxHour13_S1";
            this.textBoxHour13_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour13_S1.TabIndex = 96;
            this.textBoxHour13_S1.Text = "0";
            // 
            // textBoxHour12_S1
            // 
            this.textBoxHour12_S1.Location = new System.Drawing.Point(97, 315);
            this.textBoxHour12_S1.MaxLength = 2;
            this.textBoxHour12_S1.Name = "textBoxHour12_S1";
            this.textBoxHour12_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour12_S1.TabIndex = 95;
            this.textBoxHour12_S1.Text = "0";
            // 
            // textBoxHour11_S1
            // 
            this.textBoxHour11_S1.Location = new System.Drawing.Point(97, 290);
            this.textBoxHour11_S1.MaxLength = 2;
            this.textBoxHour11_S1.Name = "textBoxHour11_S1";
            this.textBoxHour11_S1.Size = new System.Drawing.Size(29, 21);
            this.textBoxHour11_S1.TabIndex = 94;
            this.textBoxHour11_S1.Text = "0";
            // 
            // textBoxHour10_S1
            // 
            this.textBoxHour10_S1.Location = new System.Drawing.Point(97, 265);
            this.textBoxHour10_S1.MaxLength = 2;
        }

        #endregion
    }
}
