// SQL Server stand-in. SQL Server cannot be had on these machines, so this plain program takes its
// place: it speaks just enough TDS for System.Data.SqlClient (pre-login, login, SQL batches, RPC
// requests such as sp_executesql, attention), records every batch and every parameterised command,
// and answers each with an empty result set of one nvarchar column. It executes nothing: no table,
// no data, no result is ever made.
//
//   mono SqlServerStandIn.exe PORT LOGFILE     listens on 127.0.0.1:PORT, appends each request to LOGFILE
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    /// <summary>
    /// One request the client sent: the SQL text of a batch or of an RPC statement, and the RPC's
    /// parameters by name (values as text, null for NULL).
    /// </summary>
    public class RecordedRequest
    {
        public string Sql { get; set; }
        public Dictionary<string, string> Parameters { get; } = new Dictionary<string, string>();

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(Sql);
            foreach (KeyValuePair<string, string> p in Parameters)
                sb.Append("\n    " + p.Key + " = " + (p.Value ?? "NULL"));
            return sb.ToString();
        }
    }

    public class StandInServer : IDisposable
    {
        // SQL_Latin1_General_CP1_CI_AS
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly TcpListener listener;
        private readonly List<RecordedRequest> requests = new List<RecordedRequest>();

        public int Port { get; }

        /// <summary>Raised on the connection's thread for every request recorded.</summary>
        public event Action<RecordedRequest> Recorded;

        /// <summary>Listens on 127.0.0.1 at the port; 0 takes a free one.</summary>
        public StandInServer(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public List<RecordedRequest> Requests
        {
            get { lock (requests) return new List<RecordedRequest>(requests); }
        }

        public void Dispose()
        {
            listener.Stop();
        }

        public static void Main(string[] args)
        {
            StandInServer server = new StandInServer(int.Parse(args[0]));
            string log = args[1];
            server.Recorded += r => { lock (log) File.AppendAllText(log, r + "\n\n"); };
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + server.Port);
            Thread.Sleep(Timeout.Infinite);
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        switch (type)
                        {
                            case 0x12: Send(stream, PreLoginResponse()); break;
                            // Any login is accepted, and no user name or password is checked,
                            // unlike SQL Server, which refuses a login it cannot authenticate.
                            case 0x10: Send(stream, LoginResponse(message)); break;
                            case 0x01: Record(Batch(message)); Send(stream, EmptyResult(false)); break;
                            case 0x03: Record(Rpc(message)); Send(stream, EmptyResult(true)); break;
                            case 0x06: Send(stream, Done(0xFD, 0x0020, 0)); break;
                            default: return;
                        }
                    }
                }
                catch (IOException) { }
            }
        }

        private void Record(RecordedRequest request)
        {
            lock (requests) requests.Add(request);
            Recorded?.Invoke(request);
        }

        /// <summary>Joins the packets of one message; null when the client has gone.</summary>
        private static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            while (true)
            {
                if (!ReadExactly(stream, header, 8))
                    return null;
                type = header[0];
                byte[] payload = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadExactly(stream, payload, payload.Length))
                    return null;
                message.Write(payload, 0, payload.Length);
                if ((header[1] & 0x01) != 0)
                    return message.ToArray();
            }
        }

        private static bool ReadExactly(Stream stream, byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                    return false;
                read += n;
            }
            return true;
        }

        private static void Send(Stream stream, byte[] payload)
        {
            const int size = 4096;
            byte id = 1;
            for (int offset = 0; offset < payload.Length || offset == 0; offset += size - 8, id++)
            {
                int length = Math.Min(size - 8, payload.Length - offset);
                bool last = offset + length >= payload.Length;
                byte[] packet = new byte[length + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((length + 8) >> 8);
                packet[3] = (byte)(length + 8);
                packet[6] = id;
                Array.Copy(payload, offset, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
                if (last)
                    break;
            }
        }

        private static byte[] PreLoginResponse()
        {
            // VERSION, ENCRYPTION (NOT_SUP), INSTOPT, MARS; then the terminator and their data
            byte[][] options =
            {
                new byte[] { 0x0E, 0x00, 0x00, 0x00, 0x00, 0x00 },
                new byte[] { 0x02 },
                new byte[] { 0x00 },
                new byte[] { 0x00 },
            };
            MemoryStream ms = new MemoryStream();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                ms.WriteByte((byte)i);
                ms.WriteByte((byte)(offset >> 8));
                ms.WriteByte((byte)offset);
                ms.WriteByte(0);
                ms.WriteByte((byte)options[i].Length);
                offset += options[i].Length;
            }
            ms.WriteByte(0xFF);
            foreach (byte[] data in options)
                ms.Write(data, 0, data.Length);
            return ms.ToArray();
        }

        private static byte[] LoginResponse(byte[] login)
        {
            // LOGIN7 keeps the database name's offset and length (in characters) at bytes 68 and 70
            string database = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 68), BitConverter.ToUInt16(login, 70) * 2);
            MemoryStream ms = new MemoryStream();

            byte[] change = Concat(new byte[] { 0x01 }, BVarChar(database), BVarChar(""));
            ms.WriteByte(0xE3);
            Write(ms, BitConverter.GetBytes((ushort)change.Length));
            Write(ms, change);

            change = Concat(new byte[] { 0x07, (byte)Collation.Length }, Collation, new byte[] { 0x00 });
            ms.WriteByte(0xE3);
            Write(ms, BitConverter.GetBytes((ushort)change.Length));
            Write(ms, change);

            byte[] ack = Concat(new byte[] { 0x01, 0x74, 0x00, 0x00, 0x04 }, BVarChar("SQL Server stand-in"), new byte[] { 0x0B, 0x00, 0x00, 0x00 });
            ms.WriteByte(0xAD);
            Write(ms, BitConverter.GetBytes((ushort)ack.Length));
            Write(ms, ack);

            Write(ms, Done(0xFD, 0x0000, 0));
            return ms.ToArray();
        }

        /// <summary>
        /// One nvarchar column and no rows; an RPC also gets its return status and DONEPROC.
        /// </summary>
        private static byte[] EmptyResult(bool rpc)
        {
            MemoryStream ms = new MemoryStream();
            Write(ms, new byte[] { 0x81, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x01, 0x00, 0xE7, 0xA0, 0x0F });
            Write(ms, Collation);
            Write(ms, BVarChar("Result"));
            // Every DONE token here carries a row count of zero, so each statement reports no rows
            // affected, even an insert that SQL Server would report as one row.
            if (rpc)
            {
                Write(ms, Done(0xFF, 0x0011, 0xC1));
                Write(ms, new byte[] { 0x79, 0x00, 0x00, 0x00, 0x00 });
                Write(ms, Done(0xFE, 0x0000, 0xE0));
            }
            else
                Write(ms, Done(0xFD, 0x0010, 0xC1));
            return ms.ToArray();
        }

        private static byte[] Done(byte token, ushort status, ushort command)
        {
            byte[] done = new byte[13];
            done[0] = token;
            Array.Copy(BitConverter.GetBytes(status), 0, done, 1, 2);
            Array.Copy(BitConverter.GetBytes(command), 0, done, 3, 2);
            return done;
        }

        private static RecordedRequest Batch(byte[] message)
        {
            int start = BitConverter.ToInt32(message, 0);
            return new RecordedRequest { Sql = Encoding.Unicode.GetString(message, start, message.Length - start) };
        }

        /// <summary>
        /// An RPC request: the procedure (sp_executesql is sent by number), then each parameter
        /// with its name, status, type and value. The statement stands in the first parameter.
        /// </summary>
        private static RecordedRequest Rpc(byte[] message)
        {
            RecordedRequest request = new RecordedRequest();
            int pos = BitConverter.ToInt32(message, 0);
            int nameLength = BitConverter.ToUInt16(message, pos);
            pos += 2;
            string procedure = nameLength == 0xFFFF ? "proc " + BitConverter.ToUInt16(message, pos) : Encoding.Unicode.GetString(message, pos, nameLength * 2);
            pos += nameLength == 0xFFFF ? 2 : nameLength * 2;
            pos += 2;
            bool first = true;
            while (pos < message.Length)
            {
                string name = Encoding.Unicode.GetString(message, pos + 1, message[pos] * 2);
                pos += 1 + message[pos] * 2 + 1;
                string value = ReadValue(message, ref pos);
                if (first && procedure == "proc 10")
                    request.Sql = value;
                else
                    request.Parameters[name.Length > 0 ? name : "@params"] = value;
                first = false;
            }
            if (request.Sql == null)
                request.Sql = procedure;
            return request;
        }

        private static string ReadValue(byte[] m, ref int pos)
        {
            byte type = m[pos++];
            switch (type)
            {
                case 0x26: // INTN
                    pos++;
                    int length = m[pos++];
                    pos += length;
                    switch (length)
                    {
                        case 0: return null;
                        case 1: return m[pos - 1].ToString();
                        case 2: return BitConverter.ToInt16(m, pos - 2).ToString();
                        case 4: return BitConverter.ToInt32(m, pos - 4).ToString();
                        default: return BitConverter.ToInt64(m, pos - 8).ToString();
                    }
                case 0x38: // INT4
                    pos += 4;
                    return BitConverter.ToInt32(m, pos - 4).ToString();
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                case 0xA7: // VARCHAR
                case 0xAF: // CHAR
                    Encoding encoding = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.GetEncoding(1252);
                    int max = BitConverter.ToUInt16(m, pos);
                    pos += 2 + 5;
                    byte[] data = max == 0xFFFF ? ReadPlp(m, ref pos) : ReadShort(m, ref pos);
                    return data == null ? null : encoding.GetString(data);
                case 0x63: // NTEXT
                    pos += 4 + 5;
                    int textLength = BitConverter.ToInt32(m, pos);
                    pos += 4;
                    if (textLength < 0)
                        return null;
                    pos += textLength;
                    return Encoding.Unicode.GetString(m, pos - textLength, textLength);
                default:
                    // Any other parameter type, such as datetime, decimal or bit, throws here.
                    // Serve catches the IOException and closes the connection, so the client loses
                    // it mid-command, while SQL Server accepts those types.
                    throw new IOException("parameter type 0x" + type.ToString("X2") + " is not known to the stand-in");
            }
        }

        private static byte[] ReadShort(byte[] m, ref int pos)
        {
            int length = BitConverter.ToUInt16(m, pos);
            pos += 2;
            if (length == 0xFFFF)
                return null;
            byte[] data = new byte[length];
            Array.Copy(m, pos, data, 0, length);
            pos += length;
            return data;
        }

        /// <summary>A (max) value: its total length, then chunks up to one of length 0.</summary>
        private static byte[] ReadPlp(byte[] m, ref int pos)
        {
            ulong total = BitConverter.ToUInt64(m, pos);
            pos += 8;
            if (total == ulong.MaxValue)
                return null;
            MemoryStream data = new MemoryStream();
            while (true)
            {
                int chunk = BitConverter.ToInt32(m, pos);
                pos += 4;
                if (chunk == 0)
                    return data.ToArray();
                data.Write(m, pos, chunk);
                pos += chunk;
            }
        }

        private static byte[] BVarChar(string text)
        {
            return Concat(new byte[] { (byte)text.Length }, Encoding.Unicode.GetBytes(text));
        }

        private static byte[] Concat(params byte[][] parts)
        {
            MemoryStream ms = new MemoryStream();
            foreach (byte[] part in parts)
                Write(ms, part);
            return ms.ToArray();
        }

        private static void Write(Stream stream, byte[] data)
        {
            stream.Write(data, 0, data.Length);
        }
    }
}
