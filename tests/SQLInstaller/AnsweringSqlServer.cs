// Test helper: a listener on 127.0.0.1 that answers one SQL Server sign-in (TDS pre-login and
// login, accepting any SQL login), so that a connection to it opens. It stands for an instance
// that is already installed; it runs no queries, but answers the client's batches in turn,
// whatever their text, with the tables it is given (bigint, int and nvarchar columns).
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace FENROVAN.WinLABS.Tests.SQLInstaller
{
    internal sealed class AnsweringSqlServer : IDisposable
    {
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);

        public AnsweringSqlServer(params DataTable[] answers)
        {
            _listener.Start();
            Task.Run(() => Serve(answers));
        }

        /// <summary>
        /// "127.0.0.1,port", a server name that SqlClient connects to without an instance lookup.
        /// </summary>
        public string ServerName
        {
            get { return "127.0.0.1," + ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        public void Dispose()
        {
            _listener.Stop();
        }

        private void Serve(DataTable[] answers)
        {
            try
            {
                using (var client = _listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    // Pre-login: version 11.0, encryption not supported.
                    ReadPacket(stream);
                    WritePacket(stream, new byte[] { 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 11, 0, 0, 0, 0, 0, 2 });

                    // Login: LOGINACK (TDS 7.4) then DONE.
                    ReadPacket(stream);
                    var program = Encoding.Unicode.GetBytes("stand-in");
                    var ack = new MemoryStream();
                    ack.WriteByte(1);
                    ack.Write(new byte[] { 0x74, 0, 0, 4 }, 0, 4);
                    ack.WriteByte((byte)(program.Length / 2));
                    ack.Write(program, 0, program.Length);
                    ack.Write(new byte[] { 11, 0, 0, 0 }, 0, 4);
                    var tokens = new MemoryStream();
                    tokens.WriteByte(0xAD);
                    tokens.Write(BitConverter.GetBytes((ushort)ack.Length), 0, 2);
                    ack.WriteTo(tokens);
                    tokens.WriteByte(0xFD);
                    tokens.Write(new byte[12], 0, 12);
                    WritePacket(stream, tokens.ToArray());

                    foreach (var answer in answers)
                    {
                        ReadPacket(stream);
                        WritePacket(stream, ResultSet(answer));
                    }
                    while (ReadPacket(stream))
                    {
                    }
                }
            }
            catch (Exception)
            {
                // The listener was stopped or the client went away.
            }
        }

        /// <summary>
        /// COLMETADATA, one ROW each, then DONE with its row count.
        /// </summary>
        private static byte[] ResultSet(DataTable rows)
        {
            var result = new MemoryStream();
            var w = new BinaryWriter(result);
            w.Write((byte)0x81);
            w.Write((ushort)rows.Columns.Count);
            foreach (DataColumn column in rows.Columns)
            {
                w.Write(0u);
                if (column.DataType == typeof(string))
                {
                    w.Write((ushort)1);
                    w.Write(new byte[] { 0xE7, 0x90, 1, 9, 4, 0xD0, 0, 0x34 });
                }
                else
                {
                    w.Write((ushort)0);
                    w.Write((byte)(column.DataType == typeof(long) ? 0x7F : 0x38));
                }
                w.Write((byte)column.ColumnName.Length);
                w.Write(Encoding.Unicode.GetBytes(column.ColumnName));
            }
            foreach (DataRow row in rows.Rows)
            {
                w.Write((byte)0xD1);
                foreach (DataColumn column in rows.Columns)
                {
                    if (column.DataType == typeof(string))
                    {
                        var text = Encoding.Unicode.GetBytes((string)row[column]);
                        w.Write((ushort)text.Length);
                        w.Write(text);
                    }
                    else if (column.DataType == typeof(long))
                    {
                        w.Write((long)row[column]);
                    }
                    else
                    {
                        w.Write((int)row[column]);
                    }
                }
            }
            w.Write((byte)0xFD);
            w.Write((ushort)0x10);
            w.Write((ushort)0xC1);
            w.Write((long)rows.Rows.Count);
            return result.ToArray();
        }

        /// <summary>
        /// Reads the packets of one message, up to the one marked as its end.
        /// </summary>
        private static bool ReadPacket(Stream stream)
        {
            var header = new byte[8];
            do
            {
                if (!ReadFully(stream, header) || !ReadFully(stream, new byte[((header[2] << 8) | header[3]) - 8]))
                {
                    return false;
                }
            }
            while ((header[1] & 1) == 0);
            return true;
        }

        private static bool ReadFully(Stream stream, byte[] buffer)
        {
            var read = 0;
            while (read < buffer.Length)
            {
                var n = stream.Read(buffer, read, buffer.Length - read);
                if (n == 0)
                {
                    return false;
                }
                read += n;
            }
            return true;
        }

        private static void WritePacket(Stream stream, byte[] payload)
        {
            var length = payload.Length + 8;
            var packet = new byte[length];
            packet[0] = 4;
            packet[1] = 1;
            packet[2] = (byte)(length >> 8);
            packet[3] = (byte)length;
            packet[6] = 1;
            Buffer.BlockCopy(payload, 0, packet, 8, payload.Length);
            stream.Write(packet, 0, length);
        }
    }
}
