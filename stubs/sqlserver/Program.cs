// Stand-in for SQL Server, which no registry serves: it is not SQL Server. It speaks enough TDS 7.4
// on localhost for the program's System.Data.SqlClient (prelogin, a SQL login, SQL batches and
// sp_executesql) and runs the program's T-SQL on one SQLite file, made from ajans.sql when new.
// Usage: sqlserver <App.config> <database file> <schema .sql>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using Microsoft.Data.Sqlite;

static class Program
{
    static SqliteConnection db;
    static readonly object gate = new object();
    static string user, password, database;
    // Latin1_General_CI_AS, announced at login and on every nvarchar column.
    static readonly byte[] collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    static int Main(string[] args)
    {
        string connection_string = XDocument.Load(args[0]).Descendants("add").First(a => (string)a.Attribute("name") == "ajans").Attribute("connectionString").Value;
        var settings = connection_string.Split(';').Where(p => p.Contains('=')).ToDictionary(p => p.Split('=')[0].Trim().ToLowerInvariant(), p => p.Substring(p.IndexOf('=') + 1).Trim());
        int port = int.Parse(settings["data source"].Split(',')[1]);
        user = settings["user id"];
        password = settings["password"];
        database = settings["initial catalog"];
        bool is_new = !File.Exists(args[1]);
        db = new SqliteConnection("Data Source=" + args[1]);
        db.Open();
        db.CreateFunction("tsql_add", (object a, object b) => add(a, b), false);
        if (is_new)
            using (var command = db.CreateCommand())
            {
                command.CommandText = translate(Regex.Replace(Regex.Replace(File.ReadAllText(args[2]), "--[^\n]*", ""), @"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)", "INTEGER", RegexOptions.IgnoreCase));
                command.ExecuteNonQuery();
            }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("listening on 127.0.0.1," + port);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => serve(client)) { IsBackground = true }.Start();
        }
    }

    /// <summary>
    /// T-SQL's +: it joins two strings and adds when either side is a number.
    /// </summary>
    static object add(object a, object b)
    {
        if (a == null || b == null || a is DBNull || b is DBNull) return null;
        if (a is string sa && b is string sb) return sa + sb;
        if ((a is long || a is string) && (b is long || b is string) && long.TryParse(a.ToString(), out long la) && long.TryParse(b.ToString(), out long lb))
            return la + lb;
        return Convert.ToDouble(a, System.Globalization.CultureInfo.InvariantCulture) + Convert.ToDouble(b, System.Globalization.CultureInfo.InvariantCulture);
    }

    // ---------------------------------------------------------------- T-SQL to SQLite

    static readonly Regex token = new Regex(@"\s+|N?'(?:[^']|'')*'|\[[^\]]*\]|\d+(?:\.\d+)?|[\w@#.]+|!=|<>|<=|>=|.", RegexOptions.Compiled);

    static string translate(string sql)
    {
        var t = token.Matches(sql).Cast<Match>().Select(m => m.Value).Where(v => v.Trim() != "")
            .Select(v => v.StartsWith("N'") ? v.Substring(1) : v).ToList();
        string limit = null;
        for (int i = 0; i < t.Count; i++)
        {
            string word = t[i].ToUpperInvariant();
            // TOP is removed and its count is appended as LIMIT to the end of the whole statement,
            // so a TOP inside a subquery limits the outer query here, unlike SQL Server.
            if (word == "TOP")
            {
                int count = t[i + 1] == "(" ? 4 : 2;
                limit = t[i + count - (count == 4 ? 2 : 1)];
                t.RemoveRange(i, count);
            }
        }
        // UPDATE t SET ... FROM t INNER JOIN u ON c WHERE w  ->  UPDATE t SET ... FROM u WHERE (c) AND (w)
        if (t[0].ToUpperInvariant() == "UPDATE")
        {
            int from = -1;
            for (int j = 0, depth = 0; j < t.Count && from < 0; j++)
            {
                depth += t[j] == "(" ? 1 : t[j] == ")" ? -1 : 0;
                if (depth == 0 && t[j].ToUpperInvariant() == "FROM") from = j;
            }
            if (from > 0 && t[from + 1].Equals(t[1], StringComparison.OrdinalIgnoreCase) && t[from + 2].ToUpperInvariant() == "INNER")
            {
                int on = from + 5, where = t.FindIndex(v => v.ToUpperInvariant() == "WHERE");
                var join = t.GetRange(on + 1, where - on - 1);
                var rest = t.GetRange(where + 1, t.Count - where - 1);
                t = t.Take(from + 1).Append(t[from + 4]).Append("WHERE").Append("(").Concat(join).Append(")").Append("AND").Append("(").Concat(rest).Append(")").ToList();
            }
        }
        // INSERT INTO t VALUES(...) fills the first columns after the identity column.
        if (t[0].ToUpperInvariant() == "INSERT" && t[2].ToUpperInvariant() != "VALUES" && t[3].ToUpperInvariant() == "VALUES" && db != null)
        {
            int values = 1, depth = 0;
            for (int j = 5; j < t.Count && depth >= 0; j++)
            {
                if (t[j] == "(") depth++;
                else if (t[j] == ")") depth--;
                else if (t[j] == "," && depth == 0) values++;
            }
            var columns = new List<string>();
            using (var command = db.CreateCommand())
            {
                command.CommandText = "PRAGMA table_info([" + t[2] + "])";
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        if (!(reader.GetInt32(5) == 1 && reader.GetString(2).ToUpperInvariant() == "INTEGER")) columns.Add("[" + reader.GetString(1) + "]");
            }
            // Only as many columns are listed as there are values, so a short VALUES list fills
            // the first columns and leaves the rest unset, where SQL Server rejects a count that
            // does not match the table.
            t.Insert(3, "(" + string.Join(",", columns.Take(values)) + ")");
        }
        for (int i = 1; i < t.Count - 1; i++)
        {
            if (t[i] != "+") continue;
            int left = operand_start(t, i - 1), right = operand_end(t, i + 1);
            string joined = "tsql_add(" + string.Join(" ", t.GetRange(left, i - left)) + "," + string.Join(" ", t.GetRange(i + 1, right - i)) + ")";
            t.RemoveRange(left, right - left + 1);
            t.Insert(left, joined);
            i = left;
        }
        string text = string.Join(" ", t);
        return limit == null ? text : text + " LIMIT " + limit;
    }

    static int operand_start(List<string> t, int i)
    {
        if (t[i] != ")") return i;
        for (int depth = 0; ; i--)
        {
            if (t[i] == ")") depth++;
            if (t[i] == "(" && --depth == 0) break;
        }
        return i > 0 && Regex.IsMatch(t[i - 1], @"^[A-Za-z_]\w*$") && !Regex.IsMatch(t[i - 1], "^(?i:and|or|not|in|where|on|select|set)$") ? i - 1 : i;
    }

    static int operand_end(List<string> t, int i)
    {
        if (i + 1 < t.Count && t[i + 1] == "(" && Regex.IsMatch(t[i], @"^[A-Za-z_]\w*$")) i++;
        if (t[i] != "(") return i;
        for (int depth = 0; ; i++)
        {
            if (t[i] == "(") depth++;
            if (t[i] == ")" && --depth == 0) return i;
        }
    }

    // ---------------------------------------------------------------- TDS

    const int packet_max = 4096;

    static void serve(TcpClient client)
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        {
            try
            {
                while (true)
                {
                    byte type;
                    byte[] message = read_message(stream, out type);
                    if (message == null) return;
                    var reply = new MemoryStream();
                    var w = new BinaryWriter(reply, Encoding.Unicode);
                    // Any request type not handled here, such as a transaction manager request,
                    // gets only an empty DONE and has no effect, while SQL Server acts on it.
                    if (type == 0x12) prelogin(w);
                    else if (type == 0x10)
                    {
                        if (!login7(message, w)) { send(stream, reply.ToArray()); return; }
                    }
                    else if (type == 0x01) run(w, Encoding.Unicode.GetString(message, BitConverter.ToInt32(message, 0), message.Length - BitConverter.ToInt32(message, 0)), new Dictionary<string, object>(), false);
                    else if (type == 0x03) rpc(message, w);
                    else if (type == 0x06) done(w, 0xFD, 0x20, 0, 0);
                    else done(w, 0xFD, 0, 0, 0);
                    send(stream, reply.ToArray());
                }
            }
            catch (Exception e)
            {
                // The connection ends; the stand-in goes on serving the others.
                if (!(e is IOException)) Console.WriteLine(e);
            }
        }
    }

    static byte[] read_message(Stream stream, out byte type)
    {
        var message = new MemoryStream();
        type = 0;
        while (true)
        {
            byte[] header = read(stream, 8);
            if (header == null) return null;
            type = header[0];
            byte[] body = read(stream, (header[2] << 8 | header[3]) - 8);
            message.Write(body, 0, body.Length);
            if ((header[1] & 1) == 1) return message.ToArray();
        }
    }

    static byte[] read(Stream stream, int count)
    {
        byte[] buffer = new byte[count];
        for (int done = 0; done < count;)
        {
            int n = stream.Read(buffer, done, count - done);
            if (n == 0) return null;
            done += n;
        }
        return buffer;
    }

    static void send(Stream stream, byte[] data)
    {
        int offset = 0;
        byte id = 1;
        do
        {
            int size = Math.Min(packet_max - 8, data.Length - offset);
            bool last = offset + size == data.Length;
            byte[] packet = new byte[size + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(last ? 1 : 0);
            packet[2] = (byte)((size + 8) >> 8);
            packet[3] = (byte)(size + 8);
            packet[6] = id++;
            Array.Copy(data, offset, packet, 8, size);
            stream.Write(packet, 0, packet.Length);
            offset += size;
        } while (offset < data.Length);
    }

    static void prelogin(BinaryWriter w)
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS; then their data.
        byte[][] data = { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int offset = data.Length * 5 + 1;
        for (int i = 0; i < data.Length; i++)
        {
            w.Write((byte)i);
            w.Write((byte)(offset >> 8)); w.Write((byte)offset);
            w.Write((byte)0); w.Write((byte)data[i].Length);
            offset += data[i].Length;
        }
        w.Write((byte)0xFF);
        foreach (byte[] d in data) w.Write(d);
    }

    static string login_text(byte[] m, int at, bool is_password)
    {
        int offset = BitConverter.ToUInt16(m, at), length = BitConverter.ToUInt16(m, at + 2) * 2;
        byte[] bytes = new byte[length];
        Array.Copy(m, offset, bytes, 0, length);
        if (is_password)
            for (int i = 0; i < length; i++) { int b = bytes[i] ^ 0xA5; bytes[i] = (byte)((b << 4 | b >> 4) & 0xFF); }
        return Encoding.Unicode.GetString(bytes);
    }

    static bool login7(byte[] m, BinaryWriter w)
    {
        // Only the user and password are checked against App.config; the database named in the
        // login is ignored and the one from the connection string is always reported, whereas SQL
        // Server opens the requested database.
        if (login_text(m, 40, false) != user || login_text(m, 44, true) != password)
        {
            error(w, 18456, 14, "Login failed for user '" + login_text(m, 40, false) + "'.");
            done(w, 0xFD, 0x02, 0, 0);
            return false;
        }
        env_change(w, 1, database, "master");
        var body = new MemoryStream();
        body.WriteByte(7); body.WriteByte(5); body.Write(collation, 0, 5); body.WriteByte(0);
        w.Write((byte)0xE3); w.Write((ushort)body.Length); w.Write(body.ToArray());
        byte[] name = Encoding.Unicode.GetBytes("sqlserver stand-in");
        w.Write((byte)0xAD); w.Write((ushort)(1 + 4 + 1 + name.Length + 4));
        w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 });
        w.Write((byte)(name.Length / 2)); w.Write(name);
        w.Write(new byte[] { 11, 0, 0, 0 });
        // The packet size is fixed at 4096 whatever the client asked for, where SQL Server agrees
        // on the size the client requests.
        env_change(w, 4, packet_max.ToString(), packet_max.ToString());
        done(w, 0xFD, 0, 0, 0);
        return true;
    }

    static void env_change(BinaryWriter w, byte type, string new_value, string old_value)
    {
        w.Write((byte)0xE3); w.Write((ushort)(3 + 2 * (new_value.Length + old_value.Length)));
        w.Write(type);
        b_varchar(w, new_value);
        b_varchar(w, old_value);
    }

    static void b_varchar(BinaryWriter w, string s)
    {
        w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s));
    }

    static void done(BinaryWriter w, byte token, ushort status, ushort command, long count)
    {
        w.Write(token); w.Write(status); w.Write(command); w.Write(count);
    }

    static void error(BinaryWriter w, int number, byte severity, string text)
    {
        byte[] message = Encoding.Unicode.GetBytes(text), server = Encoding.Unicode.GetBytes("sqlserver");
        w.Write((byte)0xAA); w.Write((ushort)(4 + 1 + 1 + 2 + message.Length + 1 + server.Length + 1 + 4));
        w.Write(number); w.Write((byte)1); w.Write(severity);
        w.Write((ushort)text.Length); w.Write(message);
        w.Write((byte)(server.Length / 2)); w.Write(server);
        w.Write((byte)0); w.Write(1);
    }

    static void rpc(byte[] m, BinaryWriter w)
    {
        var r = new BinaryReader(new MemoryStream(m), Encoding.Unicode);
        r.ReadBytes(r.ReadInt32() - 4);
        ushort name_length = r.ReadUInt16();
        if (name_length == 0xFFFF) r.ReadUInt16(); else r.ReadBytes(name_length * 2);
        r.ReadUInt16();
        var values = new List<KeyValuePair<string, object>>();
        while (r.BaseStream.Position < r.BaseStream.Length)
        {
            string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
            r.ReadByte();
            values.Add(new KeyValuePair<string, object>(name, read_value(r)));
        }
        // Whatever procedure is named, the call runs as sp_executesql: the first parameter is the
        // SQL and the second, the parameter list, is skipped; SQL Server would run the named
        // procedure.
        var parameters = values.Skip(2).ToDictionary(p => p.Key, p => p.Value);
        run(w, (string)values[0].Value, parameters, true);
    }

    static object read_value(BinaryReader r)
    {
        byte type = r.ReadByte();
        switch (type)
        {
            case 0x26: // INTN
            case 0x6D: // FLTN
                r.ReadByte();
                int length = r.ReadByte();
                if (length == 0) return null;
                byte[] b = r.ReadBytes(length);
                if (type == 0x6D) return length == 4 ? (double)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                return length == 1 ? b[0] : length == 2 ? BitConverter.ToInt16(b, 0) : length == 4 ? BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);
            case 0xE7: // NVARCHAR
            case 0xEF: // NCHAR
                ushort max = r.ReadUInt16();
                r.ReadBytes(5);
                if (max != 0xFFFF)
                {
                    ushort size = r.ReadUInt16();
                    return size == 0xFFFF ? null : Encoding.Unicode.GetString(r.ReadBytes(size));
                }
                if (r.ReadUInt64() == ulong.MaxValue) return null;
                var text = new MemoryStream();
                for (int chunk; (chunk = r.ReadInt32()) != 0;) text.Write(r.ReadBytes(chunk), 0, chunk);
                return Encoding.Unicode.GetString(text.ToArray());
            // Only int, float and Unicode string parameters are read; any other type fails the
            // call here, though SQL Server accepts them.
            default:
                throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
        }
    }

    static void run(BinaryWriter w, string sql, Dictionary<string, object> parameters, bool in_proc)
    {
        byte done_token = in_proc ? (byte)0xFF : (byte)0xFD;
        var reply = new MemoryStream();
        var rw = new BinaryWriter(reply, Encoding.Unicode);
        try
        {
            // Every statement from every connection runs one at a time under this lock on one
            // shared SQLite connection; SQL Server runs sessions concurrently.
            lock (gate)
                using (var command = db.CreateCommand())
                {
                    command.CommandText = translate(sql);
                    foreach (var p in parameters) command.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
                    using (var reader = command.ExecuteReader())
                    {
                        bool any = false;
                        do
                        {
                            if (reader.FieldCount == 0) continue;
                            any = true;
                            var rows = new List<object[]>();
                            while (reader.Read())
                            {
                                var row = new object[reader.FieldCount];
                                reader.GetValues(row);
                                rows.Add(row);
                            }
                            result(rw, reader, rows);
                            done(rw, done_token, 0x11, 0xC1, rows.Count);
                        } while (reader.NextResult());
                        if (!any) done(rw, done_token, 0x11, 0xC5, Math.Max(0, reader.RecordsAffected));
                    }
                }
            byte[] bytes = reply.ToArray();
            // The last DONE of a batch has no "more" bit.
            if (!in_proc) bytes[bytes.Length - 12] &= 0xFE;
            w.Write(bytes);
        }
        catch (Exception e)
        {
            // Every failure is sent as error 50000 with SQLite's message, not with SQL Server's
            // own number and text.
            error(w, 50000, 16, e.Message);
            if (!in_proc) done(w, 0xFD, 0x02, 0, 0);
        }
        if (in_proc)
        {
            w.Write((byte)0x79); w.Write(0);
            done(w, 0xFE, 0, 0xE0, 0);
        }
    }

    /// <summary>
    /// Each column takes one type over all its rows: int, bigint or float when every value is a
    /// number, else nvarchar.
    /// </summary>
    static void result(BinaryWriter w, SqliteDataReader reader, List<object[]> rows)
    {
        int n = reader.FieldCount;
        var kinds = new char[n];
        for (int c = 0; c < n; c++)
        {
            var present = rows.Select(r => r[c]).Where(v => !(v is DBNull)).ToList();
            kinds[c] = present.Count == 0 || present.Any(v => !(v is long || v is double)) ? 's'
                : present.Any(v => v is double) ? 'f'
                : present.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? 'i' : 'l';
        }
        w.Write((byte)0x81); w.Write((ushort)n);
        for (int c = 0; c < n; c++)
        {
            // Every column is sent as nullable, and a column with no non-null value, as in an
            // empty result, is sent as nvarchar; SQL Server sends each column's declared type and
            // nullability.
            w.Write(0); w.Write((ushort)1);
            if (kinds[c] == 's') { w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(collation); }
            else { w.Write(kinds[c] == 'f' ? (byte)0x6D : (byte)0x26); w.Write((byte)(kinds[c] == 'i' ? 4 : 8)); }
            b_varchar(w, reader.GetName(c));
        }
        foreach (object[] row in rows)
        {
            w.Write((byte)0xD1);
            for (int c = 0; c < n; c++)
            {
                object v = row[c];
                if (kinds[c] == 's')
                {
                    if (v is DBNull) { w.Write((ushort)0xFFFF); continue; }
                    byte[] s = Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                    w.Write((ushort)s.Length); w.Write(s);
                }
                else if (v is DBNull) w.Write((byte)0);
                else if (kinds[c] == 'f') { w.Write((byte)8); w.Write(Convert.ToDouble(v)); }
                else if (kinds[c] == 'i') { w.Write((byte)4); w.Write((int)(long)v); }
                else { w.Write((byte)8); w.Write((long)v); }
            }
        }
    }
}
