namespace multiple_meter
{
    partial class Form_Main
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelPort = new System.Windows.Forms.Label();
            this.port = new System.Windows.Forms.TextBox();
            this.labelBaud = new System.Windows.Forms.Label();
            this.baud = new System.Windows.Forms.ComboBox();
            this.labelParity = new System.Windows.Forms.Label();
            this.parity = new System.Windows.Forms.ComboBox();
            this.labelStopBits = new System.Windows.Forms.Label();
            this.stopBits = new System.Windows.Forms.ComboBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.address = new System.Windows.Forms.NumericUpDown();
            this.open = new System.Windows.Forms.Button();
            this.start = new System.Windows.Forms.Button();
            this.stop = new System.Windows.Forms.Button();
            this.artu = new System.Windows.Forms.Panel();
            this.labelPage = new System.Windows.Forms.Label();
            this.page = new System.Windows.Forms.ComboBox();
            this.labelRecord = new System.Windows.Forms.Label();
            this.record = new System.Windows.Forms.NumericUpDown();
            this.labelIp = new System.Windows.Forms.Label();
            this.ip = new System.Windows.Forms.TextBox();
            this.labelTcpPort = new System.Windows.Forms.Label();
            this.tcpPort = new System.Windows.Forms.TextBox();
            this.connect = new System.Windows.Forms.Button();
            this.link = new System.Windows.Forms.Label();
            this.status = new System.Windows.Forms.Label();
            this.view = new System.Windows.Forms.ListBox();
            this.paused = new System.Windows.Forms.GroupBox();
            this.labelWrite = new System.Windows.Forms.Label();
            this.writeAddr = new System.Windows.Forms.TextBox();
            this.labelValues = new System.Windows.Forms.Label();
            this.writeValues = new System.Windows.Forms.TextBox();
            this.write = new System.Windows.Forms.Button();
            this.labelRead = new System.Windows.Forms.Label();
            this.readAddr = new System.Windows.Forms.TextBox();
            this.labelCount = new System.Windows.Forms.Label();
            this.readCount = new System.Windows.Forms.NumericUpDown();
            this.read = new System.Windows.Forms.Button();
            this.readValues = new System.Windows.Forms.TextBox();
            this.labelFrame = new System.Windows.Forms.Label();
            this.frame = new System.Windows.Forms.TextBox();
            this.rawMode = new System.Windows.Forms.ComboBox();
            this.send = new System.Windows.Forms.Button();
            this.result = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.record)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.readCount)).BeginInit();
            this.artu.SuspendLayout();
            this.paused.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(12, 15);
            this.labelPort.Text = "Port";
            // 
            // port
            // 
            this.port.Location = new System.Drawing.Point(50, 12);
            this.port.Name = "port";
            this.port.Size = new System.Drawing.Size(140, 21);
            this.port.TabIndex = 0;
            this.port.Text = "COM1";
            // 
            // labelBaud
            // 
            this.labelBaud.AutoSize = true;
            this.labelBaud.Location = new System.Drawing.Point(200, 15);
            this.labelBaud.Text = "Baud";
            // 
            // baud
            // 
            this.baud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.baud.Location = new System.Drawing.Point(240, 12);
            this.baud.Name = "baud";
            this.baud.Size = new System.Drawing.Size(80, 20);
            this.baud.TabIndex = 1;
            this.baud.Text = "9600";
            // 
            // labelParity
            // 
            this.labelParity.AutoSize = true;
            this.labelParity.Location = new System.Drawing.Point(330, 15);
            this.labelParity.Text = "Parity";
            // 
            // parity
            // 
            this.parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parity.Location = new System.Drawing.Point(375, 12);
            this.parity.Name = "parity";
            this.parity.Size = new System.Drawing.Size(70, 20);
            this.parity.TabIndex = 2;
            // 
            // labelStopBits
            // 
            this.labelStopBits.AutoSize = true;
            this.labelStopBits.Location = new System.Drawing.Point(455, 15);
            this.labelStopBits.Text = "Stop bits";
            // 
            // stopBits
            // 
            this.stopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stopBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.stopBits.Location = new System.Drawing.Point(515, 12);
            this.stopBits.Name = "stopBits";
            this.stopBits.Size = new System.Drawing.Size(45, 20);
            this.stopBits.TabIndex = 3;
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(570, 15);
            this.labelAddress.Text = "Address";
            // 
            // address
            // 
            this.address.Location = new System.Drawing.Point(625, 12);
            this.address.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.address.Name = "address";
            this.address.Size = new System.Drawing.Size(50, 21);
            this.address.TabIndex = 4;
            this.address.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.address.ValueChanged += new System.EventHandler(this.address_ValueChanged);
            // 
            // open
            // 
            this.open.Location = new System.Drawing.Point(690, 11);
            this.open.Name = "open";
            this.open.Size = new System.Drawing.Size(60, 23);
            this.open.TabIndex = 5;
            this.open.Text = "Open";
            this.open.Click += new System.EventHandler(this.open_Click);
            // 
            // start
            // 
            this.start.Location = new System.Drawing.Point(755, 11);
            this.start.Name = "start";
            this.start.Size = new System.Drawing.Size(60, 23);
            this.start.TabIndex = 6;
            this.start.Text = "Start";
            this.start.Click += new System.EventHandler(this.start_Click);
            // 
            // stop
            // 
            this.stop.Location = new System.Drawing.Point(820, 11);
            this.stop.Name = "stop";
            this.stop.Size = new System.Drawing.Size(60, 23);
            this.stop.TabIndex = 7;
            this.stop.Text = "Stop";
            this.stop.Click += new System.EventHandler(this.stop_Click);
            // 
            // artu
            // 
            this.artu.Controls.Add(this.labelPage);
            this.artu.Controls.Add(this.page);
            this.artu.Controls.Add(this.labelRecord);
            this.artu.Controls.Add(this.record);
            this.artu.Controls.Add(this.labelIp);
            this.artu.Controls.Add(this.ip);
            this.artu.Controls.Add(this.labelTcpPort);
            this.artu.Controls.Add(this.tcpPort);
            this.artu.Controls.Add(this.connect);
            this.artu.Location = new System.Drawing.Point(0, 40);
            this.artu.Name = "artu";
            this.artu.Size = new System.Drawing.Size(900, 30);
            this.artu.TabIndex = 8;
            // 
            // labelPage
            // 
            this.labelPage.AutoSize = true;
            this.labelPage.Location = new System.Drawing.Point(12, 7);
            this.labelPage.Text = "Page";
            // 
            // page
            // 
            this.page.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.page.Items.AddRange(new object[] {
            "0 Module, TCP/IP",
            "1 DO",
            "2 DI",
            "3 AO",
            "4 AI",
            "5 Transfer",
            "6 Time",
            "7 TCP/IP",
            "8 Debug",
            "9 Event records"});
            this.page.Location = new System.Drawing.Point(50, 4);
            this.page.Name = "page";
            this.page.Size = new System.Drawing.Size(130, 20);
            this.page.TabIndex = 0;
            this.page.SelectedIndexChanged += new System.EventHandler(this.page_SelectedIndexChanged);
            // 
            // labelRecord
            // 
            this.labelRecord.AutoSize = true;
            this.labelRecord.Location = new System.Drawing.Point(190, 7);
            this.labelRecord.Text = "Record";
            // 
            // record
            // 
            this.record.Location = new System.Drawing.Point(240, 4);
            this.record.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.record.Name = "record";
            this.record.Size = new System.Drawing.Size(60, 21);
            this.record.TabIndex = 1;
            this.record.ValueChanged += new System.EventHandler(this.record_ValueChanged);
            // 
            // labelIp
            // 
            this.labelIp.AutoSize = true;
            this.labelIp.Location = new System.Drawing.Point(310, 7);
            this.labelIp.Text = "IP";
            // 
            // ip
            // 
            this.ip.Location = new System.Drawing.Point(330, 4);
            this.ip.Name = "ip";
            this.ip.Size = new System.Drawing.Size(110, 21);
            this.ip.TabIndex = 2;
            // 
            // labelTcpPort
            // 
            this.labelTcpPort.AutoSize = true;
            this.labelTcpPort.Location = new System.Drawing.Point(450, 7);
            this.labelTcpPort.Text = "TCP port";
            // 
            // tcpPort
            // 
            this.tcpPort.Location = new System.Drawing.Point(510, 4);
            this.tcpPort.Name = "tcpPort";
            this.tcpPort.Size = new System.Drawing.Size(50, 21);
            this.tcpPort.TabIndex = 3;
            this.tcpPort.Text = "502";
            // 
            // connect
            // 
            this.connect.Location = new System.Drawing.Point(570, 3);
            this.connect.Name = "connect";
            this.connect.Size = new System.Drawing.Size(95, 23);
            this.connect.TabIndex = 4;
            this.connect.Text = "Connect TCP";
            this.connect.Click += new System.EventHandler(this.connect_Click);
            // 
            // link
            // 
            this.link.AutoSize = true;
            this.link.Location = new System.Drawing.Point(12, 78);
            this.link.Name = "link";
            this.link.Text = "Link: closed";
            // 
            // status
            // 
            this.status.AutoSize = true;
            this.status.Location = new System.Drawing.Point(220, 78);
            this.status.Name = "status";
            // 
            // view
            // 
            this.view.Font = new System.Drawing.Font("Courier New", 9F);
            this.view.HorizontalScrollbar = true;
            this.view.Location = new System.Drawing.Point(12, 100);
            this.view.Name = "view";
            this.view.Size = new System.Drawing.Size(876, 304);
            this.view.TabIndex = 9;
            // 
            // paused
            // 
            this.paused.Controls.Add(this.labelWrite);
            this.paused.Controls.Add(this.writeAddr);
            this.paused.Controls.Add(this.labelValues);
            this.paused.Controls.Add(this.writeValues);
            this.paused.Controls.Add(this.write);
            this.paused.Controls.Add(this.labelRead);
            this.paused.Controls.Add(this.readAddr);
            this.paused.Controls.Add(this.labelCount);
            this.paused.Controls.Add(this.readCount);
            this.paused.Controls.Add(this.read);
            this.paused.Controls.Add(this.readValues);
            this.paused.Controls.Add(this.labelFrame);
            this.paused.Controls.Add(this.frame);
            this.paused.Controls.Add(this.rawMode);
            this.paused.Controls.Add(this.send);
            this.paused.Controls.Add(this.result);
            this.paused.Location = new System.Drawing.Point(12, 410);
            this.paused.Name = "paused";
            this.paused.Size = new System.Drawing.Size(876, 110);
            this.paused.TabIndex = 10;
            this.paused.TabStop = false;
            this.paused.Text = "With polling stopped";
            // 
            // labelWrite
            // 
            this.labelWrite.AutoSize = true;
            this.labelWrite.Location = new System.Drawing.Point(10, 22);
            this.labelWrite.Text = "Write at";
            // 
            // writeAddr
            // 
            this.writeAddr.Location = new System.Drawing.Point(70, 19);
            this.writeAddr.Name = "writeAddr";
            this.writeAddr.Size = new System.Drawing.Size(70, 21);
            this.writeAddr.TabIndex = 0;
            this.writeAddr.Text = "0";
            // 
            // labelValues
            // 
            this.labelValues.AutoSize = true;
            this.labelValues.Location = new System.Drawing.Point(150, 22);
            this.labelValues.Text = "values";
            // 
            // writeValues
            // 
            this.writeValues.Location = new System.Drawing.Point(200, 19);
            this.writeValues.Name = "writeValues";
            this.writeValues.Size = new System.Drawing.Size(250, 21);
            this.writeValues.TabIndex = 1;
            // 
            // write
            // 
            this.write.Location = new System.Drawing.Point(460, 18);
            this.write.Name = "write";
            this.write.Size = new System.Drawing.Size(70, 23);
            this.write.TabIndex = 2;
            this.write.Text = "Write";
            this.write.Click += new System.EventHandler(this.write_Click);
            // 
            // labelRead
            // 
            this.labelRead.AutoSize = true;
            this.labelRead.Location = new System.Drawing.Point(10, 50);
            this.labelRead.Text = "Read at";
            // 
            // readAddr
            // 
            this.readAddr.Location = new System.Drawing.Point(70, 47);
            this.readAddr.Name = "readAddr";
            this.readAddr.Size = new System.Drawing.Size(70, 21);
            this.readAddr.TabIndex = 3;
            this.readAddr.Text = "0";
            // 
            // labelCount
            // 
            this.labelCount.AutoSize = true;
            this.labelCount.Location = new System.Drawing.Point(150, 50);
            this.labelCount.Text = "count";
            // 
            // readCount
            // 
            this.readCount.Location = new System.Drawing.Point(200, 47);
            this.readCount.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.readCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.readCount.Name = "readCount";
            this.readCount.Size = new System.Drawing.Size(50, 21);
            this.readCount.TabIndex = 4;
            this.readCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // read
            // 
            this.read.Location = new System.Drawing.Point(260, 46);
            this.read.Name = "read";
            this.read.Size = new System.Drawing.Size(70, 23);
            this.read.TabIndex = 5;
            this.read.Text = "Read";
            this.read.Click += new System.EventHandler(this.read_Click);
            // 
            // readValues
            // 
            this.readValues.Location = new System.Drawing.Point(340, 47);
            this.readValues.Name = "readValues";
            this.readValues.ReadOnly = true;
            this.readValues.Size = new System.Drawing.Size(520, 21);
            this.readValues.TabIndex = 6;
            // 
            // labelFrame
            // 
            this.labelFrame.AutoSize = true;
            this.labelFrame.Location = new System.Drawing.Point(10, 78);
            this.labelFrame.Text = "Frame";
            // 
            // frame
            // 
            this.frame.Location = new System.Drawing.Point(70, 75);
            this.frame.Name = "frame";
            this.frame.Size = new System.Drawing.Size(380, 21);
            this.frame.TabIndex = 7;
            // 
            // rawMode
            // 
            this.rawMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rawMode.Items.AddRange(new object[] {
            "CRC added, wait 3 s",
            "CRC added, wait 0.8 s",
            "Sent as typed"});
            this.rawMode.Location = new System.Drawing.Point(460, 75);
            this.rawMode.Name = "rawMode";
            this.rawMode.Size = new System.Drawing.Size(150, 20);
            this.rawMode.TabIndex = 8;
            // 
            // send
            // 
            this.send.Location = new System.Drawing.Point(620, 74);
            this.send.Name = "send";
            this.send.Size = new System.Drawing.Size(70, 23);
            this.send.TabIndex = 9;
            this.send.Text = "Send";
            this.send.Click += new System.EventHandler(this.send_Click);
            // 
            // result
            // 
            this.result.AutoSize = true;
            this.result.Location = new System.Drawing.Point(700, 78);
            this.result.Name = "result";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 530);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.port);
            this.Controls.Add(this.labelBaud);
            this.Controls.Add(this.baud);
            this.Controls.Add(this.labelParity);
            this.Controls.Add(this.parity);
            this.Controls.Add(this.labelStopBits);
            this.Controls.Add(this.stopBits);
            this.Controls.Add(this.labelAddress);
            this.Controls.Add(this.address);
            this.Controls.Add(this.open);
            this.Controls.Add(this.start);
            this.Controls.Add(this.stop);
            this.Controls.Add(this.artu);
            this.Controls.Add(this.link);
            this.Controls.Add(this.status);
            this.Controls.Add(this.view);
            this.Controls.Add(this.paused);
            this.Name = "Form_Main";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Main_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.record)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.readCount)).EndInit();
            this.artu.ResumeLayout(false);
            this.artu.PerformLayout();
            this.paused.ResumeLayout(false);
            this.paused.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelPort;
        internal System.Windows.Forms.TextBox port;
        private System.Windows.Forms.Label labelBaud;
        internal System.Windows.Forms.ComboBox baud;
        private System.Windows.Forms.Label labelParity;
        internal System.Windows.Forms.ComboBox parity;
        private System.Windows.Forms.Label labelStopBits;
        internal System.Windows.Forms.ComboBox stopBits;
        private System.Windows.Forms.Label labelAddress;
        internal System.Windows.Forms.NumericUpDown address;
        internal System.Windows.Forms.Button open;
        internal System.Windows.Forms.Button start;
        internal System.Windows.Forms.Button stop;
        internal System.Windows.Forms.Panel artu;
        private System.Windows.Forms.Label labelPage;
        internal System.Windows.Forms.ComboBox page;
        private System.Windows.Forms.Label labelRecord;
        internal System.Windows.Forms.NumericUpDown record;
        private System.Windows.Forms.Label labelIp;
        internal System.Windows.Forms.TextBox ip;
        private System.Windows.Forms.Label labelTcpPort;
        internal System.Windows.Forms.TextBox tcpPort;
        internal System.Windows.Forms.Button connect;
        internal System.Windows.Forms.Label link;
        internal System.Windows.Forms.Label status;
        internal System.Windows.Forms.ListBox view;
        internal System.Windows.Forms.GroupBox paused;
        private System.Windows.Forms.Label labelWrite;
        internal System.Windows.Forms.TextBox writeAddr;
        private System.Windows.Forms.Label labelValues;
        internal System.Windows.Forms.TextBox writeValues;
        internal System.Windows.Forms.Button write;
        private System.Windows.Forms.Label labelRead;
        internal System.Windows.Forms.TextBox readAddr;
        private System.Windows.Forms.Label labelCount;
        internal System.Windows.Forms.NumericUpDown readCount;
        internal System.Windows.Forms.Button read;
        internal System.Windows.Forms.TextBox readValues;
        private System.Windows.Forms.Label labelFrame;
        internal System.Windows.Forms.TextBox frame;
        internal System.Windows.Forms.ComboBox rawMode;
        internal System.Windows.Forms.Button send;
        internal System.Windows.Forms.Label result;
        private System.Windows.Forms.Timer timer1;
    }
}
