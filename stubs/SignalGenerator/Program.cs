// Stand-in for the bench signal generator, a device that is not here. It listens on
// 127.0.0.1 port 5025 and serves one connection after another, with messages framed as the
// VISA stand-in in stubs/Visa frames them. It keeps one instrument state while it runs: each
// "HEADER args" command stores its args (NAME,VALUE pairs merge into the header's pairs),
// "HEADER?" answers them, and a C1:WVDT message keeps a waveform under its name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SignalGenerator
{
    public static class Program
    {
        public const string Identity = "STAND-IN,SIGNAL GENERATOR,0,1.0";
        static readonly Encoding Bytes = Encoding.GetEncoding("ISO-8859-1");
        static readonly Dictionary<string, string> settings = new Dictionary<string, string>();
        public static readonly Dictionary<string, short[]> Waves = new Dictionary<string, short[]>();

        public static void Main()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 5025);
            listener.Start();
            Console.WriteLine("Signal-generator stand-in listening on 127.0.0.1:5025");
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    Console.WriteLine("-- connected");
                    try { Serve(client.GetStream()); }
                    catch (IOException e) { Console.WriteLine("-- " + e.Message); }
                    Console.WriteLine("-- closed");
                }
            }
        }

        static void Serve(Stream stream)
        {
            byte[] head;
            while ((head = ReadExactly(stream, 4)) != null)
            {
                byte[] message = ReadExactly(stream, head[0] << 24 | head[1] << 16 | head[2] << 8 | head[3]);
                if (message == null) return;
                string reply = Handle(message);
                if (reply == null) continue;
                byte[] data = Bytes.GetBytes(reply + "\n");
                stream.Write(new[] { (byte)(data.Length >> 24), (byte)(data.Length >> 16), (byte)(data.Length >> 8), (byte)data.Length }, 0, 4);
                stream.Write(data, 0, data.Length);
            }
        }

        // Returns the answers to the message's queries joined by ';', or null when it has none.
        static string Handle(byte[] message)
        {
            string text = Bytes.GetString(message);
            const string wave = ",WAVEDATA,";
            int dataAt = text.IndexOf(wave);
            if (text.TrimStart(':').StartsWith("C1:WVDT WVNM,", StringComparison.OrdinalIgnoreCase) && dataAt >= 0)
            {
                string name = text.Substring(text.IndexOf(',') + 1, dataAt - text.IndexOf(',') - 1);
                dataAt += wave.Length;
                short[] samples = new short[(message.Length - dataAt) / 2];
                for (int i = 0; i < samples.Length; i++)
                    samples[i] = (short)(message[dataAt + 2 * i] | message[dataAt + 2 * i + 1] << 8);
                lock (Waves) Waves[name] = samples;
                Console.WriteLine("<- " + text.Substring(0, dataAt) + "<" + (message.Length - dataAt) + " bytes>");
                Console.WriteLine("   wave " + name + ": " + samples.Length + " samples: " + string.Join(" ", samples.Take(8)) + " ...");
                return null;
            }
            Console.WriteLine("<- " + text);
            List<string> answers = new List<string>();
            foreach (string command in text.Split(';').Select(c => c.Trim()).Where(c => c.Length > 0))
            {
                int space = command.IndexOfAny(new[] { ' ', '\t' });
                string header = (space < 0 ? command : command.Substring(0, space)).TrimStart(':').ToUpperInvariant();
                string args = space < 0 ? "" : command.Substring(space + 1).Trim();
                if (header == "*IDN?") answers.Add(Identity);
                else if (header.EndsWith("?"))
                {
                    string value;
                    answers.Add(settings.TryGetValue(header.TrimEnd('?'), out value) ? value : "");
                }
                else settings[header] = Merge(settings.TryGetValue(header, out string old) ? old : "", args);
            }
            return answers.Count == 0 ? null : string.Join(";", answers);
        }

        // NAME,VALUE pairs replace the values of the same names and add new names after the
        // others; any other args replace what was stored.
        static string Merge(string stored, string args)
        {
            string[] items = args.Split(',').Select(a => a.Trim()).ToArray();
            string[] old = stored.Split(',');
            if (items.Length < 2 || items.Length % 2 != 0 || old.Length % 2 != 0) return args;
            List<string> merged = old.ToList();
            for (int i = 0; i < items.Length; i += 2)
            {
                int at = 0;
                while (at < merged.Count && !merged[at].Equals(items[i], StringComparison.OrdinalIgnoreCase)) at += 2;
                if (at < merged.Count) merged[at + 1] = items[i + 1];
                else merged.AddRange(new[] { items[i], items[i + 1] });
            }
            return string.Join(",", merged);
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] data = new byte[count];
            for (int got = 0, n; got < count; got += n)
                if ((n = stream.Read(data, got, count - got)) == 0) return null;
            return data;
        }
    }
}
