using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SG42_Batch_Setup;
using Xunit;

public class BatchSetupTests
{
    /// <summary>
    /// The first nine command cells expected after start and after DefaultSetup. The null is the
    /// empty row that ends the list, the row where SaveSetup stops.
    /// </summary>
    static readonly string[] BuiltIn = { "*IDN?", "C1:BSWV WVTP,SINE", "C1:BSWV FRQ,1000", "C1:BSWV AMP,3", "C1:BSWV OFST,0", "C1:BSWV PHSE,90", "C1:BSWV?", "C1:OUTP ON", null };

    [Fact]
    public void StartRestoresTheBackupAndFillsTheBuiltInList()
    {
        // The second and third backup lines select TCP/IP and GPIB. Here TCP/IP is on, so the
        // resource is built from the IP line, while the serial and send-string lines are restored
        // as they stand.
        using (Form1 form = Ui.Open<Form1>("False\nTrue\nFalse\nSN1\n127.0.0.1\nC1:BSWV?\nTrue\n"))
        {
            Assert.True(form.Get<RadioButton>("IF_TcpIp").Checked);
            Assert.Equal("SN1", form.Get<TextBox>("SerialNo").Text);
            Assert.Equal("C1:BSWV?", form.Get<TextBox>("SendString").Text);
            Assert.Equal("TCPIP0::127.0.0.1::Instr", form.Get<TextBox>("VisaResource").Text);
            Assert.Equal(100, form.Get<DataGridView>("CommandList").RowCount);
            Assert.Equal(BuiltIn, form.Column(1).Take(9));
            // Column 0 numbers the rows from 1, so row index 98 shows 99.
            Assert.Equal("99", form.Column(0)[98]);
        }
        // With no backup the form falls back to USB with serial SDG2XCAD4R3674 and shows only the
        // serial-number box.
        using (Form1 form = Ui.Open<Form1>())
        {
            Assert.Equal("USB0::0xF4EC::0x1102::SDG2XCAD4R3674::Instr", form.Get<TextBox>("VisaResource").Text);
            Assert.True(form.Get<GroupBox>("SerialNoBox").Visible);
            Assert.False(form.Get<GroupBox>("IPAddressBox").Visible);
        }
    }

    [Fact]
    public void CloseWritesTheBackupThatTheNextStartReads()
    {
        Form1 form = Ui.Open<Form1>();
        form.Get<RadioButton>("IF_TcpIp").Checked = true;
        form.Get<TextBox>("IPAddress").Text = "127.0.0.2";
        form.Get<TextBox>("SendString").Text = "C1:OUTP?";
        // Close writes Param_Backup.txt into the folder Ui.Open made current. Checking TCP/IP puts
        // True on the second line.
        form.Close();
        Assert.Equal(new[] { "False", "True", "False", "SDG2XCAD4R3674", "127.0.0.2", "C1:OUTP?", "True" }, File.ReadAllLines("Param_Backup.txt"));
        // Made with new rather than Ui.Open, which would switch to a new empty folder, so this
        // form reads the backup just written.
        form = new Form1();
        form.Show();
        Assert.Equal("TCPIP0::127.0.0.2::Instr", form.Get<TextBox>("VisaResource").Text);
        Assert.Equal("C1:OUTP?", form.Get<TextBox>("SendString").Text);
        form.Dispose();
    }

    [Fact]
    public void InterfaceChoiceRebuildsTheResourceAndShowsOneAddressBox()
    {
        using (Form1 form = Ui.Open<Form1>())
        {
            TextBox resource = form.Get<TextBox>("VisaResource");
            form.Get<TextBox>("SerialNo").Text = "SN9";
            // Every edit of the serial or IP box, and every change of interface, rebuilds the
            // resource text at once.
            Assert.Equal("USB0::0xF4EC::0x1102::SN9::Instr", resource.Text);
            form.Get<RadioButton>("IF_TcpIp").Checked = true;
            Assert.Equal("TCPIP0::172.20.46.1::Instr", resource.Text);
            form.Get<TextBox>("IPAddress").Text = "127.0.0.1";
            Assert.Equal("TCPIP0::127.0.0.1::Instr", resource.Text);
            Assert.True(form.Get<GroupBox>("IPAddressBox").Visible);
            Assert.False(form.Get<GroupBox>("SerialNoBox").Visible);
            form.Get<RadioButton>("IF_Usb").Checked = true;
            Assert.Equal("USB0::0xF4EC::0x1102::SN9::Instr", resource.Text);
            Assert.True(form.Get<GroupBox>("SerialNoBox").Visible);
            Assert.False(form.Get<GroupBox>("IPAddressBox").Visible);
        }
        // The GPIB line is True and the send-string line is empty. The resource uses GPIB address
        // 2, and only the GPIB box shows.
        using (Form1 form = Ui.Open<Form1>("False\nFalse\nTrue\nSN1\n127.0.0.1\n\nTrue\n"))
        {
            Assert.Equal("GPIB0::2::Instr", form.Get<TextBox>("VisaResource").Text);
            Assert.True(form.Get<GroupBox>("GPIBAddressBox").Visible);
            Assert.False(form.Get<GroupBox>("SerialNoBox").Visible);
        }
    }

    [Fact]
    public void DefaultSetupPutsTheBuiltInListBack()
    {
        using (Form1 form = Ui.Open<Form1>())
        {
            DataGridView grid = form.Get<DataGridView>("CommandList");
            grid[1, 0].Value = "X";
            grid[1, 8].Value = "Y";
            grid[2, 0].Value = "reply";
            // Undoes the edits in rows 0 and 8 and also empties the reply in row 0.
            form.Press("DefaultSetup");
            Assert.Equal(BuiltIn, form.Column(1).Take(9));
            Assert.Null(grid[2, 0].Value);
        }
    }

    [Fact]
    public void ClearListClearsCommandsAndRepliesAfterYesOnly()
    {
        using (Form1 form = Ui.Open<Form1>())
        {
            form.Get<DataGridView>("CommandList")[2, 0].Value = "reply";
            // The confirmation is answered No first, which must leave commands and replies as they
            // were.
            form.Press("ClearList", Ui.No);
            Assert.Equal("*IDN?", form.Column(1)[0]);
            Assert.Equal("reply", form.Column(2)[0]);
            form.Press("ClearList", Ui.Yes);
            Assert.All(form.Column(1), s => Assert.Null(s));
            Assert.All(form.Column(2), s => Assert.Null(s));
            // Row numbers survive the clear.
            Assert.Equal("1", form.Column(0)[0]);
        }
    }

    [Fact]
    public void SaveSetupWritesTheCommandsUpToTheFirstEmptyRow()
    {
        using (Form1 form = Ui.Open<Form1>())
        {
            // Row 8 stays empty, so the text in row 10 lies past the end of the list and must not
            // be saved.
            form.Get<DataGridView>("CommandList")[1, 10].Value = "AFTER GAP";
            string path = Path.GetFullPath("list.txt");
            // The file dialog gets the path, then the message box that follows gets OK.
            form.Press("SaveSetup", Ui.Pick(path), Ui.Ok);
            Assert.Equal(BuiltIn.Take(8), File.ReadAllLines(path));
        }
    }

    [Fact]
    public void RecallSetupReplacesTheCommandsWithUpTo100Lines()
    {
        using (Form1 form = Ui.Open<Form1>())
        {
            string path = Path.GetFullPath("recall.txt");
            File.WriteAllLines(path, new[] { "A", "B" });
            // A two-line file fills rows 0 and 1 and empties every row after them.
            form.Press("RecallSetup", Ui.Pick(path), Ui.Ok);
            Assert.Equal(new[] { "A", "B", null }, form.Column(1).Take(3));
            Assert.All(form.Column(1).Skip(2), s => Assert.Null(s));
            // Of 120 lines only the first 100 fit the grid's 100 rows, so L100 and later never
            // appear.
            string[] many = new string[120];
            for (int i = 0; i < many.Length; i++) many[i] = "L" + i;
            File.WriteAllLines(path, many);
            form.Press("RecallSetup", Ui.Pick(path), Ui.Ok);
            // Mono keeps no value in the grid's last row, the row for new entries.
            Assert.Equal(many.Take(99), form.Column(1).Take(99));
            Assert.DoesNotContain("L100", form.Column(1));
        }
    }

    [Fact]
    public void SetupSendsTheCommandAndShowsTheReplyOfAQuery()
    {
        using (Form1 form = Ui.Open<Form1>())
        {
            TextBox send = form.Get<TextBox>("SendString"), reply = form.Get<TextBox>("ResponseStr");
            send.Text = "C2:BSWV FRQ,2000";
            // A setting command gets no reply, so the reply box stays empty.
            form.Press("SetuptoSG", Ui.Yes);
            Assert.Equal("", reply.Text);
            send.Text = "C2:BSWV?";
            form.Press("SetuptoSG", Ui.Yes);
            Assert.Equal("FRQ,2000\n", reply.Text);
            form.Get<RadioButton>("IF_TcpIp").Checked = true;
            form.Get<TextBox>("IPAddress").Text = "127.0.0.1";
            send.Text = "*IDN?";
            form.Press("SetuptoSG", Ui.Yes);
            Assert.Equal(SignalGenerator.Program.Identity + "\n", reply.Text);
        }
    }

    [Fact]
    public void WholeSetupsSendsEachRowAndFillsTheReplies()
    {
        using (Form1 form = Ui.Open<Form1>())
        {
            // Row 1 holds a setting, not a query, so its stale reply must be replaced by null.
            form.Get<DataGridView>("CommandList")[2, 1].Value = "old";
            form.Press("Whole_Setups", Ui.Yes);
            string[] replies = form.Column(2);
            Assert.Equal(SignalGenerator.Program.Identity + "\n", replies[0]);
            Assert.Null(replies[1]);
            Assert.Equal("WVTP,SINE,FRQ,1000,AMP,3,OFST,0,PHSE,90\n", replies[6]);
        }
    }

    [Fact]
    public void ArbitraryWaveIsPlottedAndWrittenAfterTheSecondYes()
    {
        using (Form1 form = Ui.Open<Form1>())
        {
            var chart = form.Get<System.Windows.Forms.DataVisualization.Charting.Chart>("chart1");
            form.Get<TextBox>("ArbWaveName").Text = "SinWave";
            // Two confirmations, both Yes. The identity query's reply lands in ResponseStr, and
            // the wave is written.
            form.Press("ArbWOut", Ui.Yes, Ui.Yes);
            Assert.Equal(SignalGenerator.Program.Identity + "\n", form.Get<TextBox>("ResponseStr").Text);
            Assert.Equal(360, chart.Series[0].Points.Count);
            short[] wave = Ui.Wave("SinWave");
            Assert.Equal(360, wave.Length);
            // A 360-sample sine peaks at index 90 and bottoms at index 270, at plus and minus
            // 32766.
            Assert.Equal(32766, wave[90]);
            Assert.Equal(-32766, wave[270]);

            form.Get<ComboBox>("Wavetypecombo").Text = "直線";
            form.Get<TextBox>("ArbWaveName").Text = "Ramp";
            form.Press("ArbWOut", Ui.Yes, Ui.Yes);
            // The ramp starts at -32767 and rises by 656 per sample over its 100 samples.
            Assert.Equal(new short[] { -32767, -32111 }, Ui.Wave("Ramp").Take(2));
            Assert.Equal(100, Ui.Wave("Ramp").Length);

            form.Get<TextBox>("ArbWaveName").Text = "Refused";
            form.Press("ArbWOut", Ui.Yes, Ui.No);
            Assert.Equal("Line", chart.Series[0].LegendText);
            // The stand-in serves one connection after another, so this reply comes only after
            // the refused session was closed.
            form.Get<TextBox>("SendString").Text = "*IDN?";
            form.Press("SetuptoSG", Ui.Yes);
            Assert.False(SignalGenerator.Program.Waves.ContainsKey("Refused"));
        }
    }

    [Fact]
    public void AMalformedResourceFailsAtOpen()
    {
        using (Form1 form = Ui.Open<Form1>())
        {
            form.Get<TextBox>("SerialNo").Text = "";
            Assert.Throws<ArgumentException>(() => form.Press("SetuptoSG", Ui.Yes));
        }
    }
}
