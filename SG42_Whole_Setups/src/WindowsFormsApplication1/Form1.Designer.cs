namespace WindowsFormsApplication1
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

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
            this.IFType = new System.Windows.Forms.GroupBox();
            this.IPAddressBox = new System.Windows.Forms.GroupBox();
            this.IPAddress = new System.Windows.Forms.TextBox();
            this.SerialNoBox = new System.Windows.Forms.GroupBox();
            this.UsbId = new System.Windows.Forms.TextBox();
            this.IF_TcpIp = new System.Windows.Forms.RadioButton();
            this.IF_Usb = new System.Windows.Forms.RadioButton();
            this.SetCommand = new System.Windows.Forms.GroupBox();
            this.Response = new System.Windows.Forms.Label();
            this.ResponseStr = new System.Windows.Forms.TextBox();
            this.SendString = new System.Windows.Forms.TextBox();
            this.SetuptoSG = new System.Windows.Forms.Button();
            this.Whole_Setups = new System.Windows.Forms.Button();
            this.ClearList = new System.Windows.Forms.Button();
            this.CommandList = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IFType.SuspendLayout();
            this.IPAddressBox.SuspendLayout();
            this.SerialNoBox.SuspendLayout();
            this.SetCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandList)).BeginInit();
            this.SuspendLayout();
            // 
            // IFType
            // 
            this.IFType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.IFType.Controls.Add(this.IPAddressBox);
            this.IFType.Controls.Add(this.SerialNoBox);
            this.IFType.Controls.Add(this.IF_TcpIp);
            this.IFType.Controls.Add(this.IF_Usb);
            this.IFType.Location = new System.Drawing.Point(12, 12);
            this.IFType.Name = "IFType";
            this.IFType.Size = new System.Drawing.Size(342, 102);
            this.IFType.TabIndex = 4;
            this.IFType.TabStop = false;
            this.IFType.Text = "I/Fタイプ";
            // 
            // IPAddressBox
            // 
            this.IPAddressBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.IPAddressBox.Controls.Add(this.IPAddress);
            this.IPAddressBox.Location = new System.Drawing.Point(73, 54);
            this.IPAddressBox.Name = "IPAddressBox";
            this.IPAddressBox.Size = new System.Drawing.Size(190, 40);
            this.IPAddressBox.TabIndex = 5;
            this.IPAddressBox.TabStop = false;
            this.IPAddressBox.Text = "IPアドレス";
            // 
            // IPAddress
            // 
            this.IPAddress.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IPAddress.Location = new System.Drawing.Point(6, 18);
            this.IPAddress.Name = "IPAddress";
            this.IPAddress.Size = new System.Drawing.Size(178, 20);
            this.IPAddress.TabIndex = 2;
            this.IPAddress.Text = "172.20.46.1";
            // 
            // SerialNoBox
            // 
            this.SerialNoBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.SerialNoBox.Controls.Add(this.UsbId);
            this.SerialNoBox.Location = new System.Drawing.Point(74, 11);
            this.SerialNoBox.Name = "SerialNoBox";
            this.SerialNoBox.Size = new System.Drawing.Size(262, 40);
            this.SerialNoBox.TabIndex = 4;
            this.SerialNoBox.TabStop = false;
            this.SerialNoBox.Text = "USB ID";
            // 
            // UsbId
            // 
            this.UsbId.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.UsbId.Location = new System.Drawing.Point(6, 18);
            this.UsbId.Name = "UsbId";
            this.UsbId.Size = new System.Drawing.Size(250, 20);
            this.UsbId.TabIndex = 2;
            this.UsbId.Text = "0x1AB1::0x0642::DG1ZA203504073";
            // 
            // IF_TcpIp
            // 
            this.IF_TcpIp.AutoSize = true;
            this.IF_TcpIp.Location = new System.Drawing.Point(6, 64);
            this.IF_TcpIp.Name = "IF_TcpIp";
            this.IF_TcpIp.Size = new System.Drawing.Size(61, 16);
            this.IF_TcpIp.TabIndex = 1;
            this.IF_TcpIp.Text = "TCP/IP";
            this.IF_TcpIp.UseVisualStyleBackColor = true;
            // 
            // IF_Usb
            // 
            this.IF_Usb.AutoSize = true;
            this.IF_Usb.Checked = true;
            this.IF_Usb.Location = new System.Drawing.Point(6, 18);
            this.IF_Usb.Name = "IF_Usb";
            this.IF_Usb.Size = new System.Drawing.Size(46, 16);
            this.IF_Usb.TabIndex = 0;
            this.IF_Usb.TabStop = true;
            this.IF_Usb.Text = "USB";
            this.IF_Usb.UseVisualStyleBackColor = true;
            // 
            // SetCommand
            // 
            this.SetCommand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.SetCommand.Controls.Add(this.Response);
            this.SetCommand.Controls.Add(this.ResponseStr);
            this.SetCommand.Controls.Add(this.SendString);
            this.SetCommand.Controls.Add(this.SetuptoSG);
            this.SetCommand.Location = new System.Drawing.Point(12, 131);
            this.SetCommand.Name = "SetCommand";
            this.SetCommand.Size = new System.Drawing.Size(341, 108);
            this.SetCommand.TabIndex = 5;
            this.SetCommand.TabStop = false;
            this.SetCommand.Text = "設定コマンド";
            // 
            // Response
            // 
            this.Response.AutoSize = true;
            this.Response.Location = new System.Drawing.Point(3, 51);
            this.Response.Name = "Response";
            this.Response.Size = new System.Drawing.Size(29, 12);
            this.Response.TabIndex = 5;
            this.Response.Text = "応答";
            // 
            // ResponseStr
            // 
            this.ResponseStr.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ResponseStr.Location = new System.Drawing.Point(36, 51);
            this.ResponseStr.Multiline = true;
            this.ResponseStr.Name = "ResponseStr";
            this.ResponseStr.Size = new System.Drawing.Size(264, 51);
            this.ResponseStr.TabIndex = 4;
            // 
            // SendString
            // 
            this.SendString.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SendString.Location = new System.Drawing.Point(7, 22);
            this.SendString.Name = "SendString";
            this.SendString.Size = new System.Drawing.Size(250, 20);
            this.SendString.TabIndex = 3;
            this.SendString.Text = "*idn?";
            // 
            // SetuptoSG
            // 
            this.SetuptoSG.Location = new System.Drawing.Point(263, 18);
            this.SetuptoSG.Name = "SetuptoSG";
            this.SetuptoSG.Size = new System.Drawing.Size(37, 24);
            this.SetuptoSG.TabIndex = 1;
            this.SetuptoSG.Text = "設定";
            this.SetuptoSG.UseVisualStyleBackColor = true;
            this.SetuptoSG.Click += new System.EventHandler(this.SetuptoSG_Click);
            // 
            // Whole_Setups
            // 
            this.Whole_Setups.Location = new System.Drawing.Point(618, 243);
            this.Whole_Setups.Name = "Whole_Setups";
            this.Whole_Setups.Size = new System.Drawing.Size(63, 24);
            this.Whole_Setups.TabIndex = 8;
            this.Whole_Setups.Text = "一括設定";
            this.Whole_Setups.UseVisualStyleBackColor = true;
            this.Whole_Setups.Click += new System.EventHandler(this.Whole_Setups_Click);
            // 
            // ClearList
            // 
            this.ClearList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ClearList.Location = new System.Drawing.Point(512, 243);
            this.ClearList.Name = "ClearList";
            this.ClearList.Size = new System.Drawing.Size(88, 24);
            this.ClearList.TabIndex = 9;
            this.ClearList.Text = "一括設定クリア";
            this.ClearList.UseVisualStyleBackColor = true;
            this.ClearList.Click += new System.EventHandler(this.ClearList_Click);
            // 
            // CommandList
            // 
            this.CommandList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CommandList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.CommandList.Location = new System.Drawing.Point(33, 287);
            this.CommandList.Name = "CommandList";
            this.CommandList.RowTemplate.Height = 21;
            this.CommandList.Size = new System.Drawing.Size(647, 309);
            this.CommandList.TabIndex = 10;
            this.CommandList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CommandList_CellContentClick);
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
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 608);
            this.Controls.Add(this.CommandList);
            this.Controls.Add(this.ClearList);
            this.Controls.Add(this.Whole_Setups);
            this.Controls.Add(this.SetCommand);
            this.Controls.Add(this.IFType);
            this.Name = "Form1";
            this.Text = "SG42**の一括設定";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.IFType.ResumeLayout(false);
            this.IFType.PerformLayout();
            this.IPAddressBox.ResumeLayout(false);
            this.IPAddressBox.PerformLayout();
            this.SerialNoBox.ResumeLayout(false);
            this.SerialNoBox.PerformLayout();
            this.SetCommand.ResumeLayout(false);
            this.SetCommand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox IFType;
        private System.Windows.Forms.RadioButton IF_TcpIp;
        private System.Windows.Forms.RadioButton IF_Usb;
        private System.Windows.Forms.GroupBox IPAddressBox;
        private System.Windows.Forms.TextBox IPAddress;
        private System.Windows.Forms.GroupBox SerialNoBox;
        private System.Windows.Forms.TextBox UsbId;
        private System.Windows.Forms.GroupBox SetCommand;
        private System.Windows.Forms.Label Response;
        private System.Windows.Forms.TextBox ResponseStr;
        private System.Windows.Forms.TextBox SendString;
        private System.Windows.Forms.Button SetuptoSG;
        private System.Windows.Forms.Button Whole_Setups;
        private System.Windows.Forms.Button ClearList;
        private System.Windows.Forms.DataGridView CommandList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    }
}
