/*
 * A Windows Forms window that shows live readings from a Modbus device. On load it opens the
 * serial link with settings copied from Form1 and builds a 34-row table with a label column and
 * two module columns. The first click on the button starts a worker thread that keeps reading one
 * block of 68 registers and marshals each successful result onto the window's thread to fill the
 * table. Closing the window closes the link.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace WindowsFormsApplication1{
public class tmp_open_close_ele:System.Windows.Forms.Form{
	public tmp_open_close_ele(){
		InitializeComponent();
	}
	//窗体加载
	#region 
private string portname;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
		
		/// <summary>
		/// Only a default: the load handler overwrites it with Form1.DeviceAddr before any read.
		/// </summary>
		private byte DeviceAddr=0x01;	
	private Modbus mb=new Modbus();
	int portbaudrate=0x00;//串口波特率 0-9600
	/// <summary>
	/// Set by the first button click and never cleared, so at most one reading thread exists per
	/// window.
	/// </summary>
	bool tmp_open_close_ele_turn=false;
	int Paritynum=0x00;//校验位属性
	
	/// <summary>
	/// 窗体启动
	/// </summary>
	
	private void tmp_open_close_ele_Load(object sender, System.EventArgs e){
	// The link must be opened here, before the button can start reads. The port settings are taken
	// from Form1's static fields as they stand when this window loads.
	portname=Form1.portname;//com1
	portbaudrate=Form1.portbaudrate;
	Paritynum=Form1.Paritynum;
	DeviceAddr=Form1.DeviceAddr;
	mb.Open(portname,portbaudrate,Paritynum);
	// The arrays are empty, so each added row starts with no cell values. The 34 rows are what the
	// label indices 0–33 below and the read loop's row indices rely on.
	string[] strs1= new string[]{};string[] strs2= new string[]{};
	string[] strs3= new string[]{};string[] strs4= new string[]{};
	string[] strs5= new string[]{};string[] strs6= new string[]{};
	string[] strs7= new string[]{};string[] strs8= new string[]{};
	string[] strs9= new string[]{};string[] strs10=new string[]{};
	string[] strs11=new string[]{};string[] strs12=new string[]{};
	string[] strs13=new string[]{};string[] strs14=new string[]{};
	string[] strs15=new string[]{};string[] strs16=new string[]{};
	string[] strs17=new string[]{};string[] strs18=new string[]{};
	string[] strs19=new string[]{};string[] strs20=new string[]{};
	string[] strs21=new string[]{};string[] strs22=new string[]{};
	string[] strs23=new string[]{};string[] strs24=new string[]{};
	string[] strs25=new string[]{};string[] strs26=new string[]{};
	string[] strs27=new string[]{};string[] strs28=new string[]{};
	string[] strs29=new string[]{};string[] strs30=new string[]{};
	string[] strs31=new string[]{};string[] strs32=new string[]{};
	string[] strs33=new string[]{};string[] strs34=new string[]{};
	object[] rows={ strs1,strs2,strs3,strs4,strs5,strs6,
	strs7,strs8,strs9,strs10,strs11,strs12,
	strs13,strs14,strs15,strs16,strs17,strs18,
	strs19,strs20,strs21,strs22,strs23,strs24,
	strs25,strs26,strs27,strs28,strs29,strs30,
	strs31,strs32,strs33,strs34
};
	foreach(string[] row in rows) { dataGridView8.Rows.Add(row);}
	dataGridView8.Rows[00].Cells[0].Value="温度1";
	dataGridView8.Rows[01].Cells[0].Value="温度2";
	dataGridView8.Rows[02].Cells[0].Value="温度3";
	dataGridView8.Rows[03].Cells[0].Value="温度4";
	dataGridView8.Rows[04].Cells[0].Value="温度5";
	dataGridView8.Rows[05].Cells[0].Value="温度6";
	dataGridView8.Rows[06].Cells[0].Value="温度7";
	dataGridView8.Rows[07].Cells[0].Value="温度8";
	dataGridView8.Rows[08].Cells[0].Value="温度9";
	dataGridView8.Rows[09].Cells[0].Value="温度10";
	dataGridView8.Rows[10].Cells[0].Value="温度11";
	dataGridView8.Rows[11].Cells[0].Value="温度12";
	dataGridView8.Rows[12].Cells[0].Value="漏电1";
	dataGridView8.Rows[13].Cells[0].Value="漏电2";
	dataGridView8.Rows[14].Cells[0].Value="漏电3";
	dataGridView8.Rows[15].Cells[0].Value="漏电4";
	dataGridView8.Rows[16].Cells[0].Value="内温度";
	dataGridView8.Rows[17].Cells[0].Value="内湿度";
	dataGridView8.Rows[18].Cells[0].Value="DI1";
	dataGridView8.Rows[19].Cells[0].Value="DI2";
	dataGridView8.Rows[20].Cells[0].Value="DI3";
	dataGridView8.Rows[21].Cells[0].Value="DI4";
	dataGridView8.Rows[22].Cells[0].Value="DI5";
	dataGridView8.Rows[23].Cells[0].Value="DI6";
	dataGridView8.Rows[24].Cells[0].Value="DI7";
	dataGridView8.Rows[25].Cells[0].Value="DI8";
	dataGridView8.Rows[26].Cells[0].Value="DI9";
	dataGridView8.Rows[27].Cells[0].Value="DI10";
	dataGridView8.Rows[28].Cells[0].Value="DI11";
	dataGridView8.Rows[29].Cells[0].Value="DI12";
	dataGridView8.Rows[30].Cells[0].Value="DO1";
	dataGridView8.Rows[31].Cells[0].Value="DO2";
	dataGridView8.Rows[32].Cells[0].Value="DO3";
	dataGridView8.Rows[33].Cells[0].Value="DO4";
}
	
	void tmp_open_close_ele_num(){
		// When a read fails, the table keeps the last values shown and the loop tries again,
		// until the window is gone (its port is closed then, and every read would fail at once).
		while(!IsDisposed){
			// Register layout, in order: module 1 gets 12 temperatures, 4 leakage currents, inner
			// temperature and humidity (18 registers). Module 2 has the same 18. Then come 16
			// DI/DO values for module 1 and 16 for module 2: 18+18+16+16 = 68.
			ushort[] data=new ushort[68];
			// The read starts at register 0x17A0 and asks for as many registers as the buffer
			// holds. The buffer is passed by ref to receive the values.
			if (mb.Read(DeviceAddr,0x17A0,(ushort)data.Length, ref data)){
				// The grid belongs to the window's thread: it is filled there (Mono fails otherwise),
				// unless the window has closed meanwhile and its grid is gone.
				Invoke((MethodInvoker)delegate{
				if(IsDisposed) return;
				int index=0x00;int i=0x00;
				// Each register is reinterpreted as signed and divided by ten. For example, raw
				// 0xFF9C becomes -100, then -10.0, shown as "-10.0℃". Here index walks 0–17 for
				// module 1's column.
				index=0x00;for (i=0x00;i<12;i++){dataGridView8.Rows[i].Cells[1].Value =((short)data[index++]/10.0).ToString("0.0")+"℃";}
					for(i=12;i<16;i++){dataGridView8.Rows[i].Cells[1].Value =((short)data[index++]).ToString()+"mA";}
				dataGridView8.Rows[16].Cells[1].Value =((short)data[index++]/10.0).ToString("0.0")+"℃";
				dataGridView8.Rows[17].Cells[1].Value =((short)data[index++]/10.0).ToString("0.0")+"%";
					// index continues from 18 here, so module 2 reads registers 18–35 without
					// resetting.
					for (i=0x00;i<12;i++){dataGridView8.Rows[i].Cells[2].Value =((short)data[index++]/10.0).ToString("0.0")+"℃";}
				for(i=12;i<16;i++){dataGridView8.Rows[i].Cells[2].Value =((short)data[index++]).ToString()+"mA";}
					dataGridView8.Rows[16].Cells[2].Value =((short)data[index++]/10.0).ToString("0.0")+"℃";
				dataGridView8.Rows[17].Cells[2].Value =((short)data[index++]/10.0).ToString("0.0")+"%";
					// DI/DO rows show the raw signed value with no scaling or unit. Module 1's
					// column takes registers 36–51.
					for(i=18;i<34;i++){dataGridView8.Rows[i].Cells[1].Value =((short)data[index++]).ToString();}
				// Module 2's DI/DO column takes the last registers, 52–67.
				for(i=18;i<34;i++){dataGridView8.Rows[i].Cells[2].Value =((short)data[index++]).ToString();}
				});
			}
		}
	}

	private void button24_Click(object sender, System.EventArgs e){
		// The first click starts the read loop; it runs until the window is gone. One loop only:
		// the link takes one request at a time.
		if(tmp_open_close_ele_turn) return;
		tmp_open_close_ele_turn=true;
		// The thread is not marked as background, so it keeps running until its loop sees the
		// window disposed.
		System.Threading.Thread thread=new System.Threading.Thread(tmp_open_close_ele_num);
		thread.Start();	//启动子线程
	}
	
	private void Form_FormClosed(object sender, System.EventArgs e){
		// Closing the link makes any later read in the worker loop fail at once.
		mb.Close();
		this.Close();
	}
	#endregion 
		#region
	private System.Windows.Forms.DataGridView dataGridView8;
		private System.Windows.Forms.Button button24;
	#endregion
	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	private System.ComponentModel.IContainer components = null;
	/// <summary>
	/// Releases the designer's component container when disposing explicitly, then lets the base
	/// form release its own resources.
	/// </summary>
	protected override void Dispose( bool disposing ){
		if( disposing ){
			if (components != null){
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}
	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent(){
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dataGridView8 = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.button24 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView8)).BeginInit();
			this.SuspendLayout();
			this.dataGridView8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.dataGridView8.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.dataGridView8.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView8.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn33,
            this.dataGridViewTextBoxColumn34,
            this.dataGridViewTextBoxColumn35});
			this.dataGridView8.Location = new System.Drawing.Point(1, 0);
			this.dataGridView8.Name = "dataGridView8";
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView8.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridView8.RowTemplate.Height = 23;
			this.dataGridView8.Size = new System.Drawing.Size(371, 768);
			this.dataGridView8.TabIndex = 188;
			// 
			// dataGridViewTextBoxColumn33
			// 
			this.dataGridViewTextBoxColumn33.HeaderText = "参数名称";
			this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
			this.dataGridViewTextBoxColumn33.Width = 120;
			// 
			// dataGridViewTextBoxColumn34
			// 
			this.dataGridViewTextBoxColumn34.HeaderText = "模块1";
			this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
			// 
			// dataGridViewTextBoxColumn35
			// 
			this.dataGridViewTextBoxColumn35.HeaderText = "模块2";
			this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
			// 
			// button24
			// 
			this.button24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button24.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.button24.Location = new System.Drawing.Point(391, 744);
			this.button24.Name = "button24";
			this.button24.Size = new System.Drawing.Size(111, 24);
			this.button24.TabIndex = 248;
			this.button24.Text = "读取-参数";
			this.button24.UseVisualStyleBackColor = false;
			this.button24.Click += new System.EventHandler(this.button24_Click);
			// 
			// tmp_open_close_ele
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(504, 780);
			this.Controls.Add(this.button24);
			this.Controls.Add(this.dataGridView8);
			this.Name = "tmp_open_close_ele";
			this.Text = "tmp_open_close_ele";
			this.Load += new System.EventHandler(this.tmp_open_close_ele_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView8)).EndInit();
			this.ResumeLayout(false);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_FormClosed);
	}
	#endregion
}

}
