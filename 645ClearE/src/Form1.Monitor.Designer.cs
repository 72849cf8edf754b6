using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Threading;
using System.Drawing.Imaging;
using System.ServiceProcess;
using System.Timers;

using _645ClearE;

namespace _645ClearE
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Creates every control first, then InitializeComponentPart2 to Part4 continue the setup.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button3 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DI状态 = new System.Windows.Forms.TextBox();
            this.label142 = new System.Windows.Forms.Label();
            this.textBoxTime_Second = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxTime_Minute = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxTime_Hour = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxDate_Day = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxDate_Month = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxDate_Year = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxIn = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxPF = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPFc = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxPFb = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxPFa = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxEP = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxEPc = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxEPb = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBoxEPa = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBoxS = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxQ = new System.Windows.Forms.TextBox();
            this.textBoxP = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxSc = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxQc = new System.Windows.Forms.TextBox();
            this.textBoxPc = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxSb = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxQb = new System.Windows.Forms.TextBox();
            this.textBoxPb = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxIc = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.textBoxIb = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.textBoxUc = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.textBoxUb = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.textBoxSa = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxQa = new System.Windows.Forms.TextBox();
            this.textBoxPa = new System.Windows.Forms.TextBox();
            this.textBoxIa = new System.Windows.Forms.TextBox();
            this.textBoxUa = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusState = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.串口设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助文档ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.ovalShapeRead = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.ovalShapeWrite = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.checkBoxUseInfrared = new System.Windows.Forms.CheckBox();
            this.buttonChangeCfg = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.buttonReadTimeZone = new System.Windows.Forms.Button();
            this.buttonSetTimeZone = new System.Windows.Forms.Button();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.textBoxMonth4 = new System.Windows.Forms.TextBox();
            this.textBoxDay4 = new System.Windows.Forms.TextBox();
            this.comboBoxschedu4 = new System.Windows.Forms.ComboBox();
            this.textBoxMonth3 = new System.Windows.Forms.TextBox();
            this.textBoxDay3 = new System.Windows.Forms.TextBox();
            this.comboBoxschedu3 = new System.Windows.Forms.ComboBox();
            this.textBoxMonth2 = new System.Windows.Forms.TextBox();
            this.textBoxDay2 = new System.Windows.Forms.TextBox();
            this.comboBoxschedu2 = new System.Windows.Forms.ComboBox();
            this.textBoxMonth1 = new System.Windows.Forms.TextBox();
            this.textBoxDay1 = new System.Windows.Forms.TextBox();
            this.comboBoxschedu1 = new System.Windows.Forms.ComboBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.buttonReadSched2 = new System.Windows.Forms.Button();
            this.buttonSetSched2 = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.comboBoxCharge14_S2 = new System.Windows.Forms.ComboBox();
            this.comboBoxCharge13_S2 = new System.Windows.Forms.ComboBox();
            this.comboBoxCharge12_S2 = new System.Windows.Forms.ComboBox();
            this.comboBoxCharge11_S2 = new System.Windows.Forms.ComboBox();
            this.comboBoxCharge10_S2 = new System.Windows.Forms.ComboBox();
            this.comboBoxCharge9_S2 = new System.Windows.Forms.ComboBox();
            this.textBoxMinute14_S2 = new System.Windows.Forms.TextBox();
            this.textBoxMinute13_S2 = new System.Windows.Forms.TextBox();
            this.textBoxMinute12_S2 = new System.Windows.Forms.TextBox();
            this.textBoxMinute11_S2 = new System.Windows.Forms.TextBox();
            this.textBoxMinute10_S2 = new System.Windows.Forms.TextBox();
            this.textBoxMinute9_S2 = new System.Windows.Forms.TextBox();
            this.textBoxHour14_S2 = new System.Windows.Forms.TextBox();
            this.textBoxHour13_S2 = new System.Windows.Forms.TextBox();
            this.textBoxHour12_S2 = new System.Windows.Forms.TextBox();
            this.textBoxHour11_S2 = new System.Windows.Forms.TextBox();
            this.textBoxHour10_S2 = new System.Windows.Forms.TextBox();
            this.textBoxHour9_S2 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.textBoxHour8_S2 = new System.Windows.Forms.TextBox();
            this.textBoxMinute8_S2 = new System.Windows.Forms.TextBox();
            this.comboBoxCharge8_S2 = new System.Windows.Forms.ComboBox();
            this.textBoxHour7_S2 = new System.Windows.Forms.TextBox();
            this.textBoxMinute7_S2 = new System.Windows.Forms.TextBox();
            this.comboBoxCharge7_S2 = new System.Windows.Forms.ComboBox();
            this.textBoxHour6_S2 = new System.Windows.Forms.TextBox();
            this.textBoxMinute6_S2 = new System.Windows.Forms.TextBox();
            this.comboBoxCharge6_S2 = new System.Windows.Forms.ComboBox();
            this.textBoxHour5_S2 = new System.Windows.Forms.TextBox();
            this.textBoxMinute5_S2 = new System.Windows.Forms.TextBox();
            this.comboBoxCharge5_S2 = new System.Windows.Forms.ComboBox();
            this.textBoxHour4_S2 = new System.Windows.Forms.TextBox();
            this.textBoxMinute4_S2 = new System.Windows.Forms.TextBox();
            this.comboBoxCharge4_S2 = new System.Windows.Forms.ComboBox();
            this.textBoxHour3_S2 = new System.Windows.Forms.TextBox();
            this.textBoxMinute3_S2 = new System.Windows.Forms.TextBox();
            this.comboBoxCharge3_S2 = new System.Windows.Forms.ComboBox();
            this.textBoxHour2_S2 = new System.Windows.Forms.TextBox();
            this.textBoxMinute2_S2 = new System.Windows.Forms.TextBox();
            this.comboBoxCharge2_S2 = new System.Windows.Forms.ComboBox();
            this.textBoxHour1_S2 = new System.Windows.Forms.TextBox();
            this.textBoxMinute1_S2 = new System.Windows.Forms.TextBox();
            this.comboBoxCharge1_S2 = new System.Windows.Forms.ComboBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.buttonReadSched1 = new System.Windows.Forms.Button();
            this.buttonSetSched1 = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.comboBoxCharge14_S1 = new System.Windows.Forms.ComboBox();
            this.comboBoxCharge13_S1 = new System.Windows.Forms.ComboBox();
            this.comboBoxCharge12_S1 = new System.Windows.Forms.ComboBox();
            this.comboBoxCharge11_S1 = new System.Windows.Forms.ComboBox();
            this.comboBoxCharge10_S1 = new System.Windows.Forms.ComboBox();
            this.comboBoxCharge9_S1 = new System.Windows.Forms.ComboBox();
            this.textBoxMinute14_S1 = new System.Windows.Forms.TextBox();
            this.textBoxMinute13_S1 = new System.Windows.Forms.TextBox();
            this.textBoxMinute12_S1 = new System.Windows.Forms.TextBox();
            this.textBoxMinute11_S1 = new System.Windows.Forms.TextBox();
            this.textBoxMinute10_S1 = new System.Windows.Forms.TextBox();
            this.textBoxMinute9_S1 = new System.Windows.Forms.TextBox();
            this.textBoxHour14_S1 = new System.Windows.Forms.TextBox();
            this.textBoxHour13_S1 = new System.Windows.Forms.TextBox();
            this.textBoxHour12_S1 = new System.Windows.Forms.TextBox();
            this.textBoxHour11_S1 = new System.Windows.Forms.TextBox();
            this.textBoxHour10_S1 = new System.Windows.Forms.TextBox();
            this.textBoxHour9_S1 = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.textBoxHour8_S1 = new System.Windows.Forms.TextBox();
            this.textBoxMinute8_S1 = new System.Windows.Forms.TextBox();
            this.comboBoxCharge8_S1 = new System.Windows.Forms.ComboBox();
            this.textBoxHour7_S1 = new System.Windows.Forms.TextBox();
            this.textBoxMinute7_S1 = new System.Windows.Forms.TextBox();
            this.comboBoxCharge7_S1 = new System.Windows.Forms.ComboBox();
            this.textBoxHour6_S1 = new System.Windows.Forms.TextBox();
            this.textBoxMinute6_S1 = new System.Windows.Forms.TextBox();
            this.comboBoxCharge6_S1 = new System.Windows.Forms.ComboBox();
            this.textBoxHour5_S1 = new System.Windows.Forms.TextBox();
            this.textBoxMinute5_S1 = new System.Windows.Forms.TextBox();
            this.comboBoxCharge5_S1 = new System.Windows.Forms.ComboBox();
            this.textBoxHour4_S1 = new System.Windows.Forms.TextBox();
            this.textBoxMinute4_S1 = new System.Windows.Forms.TextBox();
            this.comboBoxCharge4_S1 = new System.Windows.Forms.ComboBox();
            this.textBoxHour3_S1 = new System.Windows.Forms.TextBox();
            this.textBoxMinute3_S1 = new System.Windows.Forms.TextBox();
            this.comboBoxCharge3_S1 = new System.Windows.Forms.ComboBox();
            this.textBoxHour2_S1 = new System.Windows.Forms.TextBox();
            this.textBoxMinute2_S1 = new System.Windows.Forms.TextBox();
            this.comboBoxCharge2_S1 = new System.Windows.Forms.ComboBox();
            this.textBoxHour1_S1 = new System.Windows.Forms.TextBox();
            this.textBoxMinute1_S1 = new System.Windows.Forms.TextBox();
            this.comboBoxCharge1_S1 = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.序列号groupBox20 = new System.Windows.Forms.GroupBox();
            this.读取序列号 = new System.Windows.Forms.Button();
            this.设置序列号 = new System.Windows.Forms.Button();
            this.序列号BCD = new System.Windows.Forms.TextBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.comboBoxPL = new System.Windows.Forms.ComboBox();
            this.buttonSetPL = new System.Windows.Forms.Button();
            this.buttonReadPL = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.textBox_SoftVer = new System.Windows.Forms.TextBox();
            this.label133 = new System.Windows.Forms.Label();
            this.textBox_SoftID = new System.Windows.Forms.TextBox();
            this.label134 = new System.Windows.Forms.Label();
            this.buttonReadSoftVer = new System.Windows.Forms.Button();
            this.温度使能groupBox12 = new System.Windows.Forms.GroupBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.comboBox_TmpEN = new System.Windows.Forms.ComboBox();
            this.button_SetTmpEN = new System.Windows.Forms.Button();
            this.button_ReadTmpEN = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.textBox_TmpC = new System.Windows.Forms.TextBox();
            this.label132 = new System.Windows.Forms.Label();
            this.textBox_TmpB = new System.Windows.Forms.TextBox();
            this.label131 = new System.Windows.Forms.Label();
            this.textBox_TmpA = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.buttonReadTmp = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.buttonReadCheckOut = new System.Windows.Forms.Button();
            this.buttonSetCheckOut = new System.Windows.Forms.Button();
            this.comboBoxParity = new System.Windows.Forms.ComboBox();
            this.comboBoxStopBytes = new System.Windows.Forms.ComboBox();
            this.label127 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.buttonReadMeterID = new System.Windows.Forms.Button();
            this.textBoxMeterID = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.buttonSetMeterID = new System.Windows.Forms.Button();
            this.电流规格groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonCurrentScale = new System.Windows.Forms.Button();
            this.comboBoxCurrentScale = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.buttonSetType = new System.Windows.Forms.Button();
            this.buttonReadType = new System.Windows.Forms.Button();
            this.comboBoxWorkType = new System.Windows.Forms.ComboBox();
            this.校准groupBox10 = new System.Windows.Forms.GroupBox();
            this.rogowskicheckBox = new System.Windows.Forms.CheckBox();
            this.buttonCorrectTime = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.comboBoxEc = new System.Windows.Forms.ComboBox();
            this.comboBoxIb = new System.Windows.Forms.ComboBox();
            this.comboBoxUn = new System.Windows.Forms.ComboBox();
            this.buttonCorrect2 = new System.Windows.Forms.Button();
            this.buttonCorrect1 = new System.Windows.Forms.Button();
            this.buttonInit = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonClearData = new System.Windows.Forms.Button();
            this.comboBoxClearData = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonReadAddr = new System.Windows.Forms.Button();
            this.comboBoxBaudToSet = new System.Windows.Forms.ComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.textBoxAddrToSet = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.buttonSetAddr = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonReadZM = new System.Windows.Forms.Button();
            this.buttonSetZM = new System.Windows.Forms.Button();
            this.comboBoxChips = new System.Windows.Forms.ComboBox();
            this.comboBoxChnl = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.buttonEN_Special = new System.Windows.Forms.Button();
            this.textBoxEN_Special = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.textBoxIstart = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.textBoxPstart = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.textBoxHFConst = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.textBoxPhC = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.textBoxPhB = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.textBoxPhA = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.textBoxPgainC = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.textBoxPgainB = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.textBoxPgainA = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.textBoxIgainN = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.textBoxIgainC = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.textBoxIgainB = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.textBoxIgainA = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.textBoxUgainC = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.textBoxUgainB = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.textBoxUgainA = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.textBoxEC_Set = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.textBoxIb_Set = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.textBoxUn_Set = new System.Windows.Forms.TextBox();
            this.buttonSetCorrect = new System.Windows.Forms.Button();
            this.buttonReadCorrect = new System.Windows.Forms.Button();
            this.中继器设置 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.全透传模式读取 = new System.Windows.Forms.Button();
            this.全透传模式设置 = new System.Windows.Forms.Button();
            this.全透传模式check = new System.Windows.Forms.CheckBox();
            this.label141 = new System.Windows.Forms.Label();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label140 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.label139 = new System.Windows.Forms.Label();
            this.超时时间 = new System.Windows.Forms.TextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.扩频因子 = new System.Windows.Forms.ComboBox();
            this.label138 = new System.Windows.Forms.Label();
            this.从站频道 = new System.Windows.Forms.ComboBox();
            this.label137 = new System.Windows.Forms.Label();
            this.主站频道 = new System.Windows.Forms.ComboBox();
            this.label136 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.开关状态 = new System.Windows.Forms.ComboBox();
            this.label135 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.textBoxEP_F4 = new System.Windows.Forms.TextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.textBoxEP_F3 = new System.Windows.Forms.TextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.textBoxEP_F2 = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.textBoxEP_F1 = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.textBoxEQE_F4 = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.textBoxEQI_F4 = new System.Windows.Forms.TextBox();
            this.label111 = new System.Windows.Forms.Label();
            this.textBoxEPE_F4 = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.textBoxEPI_F4 = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.textBoxEQE_F3 = new System.Windows.Forms.TextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.textBoxEQI_F3 = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.textBoxEPE_F3 = new System.Windows.Forms.TextBox();
            this.label116 = new System.Windows.Forms.Label();
            this.textBoxEPI_F3 = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.textBoxEQE_F2 = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.textBoxEQI_F2 = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.textBoxEPE_F2 = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.textBoxEPI_F2 = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.buttonReadTariffE = new System.Windows.Forms.Button();
            this.textBoxEQE_F1 = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.textBoxEQI_F1 = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.textBoxEPE_F1 = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.textBoxEPI_F1 = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.serviceController1 = new System.ServiceProcess.ServiceController();
            this.广播读AEW100地址 = new System.Windows.Forms.Button();
            this.广播读AEW110地址 = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.序列号groupBox20.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.温度使能groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.电流规格groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.校准groupBox10.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.中继器设置.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();

            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(137, 30);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(72, 28);
            this.button3.TabIndex = 4;
            this.button3.Text = "读取数据";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);

            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

            // 
            // timer2
            // 
            this.timer2.Interval = 5000;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.groupBox2.Controls.Add(this.DI状态);
            this.groupBox2.Controls.Add(this.label142);
            this.groupBox2.Controls.Add(this.textBoxTime_Second);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.textBoxTime_Minute);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.textBoxTime_Hour);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.textBoxDate_Day);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.textBoxDate_Month);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.textBoxDate_Year);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.textBoxIn);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.textBoxPF);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.textBoxPFc);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.textBoxPFb);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.textBoxPFa);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.textBoxEP);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Controls.Add(this.textBoxEPc);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.textBoxEPb);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.textBoxEPa);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.textBoxS);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.textBoxQ);
            this.groupBox2.Controls.Add(this.textBoxP);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.textBoxSc);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.textBoxQc);
            this.groupBox2.Controls.Add(this.textBoxPc);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.textBoxSb);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.textBoxQb);
            this.groupBox2.Controls.Add(this.textBoxPb);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.textBoxIc);
            this.groupBox2.Controls.Add(this.label72);
            this.groupBox2.Controls.Add(this.textBoxIb);
            this.groupBox2.Controls.Add(this.label71);
            this.groupBox2.Controls.Add(this.textBoxUc);
            this.groupBox2.Controls.Add(this.label70);
            this.groupBox2.Controls.Add(this.textBoxUb);
            this.groupBox2.Controls.Add(this.label59);
            this.groupBox2.Controls.Add(this.textBoxSa);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBoxQa);
            this.groupBox2.Controls.Add(this.textBoxPa);
            this.groupBox2.Controls.Add(this.textBoxIa);
            this.groupBox2.Controls.Add(this.textBoxUa);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(12, 66);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(530, 317);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "监视";
            // 
            // DI状态
            // 
            this.DI状态.BackColor = System.Drawing.SystemColors.Control;
            this.DI状态.Font = new System.Drawing.Font("新宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DI状态.Location = new System.Drawing.Point(452, 29);
            this.DI状态.Name = "DI状态";
            this.DI状态.Size = new System.Drawing.Size(51, 29);
            this.DI状态.TabIndex = 121;
            this.DI状态.Text = "0";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("新宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label142.Location = new System.Drawing.Point(386, 30);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(69, 19);
            this.label142.TabIndex = 120;
            this.label142.Text = "DI状态";
            // 
            // textBoxTime_Second
            // 
            this.textBoxTime_Second.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTime_Second.Location = new System.Drawing.Point(420, 275);
            this.textBoxTime_Second.Name = "textBoxTime_Second";
            this.textBoxTime_Second.ReadOnly = true;
            this.textBoxTime_Second.Size = new System.Drawing.Size(39, 29);
            this.textBoxTime_Second.TabIndex = 119;
            this.textBoxTime_Second.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(463, 279);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(31, 21);
            this.label24.TabIndex = 118;
            this.label24.Text = "秒";
            // 
            // textBoxTime_Minute
            // 
            this.textBoxTime_Minute.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTime_Minute.Location = new System.Drawing.Point(338, 275);
            this.textBoxTime_Minute.Name = "textBoxTime_Minute";
            this.textBoxTime_Minute.ReadOnly = true;
            this.textBoxTime_Minute.Size = new System.Drawing.Size(39, 29);
            this.textBoxTime_Minute.TabIndex = 117;
            this.textBoxTime_Minute.Text = "0";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(381, 279);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(31, 21);
            this.label25.TabIndex = 116;
            this.label25.Text = "分";
            // 
            // textBoxTime_Hour
            // 
            this.textBoxTime_Hour.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTime_Hour.Location = new System.Drawing.Point(255, 275);
            this.textBoxTime_Hour.Name = "textBoxTime_Hour";
            this.textBoxTime_Hour.ReadOnly = true;
            this.textBoxTime_Hour.Size = new System.Drawing.Size(39, 29);
            this.textBoxTime_Hour.TabIndex = 115;
            this.textBoxTime_Hour.Text = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(298, 279);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(31, 21);
            this.label26.TabIndex = 114;
            this.label26.Text = "时";
            // 
            // textBoxDate_Day
            // 
            this.textBoxDate_Day.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxDate_Day.Location = new System.Drawing.Point(175, 275);
            this.textBoxDate_Day.Name = "textBoxDate_Day";
            this.textBoxDate_Day.ReadOnly = true;
            this.textBoxDate_Day.Size = new System.Drawing.Size(39, 29);
            this.textBoxDate_Day.TabIndex = 113;
            this.textBoxDate_Day.Text = "0";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(218, 279);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(31, 21);
            this.label23.TabIndex = 112;
            this.label23.Text = "日";
            // 
            // textBoxDate_Month
            // 
            this.textBoxDate_Month.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxDate_Month.Location = new System.Drawing.Point(95, 275);
            this.textBoxDate_Month.Name = "textBoxDate_Month";
            this.textBoxDate_Month.ReadOnly = true;
            this.textBoxDate_Month.Size = new System.Drawing.Size(39, 29);
            this.textBoxDate_Month.TabIndex = 111;
            this.textBoxDate_Month.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(138, 279);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 21);
            this.label19.TabIndex = 110;
            this.label19.Text = "月";
            // 
            // textBoxDate_Year
            // 
            this.textBoxDate_Year.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxDate_Year.Location = new System.Drawing.Point(15, 275);
            this.textBoxDate_Year.Name = "textBoxDate_Year";
            this.textBoxDate_Year.ReadOnly = true;
            this.textBoxDate_Year.Size = new System.Drawing.Size(39, 29);
            this.textBoxDate_Year.TabIndex = 109;
            this.textBoxDate_Year.Text = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(58, 279);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(31, 21);
            this.label18.TabIndex = 108;
            this.label18.Text = "年";
            // 
            // textBoxIn
            // 
            this.textBoxIn.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxIn.Location = new System.Drawing.Point(433, 60);
            this.textBoxIn.Name = "textBoxIn";
            this.textBoxIn.ReadOnly = true;
            this.textBoxIn.Size = new System.Drawing.Size(70, 29);
            this.textBoxIn.TabIndex = 107;
            this.textBoxIn.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(395, 62);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 21);
            this.label16.TabIndex = 106;
            this.label16.Text = "In";
            // 
            // textBoxPF
            // 
            this.textBoxPF.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPF.Location = new System.Drawing.Point(433, 200);
            this.textBoxPF.Name = "textBoxPF";
            this.textBoxPF.ReadOnly = true;
            this.textBoxPF.Size = new System.Drawing.Size(70, 29);
            this.textBoxPF.TabIndex = 105;
            this.textBoxPF.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(385, 201);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 21);
            this.label2.TabIndex = 104;
            this.label2.Text = "PF总";
            // 
            // textBoxPFc
            // 
            this.textBoxPFc.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPFc.Location = new System.Drawing.Point(303, 201);
            this.textBoxPFc.Name = "textBoxPFc";
            this.textBoxPFc.ReadOnly = true;
            this.textBoxPFc.Size = new System.Drawing.Size(70, 29);
            this.textBoxPFc.TabIndex = 103;
            this.textBoxPFc.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(265, 202);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 21);
            this.label6.TabIndex = 102;
            this.label6.Text = "PFc";
            // 
            // textBoxPFb
            // 
            this.textBoxPFb.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPFb.Location = new System.Drawing.Point(178, 200);
            this.textBoxPFb.Name = "textBoxPFb";
            this.textBoxPFb.ReadOnly = true;
            this.textBoxPFb.Size = new System.Drawing.Size(70, 29);
            this.textBoxPFb.TabIndex = 101;
            this.textBoxPFb.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(140, 201);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 21);
            this.label7.TabIndex = 100;
            this.label7.Text = "PFb";
            // 
            // textBoxPFa
            // 
            this.textBoxPFa.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPFa.Location = new System.Drawing.Point(49, 200);
            this.textBoxPFa.Name = "textBoxPFa";
            this.textBoxPFa.ReadOnly = true;
            this.textBoxPFa.Size = new System.Drawing.Size(70, 29);
            this.textBoxPFa.TabIndex = 99;
            this.textBoxPFa.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(11, 201);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 21);
            this.label8.TabIndex = 98;
            this.label8.Text = "PFa";
            // 
            // textBoxEP
            // 
            this.textBoxEP.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEP.Location = new System.Drawing.Point(433, 235);
            this.textBoxEP.Name = "textBoxEP";
            this.textBoxEP.ReadOnly = true;
            this.textBoxEP.Size = new System.Drawing.Size(70, 29);
            this.textBoxEP.TabIndex = 93;
            this.textBoxEP.Text = "0";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label39.Location = new System.Drawing.Point(385, 236);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 21);
            this.label39.TabIndex = 92;
            this.label39.Text = "EP总";
            // 
            // textBoxEPc
            // 
            this.textBoxEPc.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEPc.Location = new System.Drawing.Point(303, 235);
            this.textBoxEPc.Name = "textBoxEPc";
            this.textBoxEPc.ReadOnly = true;
            this.textBoxEPc.Size = new System.Drawing.Size(70, 29);
            this.textBoxEPc.TabIndex = 91;
            this.textBoxEPc.Text = "0";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label38.Location = new System.Drawing.Point(265, 236);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(43, 21);
            this.label38.TabIndex = 90;
            this.label38.Text = "EPc";
            // 
            // textBoxEPb
            // 
            this.textBoxEPb.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEPb.Location = new System.Drawing.Point(178, 235);
            this.textBoxEPb.Name = "textBoxEPb";
            this.textBoxEPb.ReadOnly = true;
            this.textBoxEPb.Size = new System.Drawing.Size(70, 29);
            this.textBoxEPb.TabIndex = 87;
            this.textBoxEPb.Text = "0";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(140, 236);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(43, 21);
            this.label36.TabIndex = 86;
            this.label36.Text = "EPb";
            // 
            // textBoxEPa
            // 
            this.textBoxEPa.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxEPa.Location = new System.Drawing.Point(49, 234);
            this.textBoxEPa.Name = "textBoxEPa";
            this.textBoxEPa.ReadOnly = true;
            this.textBoxEPa.Size = new System.Drawing.Size(70, 29);
            this.textBoxEPa.TabIndex = 83;
            this.textBoxEPa.Text = "0";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new System.Drawing.Point(11, 235);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(43, 21);
            this.label34.TabIndex = 82;
            this.label34.Text = "EPa";
            // 
            // textBoxS
            // 
            this.textBoxS.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxS.Location = new System.Drawing.Point(433, 164);
            this.textBoxS.Name = "textBoxS";
            this.textBoxS.ReadOnly = true;
            this.textBoxS.Size = new System.Drawing.Size(70, 29);
            this.textBoxS.TabIndex = 73;
            this.textBoxS.Text = "0";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(385, 166);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(42, 21);
            this.label29.TabIndex = 72;
            this.label29.Text = "S总";
            // 
            // textBoxQ
            // 
            this.textBoxQ.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxQ.Location = new System.Drawing.Point(433, 129);
            this.textBoxQ.Name = "textBoxQ";
            this.textBoxQ.ReadOnly = true;
            this.textBoxQ.Size = new System.Drawing.Size(70, 29);
            this.textBoxQ.TabIndex = 71;
            this.textBoxQ.Text = "0";
            // 
            // textBoxP
            // 
            this.textBoxP.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxP.Location = new System.Drawing.Point(433, 94);
            this.textBoxP.Name = "textBoxP";
            this.textBoxP.ReadOnly = true;
            this.textBoxP.Size = new System.Drawing.Size(70, 29);
            this.textBoxP.TabIndex = 70;
            this.textBoxP.Text = "0";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(385, 131);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(42, 21);
            this.label30.TabIndex = 67;
            this.label30.Text = "Q总";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(385, 97);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(42, 21);
            this.label31.TabIndex = 66;
            this.label31.Text = "P总";
            // 
            // textBoxSc
            // 
            this.textBoxSc.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxSc.Location = new System.Drawing.Point(303, 164);
            this.textBoxSc.Name = "textBoxSc";
            this.textBoxSc.ReadOnly = true;
            this.textBoxSc.Size = new System.Drawing.Size(70, 29);
            this.textBoxSc.TabIndex = 55;
            this.textBoxSc.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(265, 166);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 21);
            this.label20.TabIndex = 54;
            this.label20.Text = "Sc";
            // 
            // textBoxQc
            // 
            this.textBoxQc.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxQc.Location = new System.Drawing.Point(303, 129);
            this.textBoxQc.Name = "textBoxQc";
            this.textBoxQc.ReadOnly = true;
            this.textBoxQc.Size = new System.Drawing.Size(70, 29);
            this.textBoxQc.TabIndex = 53;
            this.textBoxQc.Text = "0";
            // 
            // textBoxPc
            // 
            this.textBoxPc.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPc.Location = new System.Drawing.Point(303, 95);
            this.textBoxPc.Name = "textBoxPc";
            this.textBoxPc.ReadOnly = true;
            this.textBoxPc.Size = new System.Drawing.Size(70, 29);
            this.textBoxPc.TabIndex = 52;
            this.textBoxPc.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(265, 130);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 21);
            this.label21.TabIndex = 49;
            this.label21.Text = "Qc";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(265, 97);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(32, 21);
            this.label22.TabIndex = 48;
            this.label22.Text = "Pc";
            // 
            // textBoxSb
            // 
            this.textBoxSb.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxSb.Location = new System.Drawing.Point(178, 165);
            this.textBoxSb.Name = "textBoxSb";
            this.textBoxSb.ReadOnly = true;
            this.textBoxSb.Size = new System.Drawing.Size(70, 29);
            this.textBoxSb.TabIndex = 37;
            this.textBoxSb.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(140, 166);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 21);
            this.label10.TabIndex = 36;
            this.label10.Text = "Sb";
            // 
            // textBoxQb
            // 
            this.textBoxQb.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxQb.Location = new System.Drawing.Point(178, 130);
            this.textBoxQb.Name = "textBoxQb";
            this.textBoxQb.ReadOnly = true;
            this.textBoxQb.Size = new System.Drawing.Size(70, 29);
            this.textBoxQb.TabIndex = 35;
            this.textBoxQb.Text = "0";
            // 
            // textBoxPb
            // 
            this.textBoxPb.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPb.Location = new System.Drawing.Point(178, 95);
            this.textBoxPb.Name = "textBoxPb";
            this.textBoxPb.ReadOnly = true;
            this.textBoxPb.Size = new System.Drawing.Size(70, 29);
            this.textBoxPb.TabIndex = 34;
            this.textBoxPb.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(140, 131);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 21);
            this.label11.TabIndex = 31;
            this.label11.Text = "Qb";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(140, 97);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 21);
            this.label13.TabIndex = 30;
            this.label13.Text = "Pb";
            // 
            // textBoxIc
            // 
            this.textBoxIc.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxIc.Location = new System.Drawing.Point(303, 60);
            this.textBoxIc.Name = "textBoxIc";
            this.textBoxIc.ReadOnly = true;
            this.textBoxIc.Size = new System.Drawing.Size(70, 29);
            this.textBoxIc.TabIndex = 27;
            this.textBoxIc.Text = "0";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label72.Location = new System.Drawing.Point(265, 62);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(32, 21);
            this.label72.TabIndex = 26;
            this.label72.Text = "Ic";
            // 
            // textBoxIb
            // 
            this.textBoxIb.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxIb.Location = new System.Drawing.Point(178, 59);
            this.textBoxIb.Name = "textBoxIb";
            this.textBoxIb.ReadOnly = true;
            this.textBoxIb.Size = new System.Drawing.Size(70, 29);
            this.textBoxIb.TabIndex = 25;
            this.textBoxIb.Text = "0";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label71.Location = new System.Drawing.Point(140, 62);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(32, 21);
            this.label71.TabIndex = 24;
            this.label71.Text = "Ib";
            // 
            // textBoxUc
            // 
            this.textBoxUc.Font = new System.Drawing.Font("新宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxUc.Location = new System.Drawing.Point(303, 24);
            this.textBoxUc.Name = "textBoxUc";
            this.textBoxUc.ReadOnly = true;
            this.textBoxUc.Size = new System.Drawing.Size(70, 29);
            this.textBoxUc.TabIndex = 23;
            this.textBoxUc.Text = "0";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label70.Location = new System.Drawing.Point(265, 27);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(32, 21);
            this.label70.TabIndex = 22;
            this.label70.Text = "Uc";
            // 
            // textBoxUb
            // 
            this.textBoxUb.Font = new System.Drawing.Font("新宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxUb.Location = new System.Drawing.Point(178, 25);
            this.textBoxUb.Name = "textBoxUb";
            this.textBoxUb.ReadOnly = true;
            this.textBoxUb.Size = new System.Drawing.Size(70, 29);
            this.textBoxUb.TabIndex = 21;
            this.textBoxUb.Text = "0";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label59.Location = new System.Drawing.Point(140, 27);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(32, 21);
            this.label59.TabIndex = 20;
            this.label59.Text = "Ub";
            // 
            // textBoxSa
            // 
            this.textBoxSa.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxSa.Location = new System.Drawing.Point(49, 164);
            this.textBoxSa.Name = "textBoxSa";
            this.textBoxSa.ReadOnly = true;
            this.textBoxSa.Size = new System.Drawing.Size(70, 29);
            this.textBoxSa.TabIndex = 12;
            this.textBoxSa.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(11, 166);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 21);
            this.label9.TabIndex = 8;
            this.label9.Text = "Sa";
            // 
            // textBoxQa
            // 
            this.textBoxQa.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxQa.Location = new System.Drawing.Point(49, 129);
            this.textBoxQa.Name = "textBoxQa";
            this.textBoxQa.ReadOnly = true;
            this.textBoxQa.Size = new System.Drawing.Size(70, 29);
            this.textBoxQa.TabIndex = 7;
            this.textBoxQa.Text = "0";
            // 
            // textBoxPa
            // 
            this.textBoxPa.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPa.Location = new System.Drawing.Point(49, 94);
            this.textBoxPa.Name = "textBoxPa";
            this.textBoxPa.ReadOnly = true;
            this.textBoxPa.Size = new System.Drawing.Size(70, 29);
            this.textBoxPa.TabIndex = 6;
            this.textBoxPa.Text = "0";
            // 
            // textBoxIa
            // 
            this.textBoxIa.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxIa.Location = new System.Drawing.Point(49, 59);
            this.textBoxIa.Name = "textBoxIa";
            this.textBoxIa.ReadOnly = true;
            this.textBoxIa.Size = new System.Drawing.Size(70, 29);
            this.textBoxIa.TabIndex = 5;
            this.textBoxIa.Text = "0";
            // 
            // textBoxUa
            // 
            this.textBoxUa.Font = new System.Drawing.Font("新宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxUa.Location = new System.Drawing.Point(49, 24);
            this.textBoxUa.Name = "textBoxUa";
            this.textBoxUa.ReadOnly = true;
            this.textBoxUa.Size = new System.Drawing.Size(70, 29);
            this.textBoxUa.TabIndex = 4;
            this.textBoxUa.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(11, 131);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 21);
            this.label5.TabIndex = 3;
            this.label5.Text = "Qa";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(11, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 21);
            this.label4.TabIndex = 2;
            this.label4.Text = "Pa";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(11, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 21);
            this.label3.TabIndex = 1;
            this.label3.Text = "Ia";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(11, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 21);
            this.label12.TabIndex = 0;
            this.label12.Text = "Ua";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(215, 30);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(72, 28);
            this.button6.TabIndex = 14;
            this.button6.Text = "关闭串口";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
