/*
 * Holds the main window's state and its control references as one part of the partial Form1 class,
 * together with the form's Dispose override. Ten numeric fields (seven double and three int) start
 * at zero by type default, and IsConnected starts at false. Every control field is a bare
 * declaration with no initializer, so each reads null until something assigns it. Dispose(bool)
 * first releases the components container and then always hands off to the base Form, which
 * releases the window handle and the child controls.
 */
using System;
using System.IO.Ports;
using System.ServiceProcess;
using System.Windows.Forms;

namespace _645ClearE
{
    public partial class Form1 : Form
    {
        #region 字段/组件/属性

        #region 字段

        /// <summary>
        /// A相电压；
        /// </summary>
        private double Ua;
        /// <summary>
        /// B相电压；
        /// </summary>
        private double Ub;
        /// <summary>
        /// C相电压；
        /// </summary>
        private double Uc;
        /// <summary>
        /// A相电流；
        /// </summary>
        private double Ia;
        /// <summary>
        /// B相电流；
        /// </summary>
        private double Ib;
        /// <summary>
        /// C相电流；
        /// </summary>
        private double Ic;
        /// <summary>
        /// 总有功功率；
        /// </summary>
        private int P;
        /// <summary>
        /// 总无功功率；
        /// </summary>
        private int Q;
        /// <summary>
        /// 总功率因数；
        /// </summary>
        private int PF;
        /// <summary>
        /// 组合总有功用电量；
        /// </summary>
        private double EP;
        /// <summary>
        /// 当前是否已连接；
        /// true，已连接；
        /// false，未连接；
        /// </summary>
        private Boolean IsConnected = false;
        #endregion

        #region 组件

        /// <summary>
        /// Like every control field below, this one has no initializer and nothing here assigns it,
        /// so it is null until set; reading any member before then throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread through the message loop, so a
        /// Tick handler may touch controls directly without Invoke, but a slow handler stalls the
        /// whole window.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// A second, independent timer: its Interval and Enabled state are separate from timer1, so
        /// starting or stopping one leaves the other running as it was.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        /// <summary>
        /// A GroupBox is a container: children placed in it move, hide and become disabled together
        /// with it. That matters when a whole block of fields is switched off at once.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// A TextBox holds only a string in Text. Any number shown here must be formatted in, and
        /// any value read back must be parsed. double.Parse throws FormatException on empty or
        /// non-numeric text, while double.TryParse returns false instead.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxIc;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox textBoxIb;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox textBoxUc;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox textBoxUb;
        private System.Windows.Forms.Label label59;
        /// <summary>
        /// These per-phase text boxes are separate fields, not an array. Code that fills all phases
        /// has to name each box, and adding a phase means adding new fields by hand.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxSa;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxQa;
        private System.Windows.Forms.TextBox textBoxPa;
        private System.Windows.Forms.TextBox textBoxIa;
        private System.Windows.Forms.TextBox textBoxUa;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button6;
        /// <summary>
        /// A StatusStrip lays out ToolStripItems rather than Controls. The status label fields
        /// further down are therefore reached through its Items collection, not through the form's
        /// Controls collection.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// The ToolStripMenuItem fields are items of this strip. Their Click events fire on the UI
        /// thread like a button's, and a handler that blocks there freezes menu drawing until it
        /// returns.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        /// <summary>
        /// C# accepts Chinese letters as identifier characters, so this and the other non-ASCII
        /// names are ordinary fields. Renaming one means renaming every reference to it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 串口设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        /// <summary>
        /// A plain TextBox with a generic name. Because the type sets no input rules of its own,
        /// whatever is typed arrives as raw text and must be checked before use.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxS;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBoxQ;
        private System.Windows.Forms.TextBox textBoxP;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBoxSc;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBoxQc;
        private System.Windows.Forms.TextBox textBoxPc;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBoxSb;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxQb;
        private System.Windows.Forms.TextBox textBoxPb;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// A double formatted into a TextBox follows the current culture by default. For example,
        /// 12.5 shows as 12,5 under a comma-decimal culture, and parsing it back under a different
        /// culture misreads it.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxEP;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBoxEPc;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBoxEPb;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBoxEPa;
        private System.Windows.Forms.Label label34;
        /// <summary>
        /// A PowerPacks ShapeContainer is the Control that hosts shape objects. An OvalShape is
        /// drawn only while it sits in a container's Shapes collection, and this requires the
        /// Microsoft.VisualBasic.PowerPacks assembly to be referenced.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        /// <summary>
        /// An OvalShape is not a Control and has no window handle. Its look comes from properties
        /// such as FillColor and FillStyle, which can be changed at run time to repaint it.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShapeRead;
        private Microsoft.VisualBasic.PowerPacks.OvalShape ovalShapeWrite;
        /// <summary>
        /// ToolStripStatusLabel items have a Text property but no input. Setting Text from a
        /// background thread is not marshalled automatically, so updates must come from the UI
        /// thread or go through the form's Invoke.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusPort;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusState;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助文档ToolStripMenuItem;
        /// <summary>
        /// The power-factor text boxes are separate from the int field PF. Whatever is written here
        /// is text, so an int value appears with no fractional digits unless the code scales it
        /// before formatting.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxPF;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxPFc;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxPFb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxPFa;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// CheckBox.CheckedChanged fires on every change of Checked, including changes made by
        /// code. A handler that sets Checked itself can therefore run again recursively.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxUseInfrared;
        private System.Windows.Forms.TextBox textBoxIn;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Button.Click fires only while Enabled is true. Setting Enabled to false is the usual way
        /// to stop a second click while an earlier action is still in progress.
        /// </summary>
        private System.Windows.Forms.Button buttonChangeCfg;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Six text boxes split a date and time into year, month, day, hour, minute and second. If
        /// they are combined into a DateTime, an out-of-range part such as month 13 or hour 24
        /// makes the constructor throw ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxTime_Second;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBoxTime_Minute;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBoxTime_Hour;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBoxDate_Day;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBoxDate_Month;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBoxDate_Year;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox23;
        /// <summary>
        /// A read/set button pair for the block that follows. The two are independent Buttons, so
        /// their order of use is not enforced by the controls themselves.
        /// </summary>
        private System.Windows.Forms.Button buttonReadTimeZone;
        private System.Windows.Forms.Button buttonSetTimeZone;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label120;
        /// <summary>
        /// Four rows, numbered 1 to 4, each made of a month box, a day box and a comboBoxschedu
        /// selector. Each row's fields are declared separately, so loops over the rows must map the
        /// numbers to fields by hand.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxMonth4;
        private System.Windows.Forms.TextBox textBoxDay4;
        /// <summary>
        /// A ComboBox reports SelectedIndex as -1 and SelectedItem as null when nothing is chosen.
        /// Code reading it must handle that case before using the index.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxschedu4;
        private System.Windows.Forms.TextBox textBoxMonth3;
        private System.Windows.Forms.TextBox textBoxDay3;
        private System.Windows.Forms.ComboBox comboBoxschedu3;
        private System.Windows.Forms.TextBox textBoxMonth2;
        private System.Windows.Forms.TextBox textBoxDay2;
        private System.Windows.Forms.ComboBox comboBoxschedu2;
        private System.Windows.Forms.TextBox textBoxMonth1;
        private System.Windows.Forms.TextBox textBoxDay1;
        private System.Windows.Forms.ComboBox comboBoxschedu1;
        private System.Windows.Forms.GroupBox groupBox14;
        /// <summary>
        /// The S2 block has the same shape as the S1 block: fourteen numbered rows, 1 to 14, each
        /// with an hour box, a minute box and a comboBoxCharge selector.
        /// </summary>
        private System.Windows.Forms.Button buttonReadSched2;
        private System.Windows.Forms.Button buttonSetSched2;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label45;
        /// <summary>
        /// Rows 9 to 14 of S2 are declared before rows 1 to 8. Declaration order has no effect on
        /// layout or on any row-by-row processing, which goes by the number in each name.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxCharge14_S2;
        private System.Windows.Forms.ComboBox comboBoxCharge13_S2;
        private System.Windows.Forms.ComboBox comboBoxCharge12_S2;
        private System.Windows.Forms.ComboBox comboBoxCharge11_S2;
        private System.Windows.Forms.ComboBox comboBoxCharge10_S2;
        private System.Windows.Forms.ComboBox comboBoxCharge9_S2;
        private System.Windows.Forms.TextBox textBoxMinute14_S2;
        private System.Windows.Forms.TextBox textBoxMinute13_S2;
        private System.Windows.Forms.TextBox textBoxMinute12_S2;
        private System.Windows.Forms.TextBox textBoxMinute11_S2;
        private System.Windows.Forms.TextBox textBoxMinute10_S2;
        private System.Windows.Forms.TextBox textBoxMinute9_S2;
        private System.Windows.Forms.TextBox textBoxHour14_S2;
        private System.Windows.Forms.TextBox textBoxHour13_S2;
        private System.Windows.Forms.TextBox textBoxHour12_S2;
        private System.Windows.Forms.TextBox textBoxHour11_S2;
        private System.Windows.Forms.TextBox textBoxHour10_S2;
        private System.Windows.Forms.TextBox textBoxHour9_S2;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        /// <summary>
        /// Each S2 row keeps hour and minute as separate text. For example, 7 and 30 are two
        /// strings, and any combined time value must be built from both.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxHour8_S2;
        private System.Windows.Forms.TextBox textBoxMinute8_S2;
        private System.Windows.Forms.ComboBox comboBoxCharge8_S2;
        private System.Windows.Forms.TextBox textBoxHour7_S2;
        private System.Windows.Forms.TextBox textBoxMinute7_S2;
        private System.Windows.Forms.ComboBox comboBoxCharge7_S2;
        private System.Windows.Forms.TextBox textBoxHour6_S2;
        private System.Windows.Forms.TextBox textBoxMinute6_S2;
        private System.Windows.Forms.ComboBox comboBoxCharge6_S2;
        private System.Windows.Forms.TextBox textBoxHour5_S2;
        private System.Windows.Forms.TextBox textBoxMinute5_S2;
        private System.Windows.Forms.ComboBox comboBoxCharge5_S2;
        private System.Windows.Forms.TextBox textBoxHour4_S2;
        private System.Windows.Forms.TextBox textBoxMinute4_S2;
        private System.Windows.Forms.ComboBox comboBoxCharge4_S2;
        private System.Windows.Forms.TextBox textBoxHour3_S2;
        private System.Windows.Forms.TextBox textBoxMinute3_S2;
        private System.Windows.Forms.ComboBox comboBoxCharge3_S2;
        private System.Windows.Forms.TextBox textBoxHour2_S2;
        private System.Windows.Forms.TextBox textBoxMinute2_S2;
        private System.Windows.Forms.ComboBox comboBoxCharge2_S2;
        private System.Windows.Forms.TextBox textBoxHour1_S2;
        private System.Windows.Forms.TextBox textBoxMinute1_S2;
        private System.Windows.Forms.ComboBox comboBoxCharge1_S2;
        private System.Windows.Forms.GroupBox groupBox13;
        /// <summary>
        /// The S1 block mirrors S2 row for row. A change to the row layout of one block normally
        /// has to be made to the other as well, since nothing here shares code between them.
        /// </summary>
        private System.Windows.Forms.Button buttonReadSched1;
        private System.Windows.Forms.Button buttonSetSched1;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox comboBoxCharge14_S1;
        private System.Windows.Forms.ComboBox comboBoxCharge13_S1;
        private System.Windows.Forms.ComboBox comboBoxCharge12_S1;
        private System.Windows.Forms.ComboBox comboBoxCharge11_S1;
        private System.Windows.Forms.ComboBox comboBoxCharge10_S1;
        private System.Windows.Forms.ComboBox comboBoxCharge9_S1;
        private System.Windows.Forms.TextBox textBoxMinute14_S1;
        private System.Windows.Forms.TextBox textBoxMinute13_S1;
        private System.Windows.Forms.TextBox textBoxMinute12_S1;
        private System.Windows.Forms.TextBox textBoxMinute11_S1;
        private System.Windows.Forms.TextBox textBoxMinute10_S1;
        private System.Windows.Forms.TextBox textBoxMinute9_S1;
        private System.Windows.Forms.TextBox textBoxHour14_S1;
        private System.Windows.Forms.TextBox textBoxHour13_S1;
        private System.Windows.Forms.TextBox textBoxHour12_S1;
        private System.Windows.Forms.TextBox textBoxHour11_S1;
        private System.Windows.Forms.TextBox textBoxHour10_S1;
        private System.Windows.Forms.TextBox textBoxHour9_S1;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox textBoxHour8_S1;
        private System.Windows.Forms.TextBox textBoxMinute8_S1;
        private System.Windows.Forms.ComboBox comboBoxCharge8_S1;
        private System.Windows.Forms.TextBox textBoxHour7_S1;
        private System.Windows.Forms.TextBox textBoxMinute7_S1;
        private System.Windows.Forms.ComboBox comboBoxCharge7_S1;
        private System.Windows.Forms.TextBox textBoxHour6_S1;
        private System.Windows.Forms.TextBox textBoxMinute6_S1;
        private System.Windows.Forms.ComboBox comboBoxCharge6_S1;
        private System.Windows.Forms.TextBox textBoxHour5_S1;
        private System.Windows.Forms.TextBox textBoxMinute5_S1;
        private System.Windows.Forms.ComboBox comboBoxCharge5_S1;
        private System.Windows.Forms.TextBox textBoxHour4_S1;
        private System.Windows.Forms.TextBox textBoxMinute4_S1;
        private System.Windows.Forms.ComboBox comboBoxCharge4_S1;
        private System.Windows.Forms.TextBox textBoxHour3_S1;
        private System.Windows.Forms.TextBox textBoxMinute3_S1;
        private System.Windows.Forms.ComboBox comboBoxCharge3_S1;
        private System.Windows.Forms.TextBox textBoxHour2_S1;
        private System.Windows.Forms.TextBox textBoxMinute2_S1;
        private System.Windows.Forms.ComboBox comboBoxCharge2_S1;
        private System.Windows.Forms.TextBox textBoxHour1_S1;
        private System.Windows.Forms.TextBox textBoxMinute1_S1;
        private System.Windows.Forms.ComboBox comboBoxCharge1_S1;
        /// <summary>
        /// A TabControl shows one TabPage at a time. Controls on pages that are not selected still
        /// exist and keep their values, though their window handles may not be created until the
        /// page is first shown.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// This field and the later groupBox3 are two distinct fields whose names differ only by
        /// the Chinese prefix. It is easy to edit the wrong one.
        /// </summary>
        private System.Windows.Forms.GroupBox 电流规格groupBox3;
        private System.Windows.Forms.Button buttonCurrentScale;
        private System.Windows.Forms.ComboBox comboBoxCurrentScale;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button buttonSetType;
        private System.Windows.Forms.Button buttonReadType;
        private System.Windows.Forms.ComboBox comboBoxWorkType;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// A button paired with comboBoxClearData. Whatever choice the combo holds when Click fires
        /// is the one that applies, and an unselected combo reports index -1.
        /// </summary>
        private System.Windows.Forms.Button buttonClearData;
        private System.Windows.Forms.ComboBox comboBoxClearData;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button buttonReadAddr;
        private System.Windows.Forms.ComboBox comboBoxBaudToSet;
        private System.Windows.Forms.Label label104;
        /// <summary>
        /// The address to set is plain text. Nothing in TextBox limits its length or characters
        /// unless MaxLength or a handler does so.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxAddrToSet;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Button buttonSetAddr;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonReadZM;
        private System.Windows.Forms.Button buttonSetZM;
        private System.Windows.Forms.ComboBox comboBoxChips;
        private System.Windows.Forms.ComboBox comboBoxChnl;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label65;
        /// <summary>
        /// The text boxes on this page (start thresholds, HFConst, phase and gain values per phase)
        /// are all plain strings until parsed. Each read and set path has to convert every box on
        /// its own.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxIstart;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox textBoxPstart;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox textBoxHFConst;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox textBoxPhC;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox textBoxPhB;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox textBoxPhA;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox textBoxPgainC;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox textBoxPgainB;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox textBoxPgainA;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox textBoxIgainN;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox textBoxIgainC;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox textBoxIgainB;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox textBoxIgainA;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.TextBox textBoxUgainC;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox textBoxUgainB;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.TextBox textBoxUgainA;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.TextBox textBoxEC_Set;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.TextBox textBoxIb_Set;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.TextBox textBoxUn_Set;
        /// <summary>
        /// buttonSetCorrect and buttonReadCorrect act on the same set of boxes. A read overwrites
        /// whatever was typed but not yet set.
        /// </summary>
        private System.Windows.Forms.Button buttonSetCorrect;
        private System.Windows.Forms.Button buttonReadCorrect;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// A single button beside a single text box. The box's Text at the moment of the click is
        /// what the handler sees.
        /// </summary>
        private System.Windows.Forms.Button buttonEN_Special;
        private System.Windows.Forms.TextBox textBoxEN_Special;
        private System.Windows.Forms.GroupBox groupBox7;
        /// <summary>
        /// The F1 to F4 columns each repeat four boxes (EPI, EPE, EQI, EQE). The EP_F boxes form a
        /// fifth group, so one row of values spans several separately named fields.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxEQE_F1;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.TextBox textBoxEQI_F1;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.TextBox textBoxEPE_F1;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.TextBox textBoxEPI_F1;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Button buttonReadTariffE;
        private System.Windows.Forms.TextBox textBoxEP_F4;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.TextBox textBoxEP_F3;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.TextBox textBoxEP_F2;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.TextBox textBoxEP_F1;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.TextBox textBoxEQE_F4;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.TextBox textBoxEQI_F4;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.TextBox textBoxEPE_F4;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.TextBox textBoxEPI_F4;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox textBoxEQE_F3;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.TextBox textBoxEQI_F3;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.TextBox textBoxEPE_F3;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.TextBox textBoxEPI_F3;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.TextBox textBoxEQE_F2;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox textBoxEQI_F2;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox textBoxEPE_F2;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.TextBox textBoxEPI_F2;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.GroupBox groupBox8;
        /// <summary>
        /// The meter ID box is read and written by separate buttons. The box itself keeps any typed
        /// text until code replaces it.
        /// </summary>
        private System.Windows.Forms.Button buttonReadMeterID;
        private System.Windows.Forms.TextBox textBoxMeterID;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Button buttonSetMeterID;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button buttonReadCheckOut;
        private System.Windows.Forms.Button buttonSetCheckOut;
        /// <summary>
        /// comboBoxParity and comboBoxStopBytes each hold a selection that defaults to index -1
        /// until an item is chosen or assigned.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxParity;
        private System.Windows.Forms.ComboBox comboBoxStopBytes;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.GroupBox groupBox11;
        /// <summary>
        /// Three temperature boxes, TmpA, TmpB and TmpC, filled by one read button. Each value is
        /// written as text.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_TmpB;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.TextBox textBox_TmpA;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Button buttonReadTmp;
        private System.Windows.Forms.TextBox textBox_TmpC;
        private System.Windows.Forms.Label label132;
        /// <summary>
        /// Like the other Chinese-prefixed group boxes, this one is an ordinary GroupBox field. The
        /// prefix is part of the identifier.
        /// </summary>
        private System.Windows.Forms.GroupBox 温度使能groupBox12;
        private System.Windows.Forms.Button button_SetTmpEN;
        private System.Windows.Forms.Button button_ReadTmpEN;
        private System.Windows.Forms.ComboBox comboBox_TmpEN;
        private System.Windows.Forms.GroupBox groupBox15;
        /// <summary>
        /// The version and ID boxes are plain TextBoxes. Users can edit them unless ReadOnly is set
        /// somewhere, and edits do not change any value until code reads them back.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_SoftVer;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.TextBox textBox_SoftID;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Button buttonReadSoftVer;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.ComboBox comboBoxPL;
        private System.Windows.Forms.Button buttonSetPL;
        private System.Windows.Forms.Button buttonReadPL;
        /// <summary>
        /// A TabPage with a Chinese identifier. Its controls belong to tabControl1's page set and
        /// are shown only while this page is selected.
        /// </summary>
        private System.Windows.Forms.TabPage 中继器设置;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox 开关状态;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// ServiceController targets one Windows service by ServiceName. Its Status is a cached
        /// snapshot that changes only after Refresh is called, and Start or Stop throw
        /// InvalidOperationException when the service cannot be found or controlled.
        /// </summary>
        private System.ServiceProcess.ServiceController serviceController1;
        private System.Windows.Forms.GroupBox groupBox18;
        /// <summary>
        /// 扩频因子, 从站频道 and 主站频道 are ComboBoxes. Each must have an item selected before its
        /// SelectedIndex is meaningful.
        /// </summary>
        private System.Windows.Forms.ComboBox 扩频因子;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.ComboBox 从站频道;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.ComboBox 主站频道;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label139;
        /// <summary>
        /// A timeout entered as text. A value such as "abc" or an empty box must be rejected before
        /// it is turned into a number.
        /// </summary>
        private System.Windows.Forms.TextBox 超时时间;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.TextBox DI状态;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.GroupBox 校准groupBox10;
        /// <summary>
        /// The 校准 group pairs three combos (Un, Ib, Ec) with several action buttons. The combos'
        /// selections at click time are the inputs, and an empty selection reads as index -1.
        /// </summary>
        private System.Windows.Forms.Button buttonCorrectTime;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox comboBoxEc;
        private System.Windows.Forms.ComboBox comboBoxIb;
        private System.Windows.Forms.ComboBox comboBoxUn;
        private System.Windows.Forms.Button buttonCorrect2;
        private System.Windows.Forms.Button buttonCorrect1;
        private System.Windows.Forms.Button buttonInit;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.GroupBox 序列号groupBox20;
        private System.Windows.Forms.Button 读取序列号;
        private System.Windows.Forms.Button 设置序列号;
        /// <summary>
        /// A serial number entered as text in this box. No conversion happens in the control, so
        /// any encoding of the digits must be done by the code that reads Text.
        /// </summary>
        private System.Windows.Forms.TextBox 序列号BCD;
        private System.Windows.Forms.Button 广播读AEW100地址;
        private System.Windows.Forms.Button 广播读AEW110地址;
        /// <summary>
        /// A CheckBox whose Checked state is read independently of the read and set buttons in
        /// groupBox3. Ticking it does nothing by itself unless a handler reacts.
        /// </summary>
        private System.Windows.Forms.CheckBox 全透传模式check;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button 全透传模式读取;
        private System.Windows.Forms.Button 全透传模式设置;
        /// <summary>
        /// Another CheckBox. Its Checked value is false until a user or code sets it, and it stays
        /// that way across tab switches.
        /// </summary>
        private System.Windows.Forms.CheckBox rogowskicheckBox;

        #endregion

        #endregion

        #region 方法

        /// <summary>
        /// Component's finalizer calls this with disposing false, and the public Dispose calls it
        /// with true. A form opened with Show is also disposed when it closes, but one opened with
        /// ShowDialog is not.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are touched only when disposing is true, because on the finalizer
            // path they may already be finalized. The null check skips a container that was never
            // created, which would otherwise throw.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component that was added to it. Anything
                // created outside it, such as a timer or service controller that was not added, is
                // not released by this call.
                components.Dispose();
            }
            // Runs on both paths and after the container, so the base Form can release its window
            // handle and dispose its child controls, including the menu and status strips.
            // Omitting it would leak the handle.
            base.Dispose(disposing);
        }

        #endregion
    }
}
