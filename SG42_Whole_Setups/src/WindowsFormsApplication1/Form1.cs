/*
 * Drives a signal generator over VISA from a form, either by sending one typed command or by
 * running a grid of commands in order. Both send handlers build the resource name from the
 * interface choice, ask for confirmation, open a session and close it in a finally block. The
 * grid's second column holds commands and the third receives replies.
 */
using System;
using System.Windows.Forms;
using Ivi.Visa.Interop;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            this.InitializeComponent();
        }

        void Form1_Load(object sender, EventArgs e)
        {
            /* 空枠作成 */
            CommandList.ColumnCount = 3;
            // Setting three columns adds a reply column to the two designer columns, and column 0
            // numbers the 100 rows.
            CommandList.RowCount = 100;
            for (int i = 0; i < CommandList.RowCount; i++){
                CommandList[0, i].Value = i.ToString();
                CommandList[2, i].Value = null;
            }
            CommandList.Columns[0].Width = 50;
            CommandList.Columns[1].Width = 300;
            CommandList.Columns[2].Width = 200;
            CommandList.Columns[0].HeaderText = "index";
            CommandList.Columns[1].HeaderText = "設定コマンド";
            CommandList.Columns[2].HeaderText = "応答";

            /* サンプル記入 */
            CommandList[1, 0].Value = "*IDN?";
            CommandList[1, 1].Value = ":SOUR1:FUNC SIN;:SOUR1:FUNC?";
            CommandList[1, 2].Value = ":SOUR1:FREQ 500;:SOUR1:FREQ?";
            CommandList[1, 3].Value = ":SOUR1:VOLT 2.5;:SOUR1:VOLT?";
            CommandList[1, 4].Value = ":SOUR1:VOLT:OFFS 1;:SOUR1:VOLT:OFFS?";
            CommandList[1, 5].Value = ":SOUR1:PHAS 90;:SOUR1:PHAS?";
            CommandList[1, 6].Value = ":OUTP1 ON;:OUTP1?";
            // Row 7 stays empty so that Whole_Setups stops after the seven sample commands.
            CommandList[1, 7].Value = null;
        }

        /// <summary>
        /// Builds the VISA resource name: USB with id X gives "USB0::X::Instr", otherwise
        /// "TCPIP0::" plus the address and "::Instr".
        /// </summary>
        private string GetSG42VisaRes(bool ifusb, String UsbId, String IPAddress)
        {
          string str;
          if (ifusb == true)
            str = "USB0::" + UsbId + "::Instr";
          else
            str = "TCPIP0::" + IPAddress + "::Instr";

          return str;
        }

        private void SetuptoSG_Click(object sender, EventArgs e)
        {
          ResourceManager resMgr = new ResourceManager();
          IMessage inst;
          string resourceString = GetSG42VisaRes(IF_Usb.Checked, UsbId.Text, IPAddress.Text);
          if (MessageBox.Show("SG リソース<" + resourceString + ">をオープンします", "確認", MessageBoxButtons.YesNo) == DialogResult.No)
            return;

          // Open runs before the try, so if it throws there is no session to close.
          inst = (IMessage)resMgr.Open(resourceString, AccessMode.NO_LOCK, 0, "");
          try
          {
            inst.WriteString(SendString.Text);
            // A reply is read after every write, even for a command without "?".
            ResponseStr.Text = inst.ReadString(1000);
          }
          finally
          {
            inst.Close();
          }
        }

        private void ClearList_Click(object sender, EventArgs e)
        {
          if (MessageBox.Show("コマンドリストをクリアします｡", "確認", MessageBoxButtons.YesNo) == DialogResult.No)
            return;

          for (int i = 0; i < CommandList.RowCount; i++)
          {
            // j starts at 1, so the index column is kept while commands and replies are cleared.
            for (int j = 1; j < CommandList.ColumnCount; j++)
              CommandList[j, i].Value = null;
          }
        }

        private void Whole_Setups_Click(object sender, EventArgs e)
        {
          ResourceManager resMgr = new ResourceManager();
          IMessage inst;
          string resourceString = GetSG42VisaRes(IF_Usb.Checked, UsbId.Text, IPAddress.Text);
          int i;
          string str;
          if (MessageBox.Show("SG リソース<" + resourceString + ">をオープンします", "確認", MessageBoxButtons.YesNo) == DialogResult.No)
            return;

          inst = (IMessage)resMgr.Open(resourceString, AccessMode.NO_LOCK, 0, "");
          try
          {
            for (i = 0; i < CommandList.RowCount; i++)
            {
              str = (string)CommandList[1, i].Value;
              // The first empty command cell ends the run, so commands below a gap are never sent.
              if (str == null) break;

              inst.WriteString(str);
              // Only commands containing "?" read a reply: ":OUTP1 ON;:OUTP1?" reads one, while
              // ":OUTP1 ON" clears that row's reply cell.
              if (0 <= str.IndexOf("?"))
              {
                CommandList[2, i].Value = inst.ReadString(1000);
              }
              else
                CommandList[2, i].Value = null;
            }
          }
          finally
          {
            // Runs even when a write or read throws midway, so only rows already done hold new
            // replies.
            inst.Close();
          }
        }

        private void CommandList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
