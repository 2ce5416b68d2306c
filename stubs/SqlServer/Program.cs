// Stand-in for Microsoft SQL Server and its database Virgo, for running and testing
// WindowsFormsApplication1 where no SQL Server can be had. It speaks as much TDS 7.4 on
// localhost:1433 as System.Data.SqlClient uses with that program: PRELOGIN (no encryption),
// LOGIN7 (the integrated-security token is accepted unchecked, as a domain login would be),
// SQL batches and sp_executesql calls. Every statement runs in SQLite, in one database file
// shared by all connections.
// Usage: SqlServer <database file> <schema script, run when the file is new>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

static class Program
{
    static string connectionString;
    // SQL_Latin1_General_CP1_CI_AS
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly Regex ConvertStyle120 = new Regex(@"convert\s*\(\s*varchar\s*\(\s*(\d+)\s*\)\s*,\s*([\w.]+)\s*,\s*120\s*\)", RegexOptions.IgnoreCase);
    static readonly Regex SelectHead = new Regex(@"^\s*select\s+", RegexOptions.IgnoreCase);
    static readonly Regex FromKeyword = new Regex(@"\G(?<!\w)from\b", RegexOptions.IgnoreCase);
    static readonly Regex AliasItem = new Regex(@"^\s*(\w+)\s*=\s*(.+?)\s*$", RegexOptions.Singleline);

    static void Main(string[] args)
    {
        connectionString = new SqliteConnectionStringBuilder { DataSource = args[0], DefaultTimeout = 30 }.ToString();
        if (!File.Exists(args[0]))
        {
            using (var db = Open())
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = File.ReadAllText(args[1]);
                cmd.ExecuteNonQuery();
            }
        }
        var listener = new TcpListener(IPAddress.Loopback, 1433);
        listener.Start();
        Console.WriteLine("listening on 127.0.0.1:1433");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static SqliteConnection Open()
    {
        var db = new SqliteConnection(connectionString);
        db.Open();
        // CONVERT(varchar(n), date, 120): yyyy-mm-dd hh:mi:ss cut to n characters.
        db.CreateFunction("convert120", (string value, int length) =>
        {
            if (value == null) return null;
            string text = DateTime.Parse(value, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return text.Substring(0, Math.Min(length, text.Length));
        });
        return db;
    }

    static void Serve(TcpClient client)
    {
        using (client)
        using (var db = Open())
        {
            var stream = client.GetStream();
            try
            {
                byte[] body;
                byte type;
                while ((body = ReadMessage(stream, out type)) != null)
                {
                    switch (type)
                    {
                        case 0x12: Send(stream, PreLogin()); break;
                        case 0x10: Send(stream, Login()); break;
                        case 0x01: Send(stream, Batch(db, body)); break;
                        case 0x03: Send(stream, Rpc(db, body)); break;
                        default: throw new NotSupportedException("TDS message type " + type);
                    }
                }
            }
            catch (IOException)
            {
            }
        }
    }

    // A message is one or more packets; the last has the end-of-message bit.
    static byte[] ReadMessage(Stream stream, out byte type)
    {
        var body = new MemoryStream();
        var header = new byte[8];
        type = 0;
        do
        {
            if (!ReadExactly(stream, header)) return null;
            type = header[0];
            var data = new byte[(header[2] << 8 | header[3]) - 8];
            if (!ReadExactly(stream, data)) return null;
            body.Write(data, 0, data.Length);
        } while ((header[1] & 0x01) == 0);
        return body.ToArray();
    }

    static bool ReadExactly(Stream stream, byte[] buffer)
    {
        for (int read = 0, n; read < buffer.Length; read += n)
        {
            if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
        }
        return true;
    }

    // Replies go out as tabular-result packets of at most 4096 bytes, the client's first packet size.
    static void Send(Stream stream, byte[] reply)
    {
        byte id = 1;
        for (int offset = 0; ; id++)
        {
            int length = Math.Min(4088, reply.Length - offset);
            bool last = offset + length == reply.Length;
            stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, id, 0 }, 0, 8);
            stream.Write(reply, offset, length);
            offset += length;
            if (last) return;
        }
    }

    static byte[] PreLogin()
    {
        // VERSION, ENCRYPTION = not supported, INSTOPT, MARS = off, terminator; then their data.
        return new byte[] {
            0x00, 0, 21, 0, 6, 0x01, 0, 27, 0, 1, 0x02, 0, 28, 0, 1, 0x04, 0, 29, 0, 1, 0xFF,
            11, 0, 0x08, 0x34, 0, 0, 0x02, 0x00, 0x00 };
    }

    static byte[] Login()
    {
        return Bytes(w =>
        {
            Token(w, 0xE3, x => { x.Write((byte)1); BVarChar(x, "Virgo"); BVarChar(x, "master"); });
            Token(w, 0xE3, x => { x.Write((byte)7); x.Write((byte)Collation.Length); x.Write(Collation); x.Write((byte)0); });
            Token(w, 0xAD, x =>
            {
                x.Write((byte)1);
                x.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                BVarChar(x, "Microsoft SQL Server");
                x.Write(new byte[] { 11, 0, 0x08, 0x34 });
            });
            Done(w, 0xFD, 0, 0, 0);
        });
    }

    static byte[] Batch(SqliteConnection db, byte[] body)
    {
        int headers = BitConverter.ToInt32(body, 0);
        return Bytes(w => Execute(db, Encoding.Unicode.GetString(body, headers, body.Length - headers), new Dictionary<string, object>(), w, 0xFD));
    }

    // sp_executesql: the statement, its declarations, then each parameter by name.
    static byte[] Rpc(SqliteConnection db, byte[] body)
    {
        var r = new BinaryReader(new MemoryStream(body));
        r.BaseStream.Position = r.ReadInt32();
        if (r.ReadUInt16() == 0xFFFF) r.ReadUInt16();
        else throw new NotSupportedException("RPC by name");
        r.ReadUInt16();
        var values = new List<KeyValuePair<string, object>>();
        while (r.BaseStream.Position < body.Length)
        {
            string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
            r.ReadByte();
            values.Add(new KeyValuePair<string, object>(name, ReadValue(r)));
        }
        var parameters = values.Skip(2).ToDictionary(p => p.Key, p => p.Value);
        return Bytes(w =>
        {
            Execute(db, (string)values[0].Value, parameters, w, 0xFF);
            w.Write((byte)0x79);
            w.Write(0);
            Done(w, 0xFE, 0, 0, 0);
        });
    }

    static object ReadValue(BinaryReader r)
    {
        byte type = r.ReadByte();
        if (type == 0x26)
        {
            r.ReadByte();
            return r.ReadByte() == 0 ? null : (object)(long)r.ReadInt32();
        }
        // Only these two parameter type codes are read and any other type throws, whereas SQL
        // Server accepts every parameter type.
        if (type != 0xE7) throw new NotSupportedException("parameter type " + type);
        ushort maxLength = r.ReadUInt16();
        r.ReadBytes(5);
        if (maxLength != 0xFFFF)
        {
            ushort length = r.ReadUInt16();
            return length == 0xFFFF ? null : Encoding.Unicode.GetString(r.ReadBytes(length));
        }
        // nvarchar(max) comes in chunks, ended by an empty one.
        if (r.ReadUInt64() == ulong.MaxValue) return null;
        var text = new MemoryStream();
        for (int chunk; (chunk = r.ReadInt32()) != 0;) text.Write(r.ReadBytes(chunk), 0, chunk);
        return Encoding.Unicode.GetString(text.ToArray());
    }

    // Runs one statement and writes its rows and DONE token; a failure becomes an ERROR token.
    static void Execute(SqliteConnection db, string sql, Dictionary<string, object> parameters, BinaryWriter w, byte done)
    {
        try
        {
            using (var cmd = db.CreateCommand())
            {
                // Only CONVERT(varchar(n), x, 120) and "alias = expression" in a leading select
                // list are rewritten; other T-SQL that SQLite lacks fails here with an error
                // token, though SQL Server would run it.
                cmd.CommandText = SelectAliases(ConvertStyle120.Replace(sql, "convert120($2, $1)"));
                foreach (var p in parameters) cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
                using (var reader = cmd.ExecuteReader())
                {
                    var rows = new List<object[]>();
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                    if (reader.FieldCount == 0)
                    {
                        Done(w, done, 0x10, 0xC3, reader.RecordsAffected);
                        return;
                    }
                    // A column is described as int only when all its values are null or longs
                    // within 32 bits, and otherwise as nvarchar text. SQL Server describes each
                    // column by its declared type, so here dates, bigints and reals reach the
                    // client as strings, and an empty or all-null column is always called int.
                    var isInt = Enumerable.Range(0, reader.FieldCount)
                        .Select(i => rows.All(row => row[i] is DBNull || row[i] is long v && v >= int.MinValue && v <= int.MaxValue)).ToArray();
                    w.Write((byte)0x81);
                    w.Write((ushort)reader.FieldCount);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        w.Write(0);
                        w.Write((ushort)1);
                        if (isInt[i]) w.Write(new byte[] { 0x26, 4 });
                        else { w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Collation); }
                        BVarChar(w, reader.GetName(i));
                    }
                    foreach (var row in rows)
                    {
                        w.Write((byte)0xD1);
                        for (int i = 0; i < row.Length; i++)
                        {
                            if (isInt[i] && row[i] is long v) { w.Write((byte)4); w.Write((int)v); }
                            else if (isInt[i]) w.Write((byte)0);
                            else if (row[i] is DBNull) w.Write((ushort)0xFFFF);
                            else
                            {
                                var text = Encoding.Unicode.GetBytes(Convert.ToString(row[i], CultureInfo.InvariantCulture));
                                w.Write((ushort)text.Length);
                                w.Write(text);
                            }
                        }
                    }
                    Done(w, done, 0x10, 0xC1, rows.Count);
                }
            }
        }
        catch (SqliteException e)
        {
            Token(w, 0xAA, x =>
            {
                // Every SQLite failure becomes error number 50000, state 1, class 16, carrying
                // SQLite's message text. SQL Server would send the number and severity of the
                // actual error, so a client that tests error numbers only ever sees 50000.
                x.Write(50000);
                x.Write((byte)1);
                x.Write((byte)16);
                x.Write((ushort)e.Message.Length);
                x.Write(Encoding.Unicode.GetBytes(e.Message));
                BVarChar(x, "localhost");
                BVarChar(x, "");
                x.Write(1);
            });
            Done(w, done, 0x02, 0, 0);
        }
    }

    // T-SQL's select-list item "alias = expression" becomes SQLite's "expression as alias".
    static string SelectAliases(string sql)
    {
        var head = SelectHead.Match(sql);
        if (!head.Success) return sql;
        var items = new List<string>();
        int depth = 0, start = head.Length, i = start;
        for (; i < sql.Length && !(depth == 0 && FromKeyword.IsMatch(sql, i)); i++)
        {
            if (sql[i] == '\'' && (i = sql.IndexOf('\'', i + 1)) < 0) return sql;
            else if (sql[i] == '(') depth++;
            else if (sql[i] == ')') depth--;
            else if (depth == 0 && sql[i] == ',') { items.Add(sql.Substring(start, i - start)); start = i + 1; }
        }
        items.Add(sql.Substring(start, i - start));
        return head.Value + string.Join(",", items.Select(item => AliasItem.Replace(item, "$2 as $1"))) + " " + sql.Substring(i);
    }

    static void Token(BinaryWriter w, byte token, Action<BinaryWriter> content)
    {
        var bytes = Bytes(content);
        w.Write(token);
        w.Write((ushort)bytes.Length);
        w.Write(bytes);
    }

    static byte[] Bytes(Action<BinaryWriter> write)
    {
        var stream = new MemoryStream();
        write(new BinaryWriter(stream));
        return stream.ToArray();
    }

    static void Done(BinaryWriter w, byte token, ushort status, ushort command, long count)
    {
        w.Write(token);
        w.Write(status);
        w.Write(command);
        w.Write(count);
    }

    static void BVarChar(BinaryWriter w, string text)
    {
        w.Write((byte)text.Length);
        w.Write(Encoding.Unicode.GetBytes(text));
    }
}
