/*
 * Windows Forms front end that sends text commands to a signal generator through the NI-VISA .NET
 * library and shows the replies. GetSG42VisaRes turns the interface radio buttons and the serial,
 * IP or GPIB fields into a VISA resource string, and each send handler rebuilds that string itself
 * rather than reading the VISA ID text box. Three paths open a session: one command from
 * SendString, the grid's command column row by row, or a generated 16-bit waveform block.
 * Interface choice, serial number, IP address and the single command are written to
 * Param_Backup.txt on close and read back on load, before the grid is filled.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

/// ***************************************
/// SG42**用設定コマンド一括設定プログラム
/// ***************************************

namespace SG42_Batch_Setup
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // Creates every control and wires the event handlers, so no control may be touched
            // before this call.
            InitializeComponent();

        }

        private void Form1_Load(object sender, EventArgs e)
        {

            // Restoring the radio buttons here fires their CheckedChanged handlers, which already
            // adjust field visibility and the VISA ID text.
            LoadParameter("Param_Backup.txt");
            VisaResource.Text = GetSG42VisaRes(SG4204Radio.Checked, IF_Usb.Checked, IF_TcpIp.Checked, SerialNo.Text, IPAddress.Text, GPIBAddress.Text);

            // The grid is rebuilt with the default commands on every start; a saved batch has to
            // be recalled by hand.
            DefSetup(CommandList, 3, 100 );

            // IF_Usb is checked by default, so assigning true again raises no CheckedChanged
            // event; calling the handler directly applies the USB field visibility in that case.
            if (IF_Usb.Checked) IF_Usb_CheckedChanged(sender, e);

        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Written to the working directory in the line order LoadParameter expects.
            SaveParameter("Param_Backup.txt");

        }

        // 設定(メッセージ)送信
        private void SetuptoSG_Click(object sender, EventArgs e)
        {

            NationalInstruments.Visa.MessageBasedSession VisaSession;
            using NationalInstruments.Visa.ResourceManager visaResourceManager1 = new NationalInstruments.Visa.ResourceManager();
            string visares;

            // The address is rebuilt from the input fields, so hand edits in the VISA ID box are
            // not used here.
            visares = GetSG42VisaRes(SG4204Radio.Checked, IF_Usb.Checked, IF_TcpIp.Checked, SerialNo.Text, IPAddress.Text, GPIBAddress.Text);
            if (MessageBox.Show("SG リソース<" + visares + ">をオープンします",
                "確認", MessageBoxButtons.YesNo) == DialogResult.No) return;
            // A timeout of 0 is passed to Open; the session is disposed in the finally block once
            // the write, and any read, completes or throws.
            VisaSession = (NationalInstruments.Visa.MessageBasedSession)visaResourceManager1.Open(visares, Ivi.Visa.AccessModes.None, 0);
            try
            {
                VisaSession.RawIO.Write(SendString.Text);


                // Any '?' in the text counts as a query, and only then is a reply of up to 1000
                // characters read into the response box.
                if (SendString.Text.IndexOf("?") >= 0)
                {
                     ResponseStr.Text = VisaSession.RawIO.ReadString(1000);
                }
            }
            finally
            {
                VisaSession.Dispose();
            }

        }

        /// <summary>
        /// Clears the command and response columns after confirmation, leaving the index column.
        /// </summary>
        private void ClearList_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("コマンドリストをクリアします｡",
                 "確認", MessageBoxButtons.YesNo) == DialogResult.No) return;
            for (int i = 0; i < CommandList.RowCount; i++)
            {

                // Starts at column 1 so the 1-based row numbers in column 0 survive.
                for (int j = 1; j < CommandList.ColumnCount; j++)
                    CommandList[j, i].Value = null;

            }

        }

        /// <summary>
        /// Sends the grid's command column to the instrument top to bottom over one session.
        /// </summary>
        private void Whole_Setups_Click(object sender, EventArgs e)
        {

            NationalInstruments.Visa.MessageBasedSession VisaSession;
            using NationalInstruments.Visa.ResourceManager visaResourceManager1 = new NationalInstruments.Visa.ResourceManager();
            string visares;

            visares = GetSG42VisaRes(SG4204Radio.Checked, IF_Usb.Checked, IF_TcpIp.Checked, SerialNo.Text, IPAddress.Text, GPIBAddress.Text);
            if (MessageBox.Show("SG リソース<" + visares + ">をオープンします",
                "確認", MessageBoxButtons.YesNo) == DialogResult.No) return;
            VisaSession = (NationalInstruments.Visa.MessageBasedSession)visaResourceManager1.Open(visares, Ivi.Visa.AccessModes.None, 0);
            try
            {
                for (int i = 0; i < CommandList.RowCount; i++)
                {

                    // row-wise setup
                    string cmstr = (string)CommandList[1,i].Value;
                    // The first empty command cell ends the batch, so rows after a gap are never
                    // sent.
                    if ( cmstr == null ) break;
                    VisaSession.RawIO.Write(cmstr);
                    // Query rows store the reply in the response column; other rows clear it so
                    // stale answers from an earlier run do not remain.
                    if (cmstr.IndexOf("?") >= 0)
                    {

                        CommandList[2, i].Value = VisaSession.RawIO.ReadString(1000);
                
                    }
                    else CommandList[2, i].Value = null;

                    // Lets the grid repaint and the form respond between commands during a long
                    // batch.
                    Application.DoEvents();

                }
            }
            finally
            {
                VisaSession.Dispose();
            }

        }

        private void CommandList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void DefaultSetup_Click(object sender, EventArgs e)
        {
            DefSetup(CommandList, 3, 100);
        }

        /// <summary>
        /// Saves the command column as plain text, one command per line.
        /// </summary>
        private void SaveSetup_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Title = "一括設定ファイルの選択";
            saveFileDialog1.FileName = "*.txt";
            saveFileDialog1.Filter = "テキスト ファイル|*.txt;*.csv|すべてのファイル|*.*";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //ファイルの保存
                using (StreamWriter sw = new StreamWriter(saveFileDialog1.FileName))
                {
                    for (int i = 0; i < CommandList.RowCount; i++)
                    {
                        string cmstr = (string)CommandList[1, i].Value;
                        // Stops at the first empty cell, matching how Whole_Setups ends a batch.
                        if (cmstr != null) 
                            sw.WriteLine(cmstr);
                        else break;
                    }
                }

                MessageBox.Show(saveFileDialog1.FileName + " にセットアップを格納しました｡");

            }


        }

        /// <summary>
        /// Loads a command list saved by SaveSetup into the command column.
        /// </summary>
        private void RecallSetup_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = "一括設定ファイルの選択";
            openFileDialog1.FileName = "*.txt";
            openFileDialog1.Filter = "テキスト ファイル|*.txt;*.csv|すべてのファイル|*.*";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Old commands are cleared first so a shorter file leaves no leftover rows; the
                // response column is kept.
                for (int i = 0; i < CommandList.RowCount; i++)
                    CommandList[1, i].Value = null;

                //ファイルの読み込み
                using (StreamReader sr = new StreamReader(openFileDialog1.FileName))
                {
                    // At most RowCount lines are read; later lines in the file are ignored.
                    for (int i = 0; i < CommandList.RowCount; i++)
                    {
                        string cmstr = sr.ReadLine();
                        if (cmstr != null) 
                            CommandList[1,i].Value = cmstr;
                    }
                }
                MessageBox.Show(openFileDialog1.FileName + " からセッットアップを読み出しました｡");

            }

        }

        /// <summary>
        /// This and the text-changed handlers below keep the VISA ID box showing the resource
        /// string the send handlers will build.
        /// </summary>
        private void SG4204Radio_CheckedChanged(object sender, EventArgs e)
        {
            VisaResource.Text = GetSG42VisaRes(SG4204Radio.Checked, IF_Usb.Checked, IF_TcpIp.Checked, SerialNo.Text, IPAddress.Text, GPIBAddress.Text);
        }


        /// <summary>
        /// USB takes precedence over TCP/IP, and GPIB is used only when neither is checked; each
        /// form ends in "::Instr", with the serial number, IP address or GPIB address as the middle
        /// field.
        /// </summary>
        private string GetSG42VisaRes(bool sgtype, bool ifusb, bool iftcp, string serialno, string IPAddress, string gpibadd)
        {
            string visares;

            if (ifusb)
                if (sgtype == true)
                    visares = "USB0::0xF4EC::0x1102::" + serialno + "::Instr";
                else
                    visares = "USB0::0xF4EC::0x1102::" + serialno + "::Instr";
            else
                if (iftcp)
                    visares = "TCPIP0::" + IPAddress + "::Instr";
                else
                    visares = "GPIB0::" + gpibadd + "::Instr";


            return visares;

        }

        /// <summary>
        /// Sets the grid to cols columns and rows rows, numbers the rows from 1, clears responses
        /// and loads a sample command sequence; columns 0 to 2 must exist, so cols must be at least
        /// 3.
        /// </summary>
        private void DefSetup(DataGridView CommandList, int cols, int rows )
        {


            CommandList.ColumnCount = cols;
            CommandList.RowCount = rows;
            for ( int i = 0; i < CommandList.RowCount; i++ )
            {
                CommandList[0, i].Value = (i + 1).ToString();
                CommandList[2, i].Value = null;
            }

            CommandList.Columns[0].Width = 30;
            CommandList.Columns[1].Width = 400;
            CommandList.Columns[2].Width = 400;

            CommandList.Columns[0].HeaderText = "index";
            CommandList.Columns[1].HeaderText = "設定コマンド";
            CommandList.Columns[2].HeaderText = "応答";

            // The sample starts with an identification query and ends with a settings query
            // followed by output on for channel 1.
            CommandList[1, 0].Value = "*IDN?";
            CommandList[1, 1].Value = "C1:BSWV WVTP,SINE";
            CommandList[1, 2].Value = "C1:BSWV FRQ,1000";
            CommandList[1, 3].Value = "C1:BSWV AMP,3";
            CommandList[1, 4].Value = "C1:BSWV OFST,0";
            CommandList[1, 5].Value = "C1:BSWV PHSE,90";
            CommandList[1, 6].Value = "C1:BSWV?";
            CommandList[1, 7].Value = "C1:OUTP ON";
            // The null in row 9 marks the end of the default batch, because Whole_Setups and
            // SaveSetup stop at the first empty command.
            CommandList[1, 8].Value = null;

        }

        /// <summary>
        /// Writes seven lines: three interface flags, serial number, IP address, single command and
        /// device flag; the GPIB address is not stored.
        /// </summary>
        private void SaveParameter(string fn)
        {

            //ファイルの保存
            using (StreamWriter sw = new StreamWriter(fn))
            {
                sw.WriteLine(IF_Usb.Checked);
                sw.WriteLine(IF_TcpIp.Checked);
                sw.WriteLine(IF_GPIB.Checked);
                sw.WriteLine(SerialNo.Text);
                sw.WriteLine(IPAddress.Text);
                sw.WriteLine(SendString.Text);
                sw.WriteLine(SG4204Radio.Checked);
            }

        }

        /// <summary>
        /// Reads the seven lines in SaveParameter's order, and a missing file leaves the designer
        /// defaults; a short file makes bool.Parse receive null and throw.
        /// </summary>
        private void LoadParameter(string fn)
        {
            //ファイルの読み込み
            if (File.Exists(fn))
            {
                using (StreamReader sr = new StreamReader(fn))
                {
                    IF_Usb.Checked=bool.Parse(sr.ReadLine());
                    IF_TcpIp.Checked=bool.Parse(sr.ReadLine());
                    IF_GPIB.Checked =bool.Parse(sr.ReadLine());
                    SerialNo.Text = sr.ReadLine();
                    IPAddress.Text = sr.ReadLine();
                    SendString.Text = sr.ReadLine();
                    SG4204Radio.Checked=bool.Parse(sr.ReadLine());
                }
            }
        }

        private void IPAddressBox_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each interface handler shows only its own input box when checked and hides it when
        /// unchecked, then rebuilds the VISA ID text.
        /// </summary>
        private void IF_TcpIp_CheckedChanged(object sender, EventArgs e)
        {
            if (IF_TcpIp.Checked)
            {
                SerialNoBox.Visible = false;
                IPAddressBox.Visible = true;
                GPIBAddressBox.Visible = false;
            }
            else
                IPAddressBox.Visible = false;

            VisaResource.Text = GetSG42VisaRes(SG4204Radio.Checked, IF_Usb.Checked, IF_TcpIp.Checked, SerialNo.Text, IPAddress.Text, GPIBAddress.Text);

        }

        private void IF_GPIB_CheckedChanged(object sender, EventArgs e)
        {
            if (IF_GPIB.Checked)
            {
                SerialNoBox.Visible = false;
                IPAddressBox.Visible = false;
                GPIBAddressBox.Visible = true;
            }
            else
                GPIBAddressBox.Visible = false;

            VisaResource.Text = GetSG42VisaRes(SG4204Radio.Checked, IF_Usb.Checked, IF_TcpIp.Checked, SerialNo.Text, IPAddress.Text, GPIBAddress.Text);

        }

        private void IF_Usb_CheckedChanged(object sender, EventArgs e)
        {
            if (IF_Usb.Checked)
            {
                SerialNoBox.Visible = true;
                IPAddressBox.Visible = false;
                GPIBAddressBox.Visible = false;
            }
            else
                SerialNoBox.Visible = false;

            VisaResource.Text = GetSG42VisaRes(SG4204Radio.Checked, IF_Usb.Checked, IF_TcpIp.Checked, SerialNo.Text, IPAddress.Text, GPIBAddress.Text);
        }

        private void VisaResource_TextChanged(object sender, EventArgs e)
        {

        }

        private void SerialNo_TextChanged(object sender, EventArgs e)
        {
            VisaResource.Text = GetSG42VisaRes(SG4204Radio.Checked, IF_Usb.Checked, IF_TcpIp.Checked, SerialNo.Text, IPAddress.Text, GPIBAddress.Text);
        }

        private void IPAddress_TextChanged(object sender, EventArgs e)
        {
            VisaResource.Text = GetSG42VisaRes(SG4204Radio.Checked, IF_Usb.Checked, IF_TcpIp.Checked, SerialNo.Text, IPAddress.Text, GPIBAddress.Text);
        }

        private void GPIBAddress_TextChanged(object sender, EventArgs e)
        {
            VisaResource.Text = GetSG42VisaRes(SG4204Radio.Checked, IF_Usb.Checked, IF_TcpIp.Checked, SerialNo.Text, IPAddress.Text, GPIBAddress.Text);
        }

        /// <summary>
        /// Builds a sine or ramp waveform, plots it, and after a second confirmation sends it as a
        /// named binary waveform block on channel 1.
        /// </summary>
        private void ArbWOut_Click(object sender, EventArgs e)
        {

            NationalInstruments.Visa.MessageBasedSession VisaSession;
            using NationalInstruments.Visa.ResourceManager visaResourceManager1 = new NationalInstruments.Visa.ResourceManager();
            string visares;

            visares = GetSG42VisaRes(SG4204Radio.Checked, IF_Usb.Checked, IF_TcpIp.Checked, SerialNo.Text, IPAddress.Text, GPIBAddress.Text);
            if (MessageBox.Show("SGリソース<" + visares + ">に任意波形を出力します｡",
                "確認", MessageBoxButtons.YesNo) == DialogResult.No) return;

            // make arbitrary wave
            ResponseStr.Text = "";
            VisaSession = (NationalInstruments.Visa.MessageBasedSession)visaResourceManager1.Open(visares, Ivi.Visa.AccessModes.None, 0);
            try
            {
                // The three-second timeout and newline termination apply to the identification
                // read that follows.
                VisaSession.TimeoutMilliseconds = 3000;
                VisaSession.TerminationCharacterEnabled = true; 
                VisaSession.TerminationCharacter = 0x0a;  // NL='\n'
                // Writes the identification query and puts the reply in the response box before
                // any waveform data is sent.
                VisaSession.RawIO.Write("*idn?");
                ResponseStr.Text=VisaSession.RawIO.ReadString(1000);

                // dataset
                int Datapt;
                const double twopi = 6.2832;
                double theta;
                int i;
                short binval;
                byte[] data;
                double[] x;
                double[] y;
                double[] xs;
                double[] ys;
                string Ltitle;
                string xtitle;
                string ytitle;


                if (Wavetypecombo.Text == "sin" )
                {

                   // One sample per degree, 360 points; the byte array holds two bytes per sample.
                   Datapt = 360;
                    data = new byte[Datapt * 2];
                    x = new double[Datapt];
                    y = new double[Datapt];
                    xs = new double[] { 0, Datapt };
                    ys = new double[] { -1, 1 };


                    // test data
                    for (i = 0; i < Datapt; i++)
                    {
                        // For example, i = 90 gives theta of about 1.5708 and a sample near +1.
                        theta =  twopi * i / Datapt; // 0 ～ 359(度) → (0 ～ 2π)
                        x[i] = i;
                        y[i] = Math.Sin(theta); // test wave
                        // Scales -1..1 to a signed 16-bit value; the cast truncates toward zero,
                        // so y = -1 becomes -32767 (0x8001).
                        binval = (short)(y[i] * 32767);
                        // Samples are stored little-endian: for 0x8001 the low byte 0x01 goes to
                        // the even index and 0x80 to the odd one.
                        data[i * 2 + 1] = (byte)((binval >> 8) & 0xff);
                        data[i * 2] = (byte)((binval >> 0) & 0xff);
                    }

                    Ltitle = "Sin";
                    xtitle = "deg(度)";
                    ytitle = "y値(-1～1)";

                }
                else
                {

                    // The ramp has 100 points rising by 0.02 from -1, so the last sample is 0.98,
                    // not 1.
                    Datapt = 100;
                    data = new byte[Datapt * 2];
                    x = new double[Datapt];
                    y = new double[Datapt];
                    xs = new double[] { 0, Datapt };
                    ys = new double[] {-1, 1 };

                    // test data
                    for (i = 0; i < Datapt; i++)
                    {
                        double inc = 2.0 / Datapt;
                        double offs = -1.0; // test
                        x[i] = i;
                        y[i] = inc * i + offs; // test wave
                        binval = (short)(y[i] * 32767);
                        data[i * 2 + 1] = (byte)((binval >> 8) & 0xff);
                        data[i * 2] = (byte)((binval >> 0) & 0xff);
                    }
                    Ltitle = "Line";
                    xtitle = "Address";
                    ytitle = "y値(-1～1)";

                }

                // Arb wave display
                PlotGraph(chart1, 0, System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color.Blue, Ltitle, xtitle, ytitle, 4, 10, 
                    x, y, Datapt, xs, ys);

                // write arb wave
                if (MessageBox.Show("以下の波形を任意波形名<" + ArbWaveName.Text + ">に出力します｡",
                    "確認", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    // The session was opened before this question, and the finally below closes it
                    // on cancel too.
                    return;
                }
                // Termination handling used for the identification reply is switched off before
                // the binary block, whose sample bytes may equal 0x0a.
                VisaSession.TerminationCharacterEnabled = false; // term char off

                // ASCII header in front of the raw samples; with the name ArbSin it is 29 bytes,
                // giving 749 bytes in all for the 360-point sine.
                byte[] sout = Encoding.ASCII.GetBytes("C1:WVDT WVNM," + ArbWaveName.Text + ",WAVEDATA,");
                int st = sout.Length;
                byte[] data2 = new byte[Datapt*2+st];
                int iptr = 0;
                for (i = 0; i < st; i++)
                {
                    data2[iptr++] = sout[i];
                }
                // test data
                for (i = 0; i < Datapt; i++)
                {
                    // Copies the samples in the same low-byte-first order built above.
                    data2[iptr++] = data[i * 2];
                    data2[iptr++] = data[i * 2 + 1];
                }
                // The header and data go out in one write, and the finally block below disposes
                // the session afterward.
                VisaSession.RawIO.Write(data2);
            }
            finally
            {
                VisaSession.Dispose();
            }

        }

        /// <summary>
        /// Replaces everything in the chart with one area and one series, both named Ltitle, and
        /// plots datapoints pairs from x1 and y1.
        /// </summary>
        public int PlotGraph(System.Windows.Forms.DataVisualization.Charting.Chart chart1,int lineno, System.Windows.Forms.DataVisualization.Charting.SeriesChartType charttype1, Color linecolor, string Ltitle,
            string xtitle, string ytitle, int xdiv, int ydiv, double[] x1, double[] y1, int datapoints, double[] xs, double[] ys)
        {


            // Because every series and area is removed first, lineno must be 0 to index the single
            // pair added below.
            chart1.Series.Clear();
            chart1.ChartAreas.Clear();

            string area = Ltitle;
            chart1.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea(area));

            string series = Ltitle;
            chart1.Series.Add(series);


            // datapoints must not exceed the length of x1 or y1.
            for (int i = 0; i < datapoints; i++)
            {
                chart1.Series[lineno].Points.AddXY(x1[i], y1[i]);
            }

            // Division counts below 1 fall back to 10 so the interval divisions below stay finite
            // and positive; with xs {0, 360} and xdiv 4 the X interval is 90, and with ys {-1, 1}
            // and ydiv 10 the Y interval is 0.2.
            if (xdiv < 1) xdiv = 10;
            if (ydiv < 1) ydiv = 10;

            // グラフの種類
            chart1.Series[lineno].ChartType = charttype1;
            // 線の色
            chart1.Series[lineno].Color = linecolor;

            // 凡例のテキスト
            chart1.Series[lineno].LegendText = Ltitle;
            // X軸
            chart1.ChartAreas[lineno].AxisX.Title =xtitle;
            // Y軸
            chart1.ChartAreas[lineno].AxisY.Title = ytitle;

            // X軸の目盛最小値
            chart1.ChartAreas[lineno].AxisX.Minimum = xs[0];
            // X軸の目盛最大値
            chart1.ChartAreas[lineno].AxisX.Maximum = xs[1];
            // X軸の単位
            chart1.ChartAreas[lineno].AxisX.Interval = (xs[1]-xs[0])/xdiv;

            // Y軸の目盛最小値
            chart1.ChartAreas[lineno].AxisY.Minimum = ys[0];
            // Y軸の目盛最大値
            chart1.ChartAreas[lineno].AxisY.Maximum = ys[1];
            // Y軸の単位
            chart1.ChartAreas[lineno].AxisY.Interval = (ys[1]-ys[0])/ydiv;

            // Always returns 0.
            return 0;



        }
    }
}
