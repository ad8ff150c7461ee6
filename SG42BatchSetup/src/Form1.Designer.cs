using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ivi.Visa;
using NationalInstruments.Visa;


namespace SG42_Batch_Setup
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.IFType = new System.Windows.Forms.GroupBox();
            this.GPIBAddressBox = new System.Windows.Forms.GroupBox();
            this.GPIBAddress = new System.Windows.Forms.TextBox();
            this.IF_GPIB = new System.Windows.Forms.RadioButton();
            this.IPAddressBox = new System.Windows.Forms.GroupBox();
            this.IPAddress = new System.Windows.Forms.TextBox();
            this.SerialNoBox = new System.Windows.Forms.GroupBox();
            this.SerialNo = new System.Windows.Forms.TextBox();
            this.IF_TcpIp = new System.Windows.Forms.RadioButton();
            this.IF_Usb = new System.Windows.Forms.RadioButton();
            this.SetCommand = new System.Windows.Forms.GroupBox();
            this.Response = new System.Windows.Forms.Label();
            this.ResponseStr = new System.Windows.Forms.TextBox();
            this.SendString = new System.Windows.Forms.TextBox();
            this.SetuptoSG = new System.Windows.Forms.Button();
            this.BatchSetupBox = new System.Windows.Forms.GroupBox();
            this.RecallSetup = new System.Windows.Forms.Button();
            this.SaveSetup = new System.Windows.Forms.Button();
            this.DefaultSetup = new System.Windows.Forms.Button();
            this.ClearList = new System.Windows.Forms.Button();
            this.Whole_Setups = new System.Windows.Forms.Button();
            this.CommandList = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.DeviceSelg = new System.Windows.Forms.GroupBox();
            this.SG4204Radio = new System.Windows.Forms.RadioButton();
            this.VisaIDBox = new System.Windows.Forms.GroupBox();
            this.VisaResource = new System.Windows.Forms.TextBox();
            this.ArbSetBox = new System.Windows.Forms.GroupBox();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.Wavetypecombo = new System.Windows.Forms.ComboBox();
            this.ArbWaveNameBox = new System.Windows.Forms.GroupBox();
            this.ArbWaveName = new System.Windows.Forms.TextBox();
            this.ArbWOut = new System.Windows.Forms.Button();
            this.IFType.SuspendLayout();
            this.GPIBAddressBox.SuspendLayout();
            this.IPAddressBox.SuspendLayout();
            this.SerialNoBox.SuspendLayout();
            this.SetCommand.SuspendLayout();
            this.BatchSetupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandList)).BeginInit();
            this.DeviceSelg.SuspendLayout();
            this.VisaIDBox.SuspendLayout();
            this.ArbSetBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.ArbWaveNameBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // IFType
            // 
            this.IFType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.IFType.Controls.Add(this.GPIBAddressBox);
            this.IFType.Controls.Add(this.IF_GPIB);
            this.IFType.Controls.Add(this.IPAddressBox);
            this.IFType.Controls.Add(this.SerialNoBox);
            this.IFType.Controls.Add(this.IF_TcpIp);
            this.IFType.Controls.Add(this.IF_Usb);
            this.IFType.Location = new System.Drawing.Point(12, 74);
            this.IFType.Name = "IFType";
            this.IFType.Size = new System.Drawing.Size(342, 107);
            this.IFType.TabIndex = 4;
            this.IFType.TabStop = false;
            this.IFType.Text = "I/Fタイプ";
            // 
            // GPIBAddressBox
            // 
            this.GPIBAddressBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GPIBAddressBox.Controls.Add(this.GPIBAddress);
            this.GPIBAddressBox.Location = new System.Drawing.Point(100, 107);
            this.GPIBAddressBox.Name = "GPIBAddressBox";
            this.GPIBAddressBox.Size = new System.Drawing.Size(190, 45);
            this.GPIBAddressBox.TabIndex = 7;
            this.GPIBAddressBox.TabStop = false;
            this.GPIBAddressBox.Text = "プライマリアドレス";
            // 
            // GPIBAddress
            // 
            this.GPIBAddress.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GPIBAddress.Location = new System.Drawing.Point(6, 16);
            this.GPIBAddress.Name = "GPIBAddress";
            this.GPIBAddress.Size = new System.Drawing.Size(178, 26);
            this.GPIBAddress.TabIndex = 2;
            this.GPIBAddress.Text = "2";
            this.GPIBAddress.Visible = false;
            this.GPIBAddress.TextChanged += new System.EventHandler(this.GPIBAddress_TextChanged);
            // 
            // IF_GPIB
            // 
            this.IF_GPIB.AutoSize = true;
            this.IF_GPIB.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IF_GPIB.Location = new System.Drawing.Point(13, 112);
            this.IF_GPIB.Name = "IF_GPIB";
            this.IF_GPIB.Size = new System.Drawing.Size(74, 20);
            this.IF_GPIB.TabIndex = 6;
            this.IF_GPIB.Text = "GP-IB";
            this.IF_GPIB.UseVisualStyleBackColor = true;
            this.IF_GPIB.Visible = false;
            this.IF_GPIB.CheckedChanged += new System.EventHandler(this.IF_GPIB_CheckedChanged);
            // 
            // IPAddressBox
            // 
            this.IPAddressBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.IPAddressBox.Controls.Add(this.IPAddress);
            this.IPAddressBox.Location = new System.Drawing.Point(100, 59);
            this.IPAddressBox.Name = "IPAddressBox";
            this.IPAddressBox.Size = new System.Drawing.Size(236, 45);
            this.IPAddressBox.TabIndex = 5;
            this.IPAddressBox.TabStop = false;
            this.IPAddressBox.Text = "IPアドレス";
            this.IPAddressBox.Enter += new System.EventHandler(this.IPAddressBox_Enter);
            // 
            // IPAddress
            // 
            this.IPAddress.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IPAddress.Location = new System.Drawing.Point(6, 16);
            this.IPAddress.Name = "IPAddress";
            this.IPAddress.Size = new System.Drawing.Size(224, 26);
            this.IPAddress.TabIndex = 2;
            this.IPAddress.Text = "172.20.46.1";
            this.IPAddress.TextChanged += new System.EventHandler(this.IPAddress_TextChanged);
            // 
            // SerialNoBox
            // 
            this.SerialNoBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.SerialNoBox.Controls.Add(this.SerialNo);
            this.SerialNoBox.Location = new System.Drawing.Point(100, 12);
            this.SerialNoBox.Name = "SerialNoBox";
            this.SerialNoBox.Size = new System.Drawing.Size(236, 45);
            this.SerialNoBox.TabIndex = 4;
            this.SerialNoBox.TabStop = false;
            this.SerialNoBox.Text = "シリアル番号";
            // 
            // SerialNo
            // 
            this.SerialNo.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SerialNo.Location = new System.Drawing.Point(6, 14);
            this.SerialNo.Name = "SerialNo";
            this.SerialNo.Size = new System.Drawing.Size(224, 26);
            this.SerialNo.TabIndex = 2;
            this.SerialNo.Text = "SDG2XCAD4R3674";
            this.SerialNo.TextChanged += new System.EventHandler(this.SerialNo_TextChanged);
            // 
            // IF_TcpIp
            // 
            this.IF_TcpIp.AutoSize = true;
            this.IF_TcpIp.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IF_TcpIp.Location = new System.Drawing.Point(13, 67);
            this.IF_TcpIp.Name = "IF_TcpIp";
            this.IF_TcpIp.Size = new System.Drawing.Size(84, 20);
            this.IF_TcpIp.TabIndex = 1;
            this.IF_TcpIp.Text = "TCP/IP";
            this.IF_TcpIp.UseVisualStyleBackColor = true;
            this.IF_TcpIp.CheckedChanged += new System.EventHandler(this.IF_TcpIp_CheckedChanged);
            // 
            // IF_Usb
            // 
            this.IF_Usb.AutoSize = true;
            this.IF_Usb.Checked = true;
            this.IF_Usb.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IF_Usb.Location = new System.Drawing.Point(14, 24);
            this.IF_Usb.Name = "IF_Usb";
            this.IF_Usb.Size = new System.Drawing.Size(59, 20);
            this.IF_Usb.TabIndex = 0;
            this.IF_Usb.TabStop = true;
            this.IF_Usb.Text = "USB";
            this.IF_Usb.UseVisualStyleBackColor = true;
            this.IF_Usb.CheckedChanged += new System.EventHandler(this.IF_Usb_CheckedChanged);
            // 
            // SetCommand
            // 
            this.SetCommand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.SetCommand.Controls.Add(this.Response);
            this.SetCommand.Controls.Add(this.ResponseStr);
            this.SetCommand.Controls.Add(this.SendString);
            this.SetCommand.Controls.Add(this.SetuptoSG);
            this.SetCommand.Location = new System.Drawing.Point(13, 260);
            this.SetCommand.Name = "SetCommand";
            this.SetCommand.Size = new System.Drawing.Size(341, 171);
            this.SetCommand.TabIndex = 5;
            this.SetCommand.TabStop = false;
            this.SetCommand.Text = "設定コマンド";
            // 
            // Response
            // 
            this.Response.AutoSize = true;
            this.Response.Location = new System.Drawing.Point(2, 82);
            this.Response.Name = "Response";
            this.Response.Size = new System.Drawing.Size(29, 12);
            this.Response.TabIndex = 5;
            this.Response.Text = "応答";
            // 
            // ResponseStr
            // 
            this.ResponseStr.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ResponseStr.Location = new System.Drawing.Point(37, 80);
            this.ResponseStr.Multiline = true;
            this.ResponseStr.Name = "ResponseStr";
            this.ResponseStr.Size = new System.Drawing.Size(292, 83);
            this.ResponseStr.TabIndex = 4;
            // 
            // SendString
            // 
            this.SendString.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SendString.Location = new System.Drawing.Point(7, 28);
            this.SendString.Multiline = true;
            this.SendString.Name = "SendString";
            this.SendString.Size = new System.Drawing.Size(323, 43);
            this.SendString.TabIndex = 3;
            // 
            // SetuptoSG
            // 
            this.SetuptoSG.Location = new System.Drawing.Point(272, 0);
            this.SetuptoSG.Name = "SetuptoSG";
            this.SetuptoSG.Size = new System.Drawing.Size(37, 24);
            this.SetuptoSG.TabIndex = 1;
            this.SetuptoSG.Text = "設定";
            this.SetuptoSG.UseVisualStyleBackColor = true;
            this.SetuptoSG.Click += new System.EventHandler(this.SetuptoSG_Click);
            // 
            // BatchSetupBox
            // 
            this.BatchSetupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BatchSetupBox.Controls.Add(this.RecallSetup);
            this.BatchSetupBox.Controls.Add(this.SaveSetup);
            this.BatchSetupBox.Controls.Add(this.DefaultSetup);
            this.BatchSetupBox.Controls.Add(this.ClearList);
            this.BatchSetupBox.Controls.Add(this.Whole_Setups);
            this.BatchSetupBox.Controls.Add(this.CommandList);
            this.BatchSetupBox.Location = new System.Drawing.Point(360, 20);
            this.BatchSetupBox.Name = "BatchSetupBox";
            this.BatchSetupBox.Size = new System.Drawing.Size(691, 411);
            this.BatchSetupBox.TabIndex = 12;
            this.BatchSetupBox.TabStop = false;
            this.BatchSetupBox.Text = "一括設定(≦100行)";
            // 
            // RecallSetup
            // 
            this.RecallSetup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.RecallSetup.Location = new System.Drawing.Point(139, 15);
            this.RecallSetup.Name = "RecallSetup";
            this.RecallSetup.Size = new System.Drawing.Size(72, 24);
            this.RecallSetup.TabIndex = 16;
            this.RecallSetup.Text = "設定読出し";
            this.RecallSetup.UseVisualStyleBackColor = false;
            this.RecallSetup.Click += new System.EventHandler(this.RecallSetup_Click);
            // 
            // SaveSetup
            // 
            this.SaveSetup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.SaveSetup.Location = new System.Drawing.Point(70, 15);
            this.SaveSetup.Name = "SaveSetup";
            this.SaveSetup.Size = new System.Drawing.Size(63, 24);
            this.SaveSetup.TabIndex = 15;
            this.SaveSetup.Text = "設定格納";
            this.SaveSetup.UseVisualStyleBackColor = false;
            this.SaveSetup.Click += new System.EventHandler(this.SaveSetup_Click);
            // 
            // DefaultSetup
            // 
            this.DefaultSetup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DefaultSetup.ForeColor = System.Drawing.Color.Black;
            this.DefaultSetup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DefaultSetup.Location = new System.Drawing.Point(376, 15);
            this.DefaultSetup.Name = "DefaultSetup";
            this.DefaultSetup.Size = new System.Drawing.Size(88, 24);
            this.DefaultSetup.TabIndex = 14;
            this.DefaultSetup.Text = "デフォルト設定";
            this.DefaultSetup.UseVisualStyleBackColor = false;
            this.DefaultSetup.Click += new System.EventHandler(this.DefaultSetup_Click);
            // 
            // ClearList
            // 
            this.ClearList.BackColor = System.Drawing.Color.Red;
            this.ClearList.ForeColor = System.Drawing.Color.White;
            this.ClearList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ClearList.Location = new System.Drawing.Point(470, 15);
            this.ClearList.Name = "ClearList";
            this.ClearList.Size = new System.Drawing.Size(88, 24);
            this.ClearList.TabIndex = 13;
            this.ClearList.Text = "一括設定クリア";
            this.ClearList.UseVisualStyleBackColor = false;
            this.ClearList.Click += new System.EventHandler(this.ClearList_Click);
            // 
            // Whole_Setups
            // 
            this.Whole_Setups.BackColor = System.Drawing.Color.Yellow;
            this.Whole_Setups.Location = new System.Drawing.Point(576, 15);
            this.Whole_Setups.Name = "Whole_Setups";
            this.Whole_Setups.Size = new System.Drawing.Size(63, 24);
            this.Whole_Setups.TabIndex = 12;
            this.Whole_Setups.Text = "一括設定";
            this.Whole_Setups.UseVisualStyleBackColor = false;
            this.Whole_Setups.Click += new System.EventHandler(this.Whole_Setups_Click);
            // 
            // CommandList
            // 
            this.CommandList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CommandList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.CommandList.Location = new System.Drawing.Point(13, 45);
            this.CommandList.Name = "CommandList";
            this.CommandList.RowTemplate.Height = 21;
            this.CommandList.Size = new System.Drawing.Size(647, 355);
            this.CommandList.TabIndex = 11;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // DeviceSelg
            // 
            this.DeviceSelg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DeviceSelg.Controls.Add(this.SG4204Radio);
            this.DeviceSelg.Location = new System.Drawing.Point(10, 11);
            this.DeviceSelg.Name = "DeviceSelg";
            this.DeviceSelg.Size = new System.Drawing.Size(104, 59);
            this.DeviceSelg.TabIndex = 13;
            this.DeviceSelg.TabStop = false;
            this.DeviceSelg.Text = "装置";
            // 
            // SG4204Radio
            // 
            this.SG4204Radio.AutoSize = true;
            this.SG4204Radio.Checked = true;
            this.SG4204Radio.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SG4204Radio.Location = new System.Drawing.Point(10, 15);
            this.SG4204Radio.Name = "SG4204Radio";
            this.SG4204Radio.Size = new System.Drawing.Size(94, 20);
            this.SG4204Radio.TabIndex = 4;
            this.SG4204Radio.TabStop = true;
            this.SG4204Radio.Text = "SG-4204";
            this.SG4204Radio.UseVisualStyleBackColor = true;
            this.SG4204Radio.CheckedChanged += new System.EventHandler(this.SG4204Radio_CheckedChanged);
            // 
            // VisaIDBox
            // 
            this.VisaIDBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.VisaIDBox.Controls.Add(this.VisaResource);
            this.VisaIDBox.Location = new System.Drawing.Point(10, 186);
            this.VisaIDBox.Name = "VisaIDBox";
            this.VisaIDBox.Size = new System.Drawing.Size(344, 68);
            this.VisaIDBox.TabIndex = 14;
            this.VisaIDBox.TabStop = false;
            this.VisaIDBox.Text = "VISA ID";
            // 
            // VisaResource
            // 
            this.VisaResource.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.VisaResource.Location = new System.Drawing.Point(6, 16);
            this.VisaResource.Multiline = true;
            this.VisaResource.Name = "VisaResource";
            this.VisaResource.Size = new System.Drawing.Size(332, 46);
            this.VisaResource.TabIndex = 2;
            this.VisaResource.Text = "2";
            this.VisaResource.TextChanged += new System.EventHandler(this.VisaResource_TextChanged);
            // 
            // ArbSetBox
            // 
            this.ArbSetBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ArbSetBox.Controls.Add(this.chart1);
            this.ArbSetBox.Controls.Add(this.Wavetypecombo);
            this.ArbSetBox.Controls.Add(this.ArbWaveNameBox);
            this.ArbSetBox.Controls.Add(this.ArbWOut);
            this.ArbSetBox.Location = new System.Drawing.Point(13, 437);
            this.ArbSetBox.Name = "ArbSetBox";
            this.ArbSetBox.Size = new System.Drawing.Size(657, 315);
            this.ArbSetBox.TabIndex = 17;
            this.ArbSetBox.TabStop = false;
            this.ArbSetBox.Text = "任意波形出力";
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(195, 6);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(452, 298);
            this.chart1.TabIndex = 20;
            this.chart1.Text = "chart1";
            // 
            // Wavetypecombo
            // 
            this.Wavetypecombo.FormattingEnabled = true;
            this.Wavetypecombo.Items.AddRange(new object[] {
            "sin",
            "直線"});
            this.Wavetypecombo.Location = new System.Drawing.Point(29, 88);
            this.Wavetypecombo.Name = "Wavetypecombo";
            this.Wavetypecombo.Size = new System.Drawing.Size(101, 20);
            this.Wavetypecombo.TabIndex = 19;
            this.Wavetypecombo.Text = "sin";
            // 
            // ArbWaveNameBox
            // 
            this.ArbWaveNameBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ArbWaveNameBox.Controls.Add(this.ArbWaveName);
            this.ArbWaveNameBox.Location = new System.Drawing.Point(23, 23);
            this.ArbWaveNameBox.Name = "ArbWaveNameBox";
            this.ArbWaveNameBox.Size = new System.Drawing.Size(154, 45);
            this.ArbWaveNameBox.TabIndex = 17;
            this.ArbWaveNameBox.TabStop = false;
            this.ArbWaveNameBox.Text = "Arb波形名称";
            // 
            // ArbWaveName
            // 
            this.ArbWaveName.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ArbWaveName.Location = new System.Drawing.Point(6, 14);
            this.ArbWaveName.Name = "ArbWaveName";
            this.ArbWaveName.Size = new System.Drawing.Size(135, 26);
            this.ArbWaveName.TabIndex = 2;
            this.ArbWaveName.Text = "ArbSin";
            // 
            // ArbWOut
            // 
            this.ArbWOut.BackColor = System.Drawing.Color.Yellow;
            this.ArbWOut.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ArbWOut.Location = new System.Drawing.Point(23, 114);
            this.ArbWOut.Name = "ArbWOut";
            this.ArbWOut.Size = new System.Drawing.Size(131, 24);
            this.ArbWOut.TabIndex = 16;
            this.ArbWOut.Text = "任意波形出力";
            this.ArbWOut.UseVisualStyleBackColor = false;
            this.ArbWOut.Click += new System.EventHandler(this.ArbWOut_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1063, 760);
            this.Controls.Add(this.ArbSetBox);
            this.Controls.Add(this.VisaIDBox);
            this.Controls.Add(this.DeviceSelg);
            this.Controls.Add(this.BatchSetupBox);
            this.Controls.Add(this.SetCommand);
            this.Controls.Add(this.IFType);
            this.Name = "Form1";
            this.Text = "SG42**の一括設定";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.IFType.ResumeLayout(false);
            this.IFType.PerformLayout();
            this.GPIBAddressBox.ResumeLayout(false);
            this.GPIBAddressBox.PerformLayout();
            this.IPAddressBox.ResumeLayout(false);
            this.IPAddressBox.PerformLayout();
            this.SerialNoBox.ResumeLayout(false);
            this.SerialNoBox.PerformLayout();
            this.SetCommand.ResumeLayout(false);
            this.SetCommand.PerformLayout();
            this.BatchSetupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandList)).EndInit();
            this.DeviceSelg.ResumeLayout(false);
            this.DeviceSelg.PerformLayout();
            this.VisaIDBox.ResumeLayout(false);
            this.VisaIDBox.PerformLayout();
            this.ArbSetBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ArbWaveNameBox.ResumeLayout(false);
            this.ArbWaveNameBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox IFType;
        private RadioButton IF_TcpIp;
        private RadioButton IF_Usb;
        private GroupBox IPAddressBox;
        private TextBox IPAddress;
        private GroupBox SerialNoBox;
        private TextBox SerialNo;
        private GroupBox SetCommand;
        private Label Response;
        private TextBox ResponseStr;
        private TextBox SendString;
        private Button SetuptoSG;
        private GroupBox BatchSetupBox;
        private Button DefaultSetup;
        private Button ClearList;
        private Button Whole_Setups;
        private DataGridView CommandList;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private GroupBox DeviceSelg;
        private RadioButton SG4204Radio;
        private GroupBox GPIBAddressBox;
        private TextBox GPIBAddress;
        private RadioButton IF_GPIB;
        private GroupBox VisaIDBox;
        private TextBox VisaResource;
        private Button RecallSetup;
        private Button SaveSetup;
        private GroupBox ArbSetBox;
        private ComboBox Wavetypecombo;
        private GroupBox ArbWaveNameBox;
        private TextBox ArbWaveName;
        private Button ArbWOut;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
    }
}
