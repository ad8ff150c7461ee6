using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class WholeSetupsTests
{
    [Fact]
    public void StartFillsTheIndexesAndTheSampleList()
    {
        using (Form1 form = Ui.Open<Form1>())
        {
            Assert.Equal(100, form.Get<DataGridView>("CommandList").RowCount);
            Assert.Equal(new[] { "0", "1" }, form.Column(0).Take(2));
            Assert.Equal(new[] { "*IDN?", ":SOUR1:FUNC SIN;:SOUR1:FUNC?" }, form.Column(1).Take(2));
            Assert.Equal(":OUTP1 ON;:OUTP1?", form.Column(1)[6]);
            Assert.Null(form.Column(1)[7]);
        }
    }

    [Fact]
    public void ClearListClearsCommandsAndRepliesAfterYesOnly()
    {
        using (Form1 form = Ui.Open<Form1>())
        {
            form.Press("ClearList", Ui.No);
            Assert.Equal("*IDN?", form.Column(1)[0]);
            form.Press("ClearList", Ui.Yes);
            Assert.All(form.Column(1).Concat(form.Column(2)), s => Assert.Null(s));
            // Row numbers survive the clear and still start at 0.
            Assert.Equal("0", form.Column(0)[0]);
        }
    }

    [Fact]
    public void SetupSendsTheCommandAndShowsTheReply()
    {
        using (Form1 form = Ui.Open<Form1>())
        {
            // Left unedited, the send string from start gets the identity reply.
            form.Press("SetuptoSG", Ui.Yes);
            Assert.Equal(SignalGenerator.Program.Identity + "\n", form.Get<TextBox>("ResponseStr").Text);
            form.Get<RadioButton>("IF_TcpIp").Checked = true;
            form.Get<TextBox>("IPAddress").Text = "127.0.0.1";
            form.Get<TextBox>("SendString").Text = "SOUR2:FREQ 7;SOUR2:FREQ?;:sour2:freq?";
            form.Press("SetuptoSG", Ui.Yes);
            Assert.Equal("7;7\n", form.Get<TextBox>("ResponseStr").Text);
        }
    }

    [Fact]
    public void WholeSetupsSendsEachRowAndFillsTheReplies()
    {
        using (Form1 form = Ui.Open<Form1>())
        {
            form.Get<DataGridView>("CommandList")[2, 7].Value = "kept";
            form.Press("Whole_Setups", Ui.Yes);
            Assert.Equal(new[] { SignalGenerator.Program.Identity, "SIN", "500", "2.5", "1", "90", "ON" }.Select(r => r + "\n"), form.Column(2).Take(7));
            // Row 7 has no command, and its old reply stays as it was.
            Assert.Equal("kept", form.Column(2)[7]);
        }
    }
}
