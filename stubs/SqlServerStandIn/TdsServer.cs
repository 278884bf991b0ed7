// A stand-in for SQL Server, for running and testing this project here (SQL Server can't run on
// these machines). It speaks the part of TDS that System.Data.SqlClient sends for this project's
// calls on 127.0.0.1 and hands every batch and statement to SQLite through Microsoft.Data.Sqlite.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class TdsServer : IDisposable
    {
        const int PacketSize = 4096;
        const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10;
        const ushort SelectCommand = 0xC1, ChangeCommand = 0xC3;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly DateTime DayZero = new DateTime(1900, 1, 1);

        readonly SqliteConnection db;
        readonly TcpListener listener;
        readonly ConcurrentDictionary<TcpClient, bool> clients = new ConcurrentDictionary<TcpClient, bool>();

        /// <summary>Opens (or creates) the SQLite file, runs each init file on it and listens on
        /// 127.0.0.1 at port (0 takes a free one; Port tells which).</summary>
        public TdsServer(string dbFile, int port, IEnumerable<string> initFiles)
        {
            db = new SqliteConnection("Data Source=" + dbFile);
            db.Open();
            foreach (string file in initFiles)
            {
                using var cmd = db.CreateCommand();
                cmd.CommandText = File.ReadAllText(file);
                cmd.ExecuteNonQuery();
            }
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            _ = AcceptLoop();
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public void Dispose()
        {
            listener.Stop();
            foreach (TcpClient client in clients.Keys) client.Close();
            lock (db) db.Dispose();
        }

        async Task AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try { client = await listener.AcceptTcpClientAsync(); }
                catch (Exception) { return; }
                clients[client] = true;
                _ = Task.Run(() => Serve(client));
            }
        }

        void Serve(TcpClient client)
        {
            try
            {
                using NetworkStream stream = client.GetStream();
                while (true)
                {
                    (byte type, byte[] message) = ReadMessage(stream);
                    // Any other message type gets an error reply, including an attention (cancel)
                    // request, type 0x06. SQL Server would cancel the running batch instead.
                    byte[] reply = type switch
                    {
                        0x12 => PreloginReply(),
                        0x10 => LoginReply(),
                        0x01 => Run(Encoding.Unicode.GetString(message.AsSpan(HeadersLength(message))), new List<(string, object)>(), false),
                        0x03 => RunRpc(message),
                        _ => ErrorReply("Message type 0x" + type.ToString("X2") + " is not supported.", false),
                    };
                    SendMessage(stream, reply);
                }
            }
            catch (Exception) { } // the client closed the connection, or the server stopped
            finally
            {
                clients.TryRemove(client, out _);
                client.Close();
            }
        }

        // Gathers packets until one carries the end-of-message status bit.
        static (byte, byte[]) ReadMessage(Stream stream)
        {
            var body = new MemoryStream();
            var header = new byte[8];
            do
            {
                stream.ReadExactly(header);
                var data = new byte[(header[2] << 8 | header[3]) - 8];
                stream.ReadExactly(data);
                body.Write(data);
            } while ((header[1] & 0x01) == 0);
            return (header[0], body.ToArray());
        }

        static void SendMessage(Stream stream, byte[] payload)
        {
            byte packetId = 1;
            int offset = 0;
            do
            {
                int length = Math.Min(PacketSize - 8, payload.Length - offset);
                var packet = new byte[length + 8];
                Array.Copy(payload, offset, packet, 8, length);
                offset += length;
                packet[0] = 0x04;
                packet[1] = (byte)(offset == payload.Length ? 0x01 : 0x00); // end of message
                packet[2] = (byte)(packet.Length >> 8);
                packet[3] = (byte)packet.Length;
                packet[6] = packetId++;
                stream.Write(packet);
            } while (offset < payload.Length);
        }

        static int HeadersLength(byte[] message) => BitConverter.ToInt32(message, 0);

        static byte[] PreloginReply()
        {
            // Option table (VERSION at 11, 6 bytes; ENCRYPTION at 17, 1 byte), then the data:
            // encryption 0x02, not supported, so the client does not start TLS.
            return new byte[] { 0x00, 0x00, 0x0B, 0x00, 0x06, 0x01, 0x00, 0x11, 0x00, 0x01, 0xFF,
                                0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00, 0x02 };
        }

        /// <summary>
        /// This stub accepts every login and never reads the user name, password or database in the
        /// login message. A wrong password or an unknown database still links to this one SQLite
        /// file, where SQL Server would refuse the login.
        /// </summary>
        static byte[] LoginReply()
        {
            var w = new BinaryWriter(new MemoryStream());
            w.Write((byte)0xE3); // ENVCHANGE: collation
            w.Write((ushort)8);
            w.Write((byte)7);
            w.Write((byte)5);
            w.Write(Collation);
            w.Write((byte)0);
            const string program = "SQL Server stand-in";
            w.Write((byte)0xAD); // LOGINACK
            w.Write((ushort)(1 + 4 + 1 + program.Length * 2 + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            WriteBVarChar(w, program);
            w.Write(new byte[] { 0x0F, 0x00, 0x07, 0xD0 });
            WriteDone(w, Done, 0, 0, 0);
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        // An RPC of sp_executesql: @stmt, @params, then the named parameters, bound by name.
        byte[] RunRpc(byte[] message)
        {
            string sql;
            var parameters = new List<(string, object)>();
            try
            {
                var r = new BinaryReader(new MemoryStream(message));
                r.BaseStream.Position = HeadersLength(message);
                // Only sp_executesql, sent by its procedure ID 10, is run here. SQL Server runs
                // any stored procedure named in an RPC.
                if (r.ReadUInt16() != 0xFFFF || r.ReadUInt16() != 10)
                    throw new NotSupportedException("Only sp_executesql is supported.");
                r.ReadUInt16(); // option flags
                var values = new List<(string name, byte status, object value)>();
                while (r.BaseStream.Position < message.Length)
                    values.Add((Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2)), r.ReadByte(), ReadValue(r)));
                sql = (string)values[0].value;
                foreach (var (name, status, value) in values.Skip(2))
                    if ((status & 0x02) == 0) // a parameter sent as "default" has no value
                        parameters.Add((name, value));
            }
            catch (Exception ex)
            {
                return ErrorReply(ex.Message, true);
            }
            return Run(sql, parameters, true);
        }

        static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0xE7: // NVARCHAR
                    ushort maxLength = r.ReadUInt16();
                    r.ReadBytes(5);
                    if (maxLength == 0xFFFF) // nvarchar(max): PLP chunks
                    {
                        if (r.ReadUInt64() == ulong.MaxValue) return DBNull.Value;
                        var text = new MemoryStream();
                        for (int chunk = r.ReadInt32(); chunk != 0; chunk = r.ReadInt32())
                            text.Write(r.ReadBytes(chunk));
                        return Encoding.Unicode.GetString(text.ToArray());
                    }
                    ushort length = r.ReadUInt16();
                    return length == 0xFFFF ? DBNull.Value : Encoding.Unicode.GetString(r.ReadBytes(length));
                case 0x63: // NTEXT
                    r.ReadUInt32();
                    r.ReadBytes(5);
                    int size = r.ReadInt32();
                    return size < 0 ? DBNull.Value : Encoding.Unicode.GetString(r.ReadBytes(size));
                case 0x26: // INTN
                    r.ReadByte();
                    switch (r.ReadByte())
                    {
                        case 0: return DBNull.Value;
                        case 1: return r.ReadByte();
                        case 2: return r.ReadInt16();
                        case 4: return r.ReadInt32();
                        default: return r.ReadInt64();
                    }
                case 0x6F: // DATETIMN
                    r.ReadByte();
                    if (r.ReadByte() == 0) return DBNull.Value;
                    int days = r.ReadInt32();
                    return DayZero.AddDays(days).AddTicks(r.ReadUInt32() * TimeSpan.TicksPerSecond / 300);
                default:
                    // Parameters of any other type, such as bit, decimal or varbinary, are refused
                    // here, while SQL Server accepts them.
                    throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported.");
            }
        }

        // Runs the SQL on SQLite: a result set for each statement that returns columns, then the
        // rows changed by the others.
        byte[] Run(string sql, List<(string name, object value)> parameters, bool rpc)
        {
            var w = new BinaryWriter(new MemoryStream());
            byte statementDone = rpc ? DoneInProc : Done;
            try
            {
                lock (db)
                {
                    // total_changes counts only inserted, updated and deleted rows, so a DDL
                    // statement adds nothing to the count.
                    int changesBefore = SQLitePCL.raw.sqlite3_total_changes(db.Handle);
                    using var cmd = db.CreateCommand();
                    // The batch text goes to SQLite as it is, so T-SQL that SQLite does not parse,
                    // such as TOP or GETDATE(), fails here although SQL Server runs it.
                    cmd.CommandText = sql;
                    foreach (var (name, value) in parameters)
                        cmd.Parameters.AddWithValue(name, value);
                    using SqliteDataReader reader = cmd.ExecuteReader();
                    do
                    {
                        if (reader.FieldCount == 0) continue;
                        char[] types = WriteColumns(w, reader);
                        int rows = 0;
                        for (; reader.Read(); rows++)
                        {
                            w.Write((byte)0xD1);
                            for (int i = 0; i < types.Length; i++)
                                WriteValue(w, types[i], reader.GetValue(i));
                        }
                        WriteDone(w, statementDone, DoneMore | DoneCount, SelectCommand, rows);
                    } while (reader.NextResult());
                    if (reader.RecordsAffected >= 0)
                        WriteDone(w, statementDone, DoneMore | DoneCount, ChangeCommand,
                                  SQLitePCL.raw.sqlite3_total_changes(db.Handle) - changesBefore);
                }
            }
            catch (Exception ex)
            {
                return ErrorReply(ex.Message, rpc);
            }
            WriteDone(w, rpc ? DoneProc : Done, 0, 0, 0);
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        // COLMETADATA from SQLite's declared column types ('i' int, 'd' datetime, 'f' float,
        // 'n' nvarchar); a column without one is typed by its first value.
        static char[] WriteColumns(BinaryWriter w, SqliteDataReader reader)
        {
            var types = new char[reader.FieldCount];
            w.Write((byte)0x81);
            w.Write((ushort)types.Length);
            for (int i = 0; i < types.Length; i++)
            {
                string declared = reader.GetDataTypeName(i).ToUpperInvariant();
                // SQL Server reports each column's own type and length. Here every column becomes
                // one of four types, picked from SQLite's declared name: a 4-byte int, datetime,
                // float, or nvarchar of 8000 bytes.
                types[i] = declared.Contains("INT") ? 'i'
                    : declared.Contains("DATE") ? 'd'
                    : declared.Contains("REAL") || declared.Contains("FLOA") || declared.Contains("DOUB") ? 'f'
                    : 'n';
                w.Write(0u);      // user type
                w.Write((ushort)0x0001); // nullable
                switch (types[i])
                {
                    case 'i': w.Write(new byte[] { 0x26, 4 }); break;
                    case 'd': w.Write(new byte[] { 0x6F, 8 }); break;
                    case 'f': w.Write(new byte[] { 0x6D, 8 }); break;
                    default: w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Collation); break;
                }
                WriteBVarChar(w, reader.GetName(i));
            }
            return types;
        }

        static void WriteValue(BinaryWriter w, char type, object value)
        {
            bool isNull = value is DBNull;
            switch (type)
            {
                case 'i':
                    w.Write((byte)(isNull ? 0 : 4));
                    if (!isNull) w.Write(Convert.ToInt32(value, CultureInfo.InvariantCulture));
                    break;
                case 'f':
                    w.Write((byte)(isNull ? 0 : 8));
                    if (!isNull) w.Write(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                    break;
                case 'd':
                    w.Write((byte)(isNull ? 0 : 8));
                    if (isNull) break;
                    DateTime time = Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                    w.Write((time.Date - DayZero).Days);
                    w.Write((uint)Math.Round(time.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond));
                    break;
                default:
                    if (isNull) { w.Write((ushort)0xFFFF); break; }
                    byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                    w.Write((ushort)text.Length);
                    w.Write(text);
                    break;
            }
        }

        // An ERROR token with the message (class 16, so the client throws SqlException).
        static byte[] ErrorReply(string message, bool rpc)
        {
            var w = new BinaryWriter(new MemoryStream());
            const string server = "stand-in";
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)message.Length);
            w.Write(Encoding.Unicode.GetBytes(message));
            WriteBVarChar(w, server);
            WriteBVarChar(w, "");
            w.Write(1);
            WriteDone(w, rpc ? DoneProc : Done, DoneError, 0, 0);
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        static void WriteBVarChar(BinaryWriter w, string text)
        {
            w.Write((byte)text.Length);
            w.Write(Encoding.Unicode.GetBytes(text));
        }

        static void WriteDone(BinaryWriter w, byte token, ushort status, ushort command, long rows)
        {
            w.Write(token);
            w.Write(status);
            w.Write(command);
            w.Write(rows);
        }
    }
}
