using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Printing;
using System.Resources;
using System.Drawing;
using System.Media;
using System.ServiceProcess;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft;

namespace _645ClearE
{
    public partial class Form1 : Form
    {
        private void InitializeComponentPart4()
        {
            this.textBoxHFConst.TabIndex = 34;
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(254, 201);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(29, 12);
            this.label68.TabIndex = 33;
            this.label68.Text = "PhC:";
            this.textBoxPhC.Location = new System.Drawing.Point(286, 196);
            this.textBoxPhC.Name = "textBoxPhC";
            this.textBoxPhC.Size = new System.Drawing.Size(50, 21);
            this.textBoxPhC.TabIndex = 32;
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(140, 199);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(29, 12);
            this.label69.TabIndex = 31;
            this.label69.Text = "PhB:";
            this.textBoxPhB.Location = new System.Drawing.Point(173, 196);
            this.textBoxPhB.Name = "textBoxPhB";
            this.textBoxPhB.Size = new System.Drawing.Size(50, 21);
            this.textBoxPhB.TabIndex = 30;
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(22, 201);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(29, 12);
            this.label73.TabIndex = 29;
            this.label73.Text = "PhA:";
            this.textBoxPhA.Location = new System.Drawing.Point(55, 196);
            this.textBoxPhA.Name = "textBoxPhA";
            this.textBoxPhA.Size = new System.Drawing.Size(50, 21);
            this.textBoxPhA.TabIndex = 28;
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(236, 174);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(47, 12);
            this.label74.TabIndex = 27;
            this.label74.Text = "PgainC:";
            this.textBoxPgainC.Location = new System.Drawing.Point(286, 169);
            this.textBoxPgainC.Name = "textBoxPgainC";
            this.textBoxPgainC.Size = new System.Drawing.Size(50, 21);
            this.textBoxPgainC.TabIndex = 26;
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(122, 174);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(47, 12);
            this.label75.TabIndex = 25;
            this.label75.Text = "PgainB:";
            this.textBoxPgainB.Location = new System.Drawing.Point(173, 169);
            this.textBoxPgainB.Name = "textBoxPgainB";
            this.textBoxPgainB.Size = new System.Drawing.Size(50, 21);
            this.textBoxPgainB.TabIndex = 24;
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(4, 174);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(47, 12);
            this.label76.TabIndex = 23;
            this.label76.Text = "PgainA:";
            this.textBoxPgainA.Location = new System.Drawing.Point(55, 169);
            this.textBoxPgainA.Name = "textBoxPgainA";
            this.textBoxPgainA.Size = new System.Drawing.Size(50, 21);
            this.textBoxPgainA.TabIndex = 22;
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(344, 147);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(47, 12);
            this.label80.TabIndex = 21;
            this.label80.Text = "IgainN:";
            this.textBoxIgainN.Location = new System.Drawing.Point(391, 142);
            this.textBoxIgainN.Name = "textBoxIgainN";
            this.textBoxIgainN.Size = new System.Drawing.Size(50, 21);
            this.textBoxIgainN.TabIndex = 20;
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(236, 147);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(47, 12);
            this.label84.TabIndex = 19;
            this.label84.Text = "IgainC:";
            this.textBoxIgainC.Location = new System.Drawing.Point(286, 142);
            this.textBoxIgainC.Name = "textBoxIgainC";
            this.textBoxIgainC.Size = new System.Drawing.Size(50, 21);
            this.textBoxIgainC.TabIndex = 18;
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(122, 147);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(47, 12);
            this.label85.TabIndex = 17;
            this.label85.Text = "IgainB:";
            this.textBoxIgainB.Location = new System.Drawing.Point(173, 142);
            this.textBoxIgainB.Name = "textBoxIgainB";
            this.textBoxIgainB.Size = new System.Drawing.Size(50, 21);
            this.textBoxIgainB.TabIndex = 16;
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(4, 147);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(47, 12);
            this.label89.TabIndex = 15;
            this.label89.Text = "IgainA:";
            this.textBoxIgainA.Location = new System.Drawing.Point(55, 142);
            this.textBoxIgainA.Name = "textBoxIgainA";
            this.textBoxIgainA.Size = new System.Drawing.Size(50, 21);
            this.textBoxIgainA.TabIndex = 14;
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(236, 120);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(47, 12);
            this.label90.TabIndex = 13;
            this.label90.Text = "UgainC:";
            this.textBoxUgainC.Location = new System.Drawing.Point(286, 115);
            this.textBoxUgainC.Name = "textBoxUgainC";
            this.textBoxUgainC.Size = new System.Drawing.Size(50, 21);
            this.textBoxUgainC.TabIndex = 12;
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(122, 120);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(47, 12);
            this.label92.TabIndex = 11;
            this.label92.Text = "UgainB:";
            this.textBoxUgainB.Location = new System.Drawing.Point(173, 115);
            this.textBoxUgainB.Name = "textBoxUgainB";
            this.textBoxUgainB.Size = new System.Drawing.Size(50, 21);
            this.textBoxUgainB.TabIndex = 10;
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(4, 120);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(47, 12);
            this.label93.TabIndex = 9;
            this.label93.Text = "UgainA:";
            this.textBoxUgainA.Location = new System.Drawing.Point(55, 115);
            this.textBoxUgainA.Name = "textBoxUgainA";
            this.textBoxUgainA.Size = new System.Drawing.Size(50, 21);
            this.textBoxUgainA.TabIndex = 8;
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(181, 88);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(23, 12);
            this.label94.TabIndex = 7;
            this.label94.Text = "EC:";
            this.textBoxEC_Set.Location = new System.Drawing.Point(204, 83);
            this.textBoxEC_Set.Name = "textBoxEC_Set";
            this.textBoxEC_Set.Size = new System.Drawing.Size(50, 21);
            this.textBoxEC_Set.TabIndex = 6;
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(95, 89);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(23, 12);
            this.label95.TabIndex = 5;
            this.label95.Text = "Ib:";
            this.textBoxIb_Set.Location = new System.Drawing.Point(118, 84);
            this.textBoxIb_Set.Name = "textBoxIb_Set";
            this.textBoxIb_Set.Size = new System.Drawing.Size(50, 21);
            this.textBoxIb_Set.TabIndex = 4;
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(10, 89);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(23, 12);
            this.label96.TabIndex = 3;
            this.label96.Text = "Un:";
            this.textBoxUn_Set.Location = new System.Drawing.Point(33, 84);
            this.textBoxUn_Set.Name = "textBoxUn_Set";
            this.textBoxUn_Set.Size = new System.Drawing.Size(50, 21);
            this.textBoxUn_Set.TabIndex = 2;
            this.buttonSetCorrect.Enabled = false;
            this.buttonSetCorrect.Location = new System.Drawing.Point(230, 272);
            this.buttonSetCorrect.Name = "buttonSetCorrect";
            this.buttonSetCorrect.Size = new System.Drawing.Size(75, 23);
            this.buttonSetCorrect.TabIndex = 1;
            this.buttonSetCorrect.Text = "写校表数据";
            this.buttonSetCorrect.UseVisualStyleBackColor = true;
            this.buttonSetCorrect.Click += new System.EventHandler(this.buttonSetCorrect_Click);
            this.buttonReadCorrect.Enabled = false;
            this.buttonReadCorrect.Location = new System.Drawing.Point(131, 272);
            this.buttonReadCorrect.Name = "buttonReadCorrect";
            this.buttonReadCorrect.Size = new System.Drawing.Size(75, 23);
            this.buttonReadCorrect.TabIndex = 0;
            this.buttonReadCorrect.Text = "读校表数据";
            this.buttonReadCorrect.UseVisualStyleBackColor = true;
            this.buttonReadCorrect.Click += new System.EventHandler(this.buttonReadCorrect_Click);

            #region info new 20180406
            // 中继器设置
            this.中继器设置.Controls.Add(this.groupBox3);
            this.中继器设置.Controls.Add(this.label141);
            this.中继器设置.Controls.Add(this.groupBox19);
            this.中继器设置.Controls.Add(this.groupBox18);
            this.中继器设置.Controls.Add(this.groupBox17);
            this.中继器设置.Location = new System.Drawing.Point(4, 22);
            this.中继器设置.Name = "中继器设置";
            this.中继器设置.Padding = new System.Windows.Forms.Padding(3);
            this.中继器设置.Size = new System.Drawing.Size(458, 604);
            this.中继器设置.TabIndex = 3;
            this.中继器设置.Text = "中继器设置";
            this.中继器设置.UseVisualStyleBackColor = true;           
            //全透传模式         
            this.groupBox3.Controls.Add(this.全透传模式读取);
            this.groupBox3.Controls.Add(this.全透传模式设置);
            this.groupBox3.Controls.Add(this.全透传模式check);
            this.groupBox3.Location = new System.Drawing.Point(18, 192);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(155, 88);
            this.groupBox3.TabIndex = 113;
            this.groupBox3.TabStop = false;

            this.全透传模式读取.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.全透传模式读取.Location = new System.Drawing.Point(17, 46);
            this.全透传模式读取.Name = "全透传模式读取";
            this.全透传模式读取.Size = new System.Drawing.Size(52, 23);
            this.全透传模式读取.TabIndex = 114;
            this.全透传模式读取.Text = "读取";
            this.全透传模式读取.UseVisualStyleBackColor = true;
            this.全透传模式读取.Click += new System.EventHandler(this.全透传模式读取_Click);

            this.全透传模式设置.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.全透传模式设置.Location = new System.Drawing.Point(85, 46);
            this.全透传模式设置.Name = "全透传模式设置";
            this.全透传模式设置.Size = new System.Drawing.Size(52, 23);
            this.全透传模式设置.TabIndex = 113;
            this.全透传模式设置.Text = "设置";
            this.全透传模式设置.UseVisualStyleBackColor = true;
            this.全透传模式设置.Click += new System.EventHandler(this.全透传模式设置_Click);

            this.全透传模式check.AutoSize = true;
            this.全透传模式check.Location = new System.Drawing.Point(17, 24);
            this.全透传模式check.Name = "全透传模式check";
            this.全透传模式check.Size = new System.Drawing.Size(120, 16);
            this.全透传模式check.TabIndex = 112;
            this.全透传模式check.Text = "AEW110全透传模式";
            this.全透传模式check.UseVisualStyleBackColor = true;

            this.label141.AutoSize = true;
            this.label141.Font = new System.Drawing.Font("宋体", 12F);
            this.label141.Location = new System.Drawing.Point(34, 303);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(400, 144);
            this.label141.TabIndex = 111;
            this.label141.Text = "中继器设置说明：\r\n打开中继器开关并点击“设置”；\r\n设置“无线参数”中的三个参数，其中\r\n“主站频道”与上级主站频道保持一致；\r\n" +
                                "“从站频道”与需要通过中继器的从站频道保持一致；\r\n“扩频因数”与主站、从站的扩频因数均一致；\r\n点击“设置”进行保存。\r\n“主站" +
                                "超时时间“如无特殊情况，不需设置。\r\n 若用于AF-GSM300-4G的网关，需设置为“全透传模式”";
            this.label141.Click += new System.EventHandler(this.label141_Click);

            this.groupBox19.Controls.Add(this.label140);
            this.groupBox19.Controls.Add(this.button7);
            this.groupBox19.Controls.Add(this.button8);
            this.groupBox19.Controls.Add(this.label139);
            this.groupBox19.Controls.Add(this.超时时间);
            this.groupBox19.Location = new System.Drawing.Point(18, 97);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(200, 89);
            this.groupBox19.TabIndex = 110;
            this.groupBox19.TabStop = false;

            this.label140.AutoSize = true;
            this.label140.Font = new System.Drawing.Font("宋体", 12F);
            this.label140.Location = new System.Drawing.Point(170, 20);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(24, 16);
            this.label140.TabIndex = 112;
            this.label140.Text = "ms";

            this.button7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button7.Location = new System.Drawing.Point(99, 48);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(52, 23);
            this.button7.TabIndex = 110;
            this.button7.Text = "设置";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);

            this.button8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button8.Location = new System.Drawing.Point(19, 48);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(52, 23);
            this.button8.TabIndex = 111;
            this.button8.Text = "读取";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);

            this.label139.AutoSize = true;
            this.label139.Font = new System.Drawing.Font("宋体", 12F);
            this.label139.Location = new System.Drawing.Point(6, 20);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(104, 16);
            this.label139.TabIndex = 108;
            this.label139.Text = "主站超时时间";

            this.超时时间.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.超时时间.Location = new System.Drawing.Point(116, 15);
            this.超时时间.MaxLength = 4;
            this.超时时间.Name = "超时时间";
            this.超时时间.Size = new System.Drawing.Size(48, 29);
            this.超时时间.TabIndex = 109;
            this.超时时间.Text = "1400";
            this.超时时间.TextChanged += new System.EventHandler(this.超时时间_TextChanged);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.button5);
            this.groupBox18.Controls.Add(this.button4);
            this.groupBox18.Controls.Add(this.扩频因子);
            this.groupBox18.Controls.Add(this.label138);
            this.groupBox18.Controls.Add(this.从站频道);
            this.groupBox18.Controls.Add(this.label137);
            this.groupBox18.Controls.Add(this.主站频道);
            this.groupBox18.Controls.Add(this.label136);
            this.groupBox18.Font = new System.Drawing.Font("宋体", 12F);
            this.groupBox18.Location = new System.Drawing.Point(224, 14);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(166, 172);
            this.groupBox18.TabIndex = 26;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "无线参数";

            this.button5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button5.Location = new System.Drawing.Point(102, 131);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(52, 23);
            this.button5.TabIndex = 41;
            this.button5.Text = "设置";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);

            this.button4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button4.Location = new System.Drawing.Point(22, 131);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(52, 23);
            this.button4.TabIndex = 42;
            this.button4.Text = "读取";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);

            this.扩频因子.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.扩频因子.FormattingEnabled = true;
            this.扩频因子.Items.AddRange(new object[] {
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.扩频因子.Location = new System.Drawing.Point(105, 99);
            this.扩频因子.Name = "扩频因子";
            this.扩频因子.Size = new System.Drawing.Size(49, 24);
            this.扩频因子.TabIndex = 46;

            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(19, 102);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(80, 16);
            this.label138.TabIndex = 45;
            this.label138.Text = "扩频因数:";

            this.从站频道.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.从站频道.FormattingEnabled = true;
            this.从站频道.Items.AddRange(new object[] {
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
            this.从站频道.Location = new System.Drawing.Point(105, 64);
            this.从站频道.Name = "从站频道";
            this.从站频道.Size = new System.Drawing.Size(49, 24);
            this.从站频道.TabIndex = 44;

            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(19, 67);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(80, 16);
            this.label137.TabIndex = 43;
            this.label137.Text = "从站频道:";

            this.主站频道.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.主站频道.FormattingEnabled = true;
            this.主站频道.Items.AddRange(new object[] {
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
            this.主站频道.Location = new System.Drawing.Point(105, 27);
            this.主站频道.Name = "主站频道";
            this.主站频道.Size = new System.Drawing.Size(49, 24);
            this.主站频道.TabIndex = 42;

            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(19, 30);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(80, 16);
            this.label136.TabIndex = 41;
            this.label136.Text = "主站频道:";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.button1);
            this.groupBox17.Controls.Add(this.开关状态);
            this.groupBox17.Controls.Add(this.label135);
            this.groupBox17.Controls.Add(this.button2);
            this.groupBox17.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox17.Location = new System.Drawing.Point(18, 14);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(200, 84);
            this.groupBox17.TabIndex = 25;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "中继器开关";

            this.button1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(12, 54);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(52, 23);
            this.button1.TabIndex = 40;
            this.button1.Text = "读取";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);

            this.开关状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.开关状态.FormattingEnabled = true;
            this.开关状态.Items.AddRange(new object[] {
            "开",
            "关"});            
            this.开关状态.Location = new System.Drawing.Point(84, 24);
            this.开关状态.Name = "开关状态";
            this.开关状态.Size = new System.Drawing.Size(63, 24);
            this.开关状态.TabIndex = 39;

            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(6, 27);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(72, 16);
            this.label135.TabIndex = 38;
            this.label135.Text = "开关状态";

            this.button2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.Location = new System.Drawing.Point(95, 54);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(52, 23);
            this.button2.TabIndex = 35;
            this.button2.Text = "设置";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            #endregion

            #region info old version
            this.groupBox7.Controls.Add(this.textBoxEP_F4);
            this.groupBox7.Controls.Add(this.label118);
            this.groupBox7.Controls.Add(this.textBoxEP_F3);
            this.groupBox7.Controls.Add(this.label119);
            this.groupBox7.Controls.Add(this.textBoxEP_F2);
            this.groupBox7.Controls.Add(this.label121);
            this.groupBox7.Controls.Add(this.textBoxEP_F1);
            this.groupBox7.Controls.Add(this.label125);
            this.groupBox7.Controls.Add(this.label126);
            this.groupBox7.Controls.Add(this.label124);
            this.groupBox7.Controls.Add(this.label123);
            this.groupBox7.Controls.Add(this.textBoxEQE_F4);
            this.groupBox7.Controls.Add(this.label110);
            this.groupBox7.Controls.Add(this.textBoxEQI_F4);
            this.groupBox7.Controls.Add(this.label111);
            this.groupBox7.Controls.Add(this.textBoxEPE_F4);
            this.groupBox7.Controls.Add(this.label112);
            this.groupBox7.Controls.Add(this.textBoxEPI_F4);
            this.groupBox7.Controls.Add(this.label113);
            this.groupBox7.Controls.Add(this.textBoxEQE_F3);
            this.groupBox7.Controls.Add(this.label114);
            this.groupBox7.Controls.Add(this.textBoxEQI_F3);
            this.groupBox7.Controls.Add(this.label115);
            this.groupBox7.Controls.Add(this.textBoxEPE_F3);
            this.groupBox7.Controls.Add(this.label116);
            this.groupBox7.Controls.Add(this.textBoxEPI_F3);
            this.groupBox7.Controls.Add(this.label117);
            this.groupBox7.Controls.Add(this.textBoxEQE_F2);
            this.groupBox7.Controls.Add(this.label101);
            this.groupBox7.Controls.Add(this.textBoxEQI_F2);
            this.groupBox7.Controls.Add(this.label102);
            this.groupBox7.Controls.Add(this.textBoxEPE_F2);
            this.groupBox7.Controls.Add(this.label108);
            this.groupBox7.Controls.Add(this.textBoxEPI_F2);
            this.groupBox7.Controls.Add(this.label109);
            this.groupBox7.Controls.Add(this.buttonReadTariffE);
            this.groupBox7.Controls.Add(this.textBoxEQE_F1);
            this.groupBox7.Controls.Add(this.label100);
            this.groupBox7.Controls.Add(this.textBoxEQI_F1);
            this.groupBox7.Controls.Add(this.label99);
            this.groupBox7.Controls.Add(this.textBoxEPE_F1);
            this.groupBox7.Controls.Add(this.label98);
            this.groupBox7.Controls.Add(this.textBoxEPI_F1);
            this.groupBox7.Controls.Add(this.label97);
            this.groupBox7.Controls.Add(this.label122);
            this.groupBox7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox7.Location = new System.Drawing.Point(12, 389);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(530, 219);
            this.groupBox7.TabIndex = 65;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "复费率电能";

            this.textBoxEP_F4.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEP_F4.Location = new System.Drawing.Point(453, 20);
            this.textBoxEP_F4.Name = "textBoxEP_F4";
            this.textBoxEP_F4.ReadOnly = true;
            this.textBoxEP_F4.Size = new System.Drawing.Size(70, 29);
            this.textBoxEP_F4.TabIndex = 178;
            this.textBoxEP_F4.Text = "0";

            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label118.Location = new System.Drawing.Point(391, 24);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(65, 21);
            this.label118.TabIndex = 177;
            this.label118.Text = "EP_F4";

            this.textBoxEP_F3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEP_F3.Location = new System.Drawing.Point(322, 20);
            this.textBoxEP_F3.Name = "textBoxEP_F3";
            this.textBoxEP_F3.ReadOnly = true;
            this.textBoxEP_F3.Size = new System.Drawing.Size(70, 29);
            this.textBoxEP_F3.TabIndex = 176;
            this.textBoxEP_F3.Text = "0";

            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label119.Location = new System.Drawing.Point(262, 24);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(65, 21);
            this.label119.TabIndex = 175;
            this.label119.Text = "EP_F3";

            this.textBoxEP_F2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEP_F2.Location = new System.Drawing.Point(191, 20);
            this.textBoxEP_F2.Name = "textBoxEP_F2";
            this.textBoxEP_F2.ReadOnly = true;
            this.textBoxEP_F2.Size = new System.Drawing.Size(70, 29);
            this.textBoxEP_F2.TabIndex = 174;
            this.textBoxEP_F2.Text = "0";

            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label121.Location = new System.Drawing.Point(131, 24);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(65, 21);
            this.label121.TabIndex = 173;
            this.label121.Text = "EP_F2";

            this.textBoxEP_F1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEP_F1.Location = new System.Drawing.Point(60, 20);
            this.textBoxEP_F1.Name = "textBoxEP_F1";
            this.textBoxEP_F1.ReadOnly = true;
            this.textBoxEP_F1.Size = new System.Drawing.Size(70, 29);
            this.textBoxEP_F1.TabIndex = 172;
            this.textBoxEP_F1.Text = "0";

            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label125.Location = new System.Drawing.Point(19, 164);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(31, 21);
            this.label125.TabIndex = 170;
            this.label125.Text = "谷";

            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label126.Location = new System.Drawing.Point(19, 129);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(31, 21);
            this.label126.TabIndex = 169;
            this.label126.Text = "平";

            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label124.Location = new System.Drawing.Point(19, 94);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(31, 21);
            this.label124.TabIndex = 168;
            this.label124.Text = "峰";

            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label123.Location = new System.Drawing.Point(19, 59);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(31, 21);
            this.label123.TabIndex = 167;
            this.label123.Text = "尖";

            this.textBoxEQE_F4.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEQE_F4.Location = new System.Drawing.Point(452, 160);
            this.textBoxEQE_F4.Name = "textBoxEQE_F4";
            this.textBoxEQE_F4.ReadOnly = true;
            this.textBoxEQE_F4.Size = new System.Drawing.Size(70, 29);
            this.textBoxEQE_F4.TabIndex = 158;
            this.textBoxEQE_F4.Text = "0";

            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label110.Location = new System.Drawing.Point(413, 164);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(43, 21);
            this.label110.TabIndex = 157;
            this.label110.Text = "EQE";

            this.textBoxEQI_F4.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEQI_F4.Location = new System.Drawing.Point(337, 160);
            this.textBoxEQI_F4.Name = "textBoxEQI_F4";
            this.textBoxEQI_F4.ReadOnly = true;
            this.textBoxEQI_F4.Size = new System.Drawing.Size(70, 29);
            this.textBoxEQI_F4.TabIndex = 156;
            this.textBoxEQI_F4.Text = "0";

            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label111.Location = new System.Drawing.Point(299, 164);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(43, 21);
            this.label111.TabIndex = 155;
            this.label111.Text = "EQI";

            this.textBoxEPE_F4.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEPE_F4.Location = new System.Drawing.Point(222, 160);
            this.textBoxEPE_F4.Name = "textBoxEPE_F4";
            this.textBoxEPE_F4.ReadOnly = true;
            this.textBoxEPE_F4.Size = new System.Drawing.Size(70, 29);
            this.textBoxEPE_F4.TabIndex = 154;
            this.textBoxEPE_F4.Text = "0";

            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label112.Location = new System.Drawing.Point(183, 164);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(43, 21);
            this.label112.TabIndex = 153;
            this.label112.Text = "EPE";

            this.textBoxEPI_F4.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEPI_F4.Location = new System.Drawing.Point(112, 160);
            this.textBoxEPI_F4.Name = "textBoxEPI_F4";
            this.textBoxEPI_F4.ReadOnly = true;
            this.textBoxEPI_F4.Size = new System.Drawing.Size(70, 29);
            this.textBoxEPI_F4.TabIndex = 152;
            this.textBoxEPI_F4.Text = "0";

            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label113.Location = new System.Drawing.Point(71, 164);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(43, 21);
            this.label113.TabIndex = 151;
            this.label113.Text = "EPI";

            this.textBoxEQE_F3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEQE_F3.Location = new System.Drawing.Point(452, 125);
            this.textBoxEQE_F3.Name = "textBoxEQE_F3";
            this.textBoxEQE_F3.ReadOnly = true;
            this.textBoxEQE_F3.Size = new System.Drawing.Size(70, 29);
            this.textBoxEQE_F3.TabIndex = 150;
            this.textBoxEQE_F3.Text = "0";

            this.label114.AutoSize = true;
            this.label114.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label114.Location = new System.Drawing.Point(413, 129);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(43, 21);
            this.label114.TabIndex = 149;
            this.label114.Text = "EQE";

            this.textBoxEQI_F3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEQI_F3.Location = new System.Drawing.Point(337, 125);
            this.textBoxEQI_F3.Name = "textBoxEQI_F3";
            this.textBoxEQI_F3.ReadOnly = true;
            this.textBoxEQI_F3.Size = new System.Drawing.Size(70, 29);
            this.textBoxEQI_F3.TabIndex = 148;
            this.textBoxEQI_F3.Text = "0";

            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label115.Location = new System.Drawing.Point(299, 129);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(43, 21);
            this.label115.TabIndex = 147;
            this.label115.Text = "EQI";

            this.textBoxEPE_F3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEPE_F3.Location = new System.Drawing.Point(222, 125);
            this.textBoxEPE_F3.Name = "textBoxEPE_F3";
            this.textBoxEPE_F3.ReadOnly = true;
            this.textBoxEPE_F3.Size = new System.Drawing.Size(70, 29);
            this.textBoxEPE_F3.TabIndex = 146;
            this.textBoxEPE_F3.Text = "0";

            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label116.Location = new System.Drawing.Point(183, 129);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(43, 21);
            this.label116.TabIndex = 145;
            this.label116.Text = "EPE";

            this.textBoxEPI_F3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEPI_F3.Location = new System.Drawing.Point(112, 125);
            this.textBoxEPI_F3.Name = "textBoxEPI_F3";
            this.textBoxEPI_F3.ReadOnly = true;
            this.textBoxEPI_F3.Size = new System.Drawing.Size(70, 29);
            this.textBoxEPI_F3.TabIndex = 144;
            this.textBoxEPI_F3.Text = "0";

            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label117.Location = new System.Drawing.Point(71, 129);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(43, 21);
            this.label117.TabIndex = 143;
            this.label117.Text = "EPI";

            this.textBoxEQE_F2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEQE_F2.Location = new System.Drawing.Point(452, 90);
            this.textBoxEQE_F2.Name = "textBoxEQE_F2";
            this.textBoxEQE_F2.ReadOnly = true;
            this.textBoxEQE_F2.Size = new System.Drawing.Size(70, 29);
            this.textBoxEQE_F2.TabIndex = 142;
            this.textBoxEQE_F2.Text = "0";

            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label101.Location = new System.Drawing.Point(413, 94);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(43, 21);
            this.label101.TabIndex = 141;
            this.label101.Text = "EQE";

            this.textBoxEQI_F2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEQI_F2.Location = new System.Drawing.Point(337, 90);
            this.textBoxEQI_F2.Name = "textBoxEQI_F2";
            this.textBoxEQI_F2.ReadOnly = true;
            this.textBoxEQI_F2.Size = new System.Drawing.Size(70, 29);
            this.textBoxEQI_F2.TabIndex = 140;
            this.textBoxEQI_F2.Text = "0";

            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label102.Location = new System.Drawing.Point(299, 94);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(43, 21);
            this.label102.TabIndex = 139;
            this.label102.Text = "EQI";

            this.textBoxEPE_F2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEPE_F2.Location = new System.Drawing.Point(222, 90);
            this.textBoxEPE_F2.Name = "textBoxEPE_F2";
            this.textBoxEPE_F2.ReadOnly = true;
            this.textBoxEPE_F2.Size = new System.Drawing.Size(70, 29);
            this.textBoxEPE_F2.TabIndex = 138;
            this.textBoxEPE_F2.Text = "0";

            this.label108.AutoSize = true;
            this.label108.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label108.Location = new System.Drawing.Point(183, 94);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(43, 21);
            this.label108.TabIndex = 137;
            this.label108.Text = "EPE";

            this.textBoxEPI_F2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEPI_F2.Location = new System.Drawing.Point(112, 90);
            this.textBoxEPI_F2.Name = "textBoxEPI_F2";
            this.textBoxEPI_F2.ReadOnly = true;
            this.textBoxEPI_F2.Size = new System.Drawing.Size(70, 29);
            this.textBoxEPI_F2.TabIndex = 136;
            this.textBoxEPI_F2.Text = "0";

            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label109.Location = new System.Drawing.Point(71, 94);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(43, 21);
            this.label109.TabIndex = 135;
            this.label109.Text = "EPI";

            this.buttonReadTariffE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonReadTariffE.Location = new System.Drawing.Point(255, 190);
            this.buttonReadTariffE.Name = "buttonReadTariffE";
            this.buttonReadTariffE.Size = new System.Drawing.Size(52, 23);
            this.buttonReadTariffE.TabIndex = 134;
            this.buttonReadTariffE.Text = "读取";
            this.buttonReadTariffE.UseVisualStyleBackColor = true;
            this.buttonReadTariffE.Click += new System.EventHandler(this.buttonReadTariffE_Click);

            this.textBoxEQE_F1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEQE_F1.Location = new System.Drawing.Point(452, 55);
            this.textBoxEQE_F1.Name = "textBoxEQE_F1";
            this.textBoxEQE_F1.ReadOnly = true;
            this.textBoxEQE_F1.Size = new System.Drawing.Size(70, 29);
            this.textBoxEQE_F1.TabIndex = 101;
            this.textBoxEQE_F1.Text = "0";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label100.Location = new System.Drawing.Point(413, 59);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(43, 21);
            this.label100.TabIndex = 100;
            this.label100.Text = "EQE";
            // 
            // textBoxEQI_F1
            // 
            this.textBoxEQI_F1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEQI_F1.Location = new System.Drawing.Point(337, 55);
            this.textBoxEQI_F1.Name = "textBoxEQI_F1";
            this.textBoxEQI_F1.ReadOnly = true;
            this.textBoxEQI_F1.Size = new System.Drawing.Size(70, 29);
            this.textBoxEQI_F1.TabIndex = 99;
            this.textBoxEQI_F1.Text = "0";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label99.Location = new System.Drawing.Point(299, 59);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(43, 21);
            this.label99.TabIndex = 98;
            this.label99.Text = "EQI";
            // 
            // textBoxEPE_F1
            // 
            this.textBoxEPE_F1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEPE_F1.Location = new System.Drawing.Point(222, 55);
            this.textBoxEPE_F1.Name = "textBoxEPE_F1";
            this.textBoxEPE_F1.ReadOnly = true;
            this.textBoxEPE_F1.Size = new System.Drawing.Size(70, 29);
            this.textBoxEPE_F1.TabIndex = 97;
            this.textBoxEPE_F1.Text = "0";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label98.Location = new System.Drawing.Point(183, 59);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(43, 21);
            this.label98.TabIndex = 96;
            this.label98.Text = "EPE";
            // 
            // textBoxEPI_F1
            // 
            this.textBoxEPI_F1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEPI_F1.Location = new System.Drawing.Point(112, 55);
            this.textBoxEPI_F1.Name = "textBoxEPI_F1";
            this.textBoxEPI_F1.ReadOnly = true;
            this.textBoxEPI_F1.Size = new System.Drawing.Size(70, 29);
            this.textBoxEPI_F1.TabIndex = 95;
            this.textBoxEPI_F1.Text = "0";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label97.Location = new System.Drawing.Point(71, 59);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(43, 21);
            this.label97.TabIndex = 94;
            this.label97.Text = "EPI";

            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label122.Location = new System.Drawing.Point(2, 24);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(65, 21);
            this.label122.TabIndex = 171;
            this.label122.Text = "EP_F1";
            // 
            // 广播读AEW100地址
            // 
            this.广播读AEW100地址.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.广播读AEW100地址.Location = new System.Drawing.Point(147, 629);
            this.广播读AEW100地址.Name = "广播读AEW100地址";
            this.广播读AEW100地址.Size = new System.Drawing.Size(114, 35);
            this.广播读AEW100地址.TabIndex = 66;
            this.广播读AEW100地址.Text = "广播读AEW100地址";
            this.广播读AEW100地址.UseVisualStyleBackColor = true;
            this.广播读AEW100地址.Click += new System.EventHandler(this.广播读AEW100地址_Click);
            // 
            // 广播读AEW110地址
            // 
            this.广播读AEW110地址.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.广播读AEW110地址.Location = new System.Drawing.Point(281, 629);
            this.广播读AEW110地址.Name = "广播读AEW110地址";
            this.广播读AEW110地址.Size = new System.Drawing.Size(114, 35);
            this.广播读AEW110地址.TabIndex = 67;
            this.广播读AEW110地址.Text = "广播读AEW110地址";
            this.广播读AEW110地址.UseVisualStyleBackColor = true;
            this.广播读AEW110地址.Click += new System.EventHandler(this.广播读AEW110地址_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 719);
            this.Controls.Add(this.广播读AEW110地址);
            this.Controls.Add(this.广播读AEW100地址);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.buttonChangeCfg);
            this.Controls.Add(this.checkBoxUseInfrared);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.shapeContainer1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "AEW100/110调试软件_V1.11";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.序列号groupBox20.ResumeLayout(false);
            this.序列号groupBox20.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.温度使能groupBox12.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.电流规格groupBox3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.校准groupBox10.ResumeLayout(false);
            this.校准groupBox10.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.中继器设置.ResumeLayout(false);
            this.中继器设置.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            #endregion
        }
    }
}
