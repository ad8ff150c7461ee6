// Stand-in for the VISA libraries, which no machine here has: the VISA.NET API
// (NationalInstruments.Visa, Ivi.Visa) and the VISA COM API (Ivi.Visa.Interop), with only the
// members that the two programs call, both on one session class. There is no USB or GPIB bus
// and no instrument here, so every session is a TCP connection on port 5025: a TCPIP resource
// to its host, a USB or GPIB resource to the signal-generator stand-in on 127.0.0.1. Each
// message travels as a 4-byte big-endian length and then its bytes, so that it keeps its end
// as a VXI-11 or USBTMC message does, and replies come back framed the same way.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace Ivi.Visa
{
    public enum AccessModes { None = 0 }
}

namespace Ivi.Visa.Interop
{
    public enum AccessMode { NO_LOCK = 0 }

    public interface IMessage
    {
        void WriteString(string data);
        string ReadString(int count);
        void Close();
    }

    public class ResourceManager
    {
        public object Open(string ResourceName, AccessMode mode, int openTimeout, string OptionString)
        {
            return new NationalInstruments.Visa.MessageBasedSession(ResourceName);
        }
    }
}

namespace NationalInstruments.Visa
{
    public class ResourceManager : IDisposable
    {
        public object Open(string resourceName, Ivi.Visa.AccessModes accessModes, int openTimeout)
        {
            return new MessageBasedSession(resourceName);
        }

        // Each session holds its own connection, so there is nothing here to release.
        public void Dispose() { }
    }

    public class MessageBasedSession : IDisposable, Ivi.Visa.Interop.IMessage
    {
        const int Port = 5025;
        static readonly Regex Usb = new Regex(@"^USB\d*::(0x[0-9A-F]+|\d+)::(0x[0-9A-F]+|\d+)::[^:]+(::\d+)?::INSTR$", RegexOptions.IgnoreCase);
        static readonly Regex Tcpip = new Regex(@"^TCPIP\d*::([^:]+)(::[^:]+)?::INSTR$", RegexOptions.IgnoreCase);
        static readonly Regex Gpib = new Regex(@"^GPIB\d*::\d+(::\d+)?::INSTR$", RegexOptions.IgnoreCase);

        readonly TcpClient client;
        readonly NetworkStream stream;
        byte[] reply = new byte[0];
        int replyAt;

        public MessageBasedSession(string resourceName)
        {
            string host;
            Match tcpip = Tcpip.Match(resourceName);
            if (tcpip.Success) host = tcpip.Groups[1].Value;
            else if (Usb.IsMatch(resourceName) || Gpib.IsMatch(resourceName)) host = "127.0.0.1";
            else throw new ArgumentException("Invalid resource name: " + resourceName, "resourceName");
            client = new TcpClient(host, Port);
            stream = client.GetStream();
            RawIO = new RawIO(this);
        }

        public RawIO RawIO { get; private set; }
        public int TimeoutMilliseconds { get; set; } = 2000;
        public bool TerminationCharacterEnabled { get; set; }
        public byte TerminationCharacter { get; set; } = 0x0A;

        internal void Write(byte[] message)
        {
            byte[] frame = new byte[4 + message.Length];
            for (int i = 0; i < 4; i++) frame[i] = (byte)(message.Length >> (24 - 8 * i));
            message.CopyTo(frame, 4);
            stream.Write(frame, 0, frame.Length);
        }

        // Reads up to count bytes of the current reply, waiting for the next reply when none is
        // left; a read ends at the reply's end, and after the termination character when enabled.
        internal string Read(int count)
        {
            if (replyAt == reply.Length)
            {
                client.ReceiveTimeout = TimeoutMilliseconds;
                byte[] head = ReadExactly(4);
                reply = ReadExactly(head[0] << 24 | head[1] << 16 | head[2] << 8 | head[3]);
                replyAt = 0;
            }
            int start = replyAt;
            while (replyAt < reply.Length && replyAt - start < count)
                if (reply[replyAt++] == TerminationCharacter && TerminationCharacterEnabled) break;
            return Encoding.ASCII.GetString(reply, start, replyAt - start);
        }

        byte[] ReadExactly(int count)
        {
            byte[] data = new byte[count];
            for (int got = 0, n; got < count; got += n)
            {
                try { n = stream.Read(data, got, count - got); }
                catch (IOException e) when (e.InnerException is SocketException s && (s.SocketErrorCode == SocketError.TimedOut || s.SocketErrorCode == SocketError.WouldBlock))
                {
                    throw new TimeoutException("Timeout expired before operation completed.", e);
                }
                if (n == 0) throw new IOException("The instrument closed the connection.");
            }
            return data;
        }

        public void WriteString(string data) { RawIO.Write(data); }
        public string ReadString(int count) { return Read(count); }
        public void Close() { Dispose(); }
        public void Dispose() { client.Close(); }
    }

    public class RawIO
    {
        readonly MessageBasedSession session;
        internal RawIO(MessageBasedSession session) { this.session = session; }

        public void Write(string buffer) { session.Write(Encoding.ASCII.GetBytes(buffer)); }
        public void Write(byte[] buffer) { session.Write(buffer); }
        public string ReadString(int count) { return session.Read(count); }
    }
}
