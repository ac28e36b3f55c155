// A stand-in for SQL Server, so that the site runs here: LINQ to SQL on Mono reaches its database
// only through SqlConnection, which speaks TDS, and no SQL Server can be had on this machine.
// It speaks just enough TDS for Mono's SqlClient (prelogin, login, SQL batches, sp_executesql with
// int parameters; int and nvarchar columns) and runs each SQL text on SQLite, loaded at start from
// the script given after the port: mono SqlServerStandIn.exe PORT SCRIPT
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

class SqlServerStandIn
{
    static readonly byte[] Collation = { 9, 4, 0xD0, 0, 0x34 };
    static SqliteConnection db = new SqliteConnection("Data Source=:memory:");

    static void Main(string[] args)
    {
        db.Open();
        new SqliteCommand(File.ReadAllText(args[1]), db).ExecuteNonQuery();
        TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        while (true)
        {
            Stream stream = listener.AcceptTcpClient().GetStream();
            new Thread(() => Serve(stream)).Start();
        }
    }

    /// <summary>
    /// Answers the messages of one connection until the client closes it.
    /// </summary>
    static void Serve(Stream stream)
    {
        BinaryReader reader = new BinaryReader(stream);
        try
        {
            while (true)
            {
                // A message is one or more packets; status bit 0x01 marks the last.
                MemoryStream message = new MemoryStream();
                byte[] header;
                do
                {
                    header = reader.ReadBytes(8);
                    if (header.Length < 8)
                        return;
                    byte[] body = reader.ReadBytes((header[2] << 8 | header[3]) - 8);
                    message.Write(body, 0, body.Length);
                } while ((header[1] & 1) == 0);
                BinaryReader m = new BinaryReader(new MemoryStream(message.ToArray()), Encoding.Unicode);
                BinaryWriter o = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                o.Write(new byte[8]);
                if (header[0] == 0x12)
                    o.Write(new byte[] { 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 10, 50, 6, 0x40, 0, 0, 2 });
                else if (header[0] == 0x10)
                {
                    // LOGINACK, then the collation that parameterized commands need.
                    o.Write(new byte[] { 0xAD, 10, 0, 1, 0x74, 0, 0, 4, 0, 10, 50, 6, 0x40, 0xE3, 8, 0, 7, 5 });
                    o.Write(Collation);
                    o.Write((byte)0);
                    Done(o, 0);
                }
                else
                {
                    m.ReadBytes(m.ReadInt32() - 4);
                    SqliteCommand command = new SqliteCommand(db);
                    if (header[0] == 0x01)
                        command.CommandText = new string(m.ReadChars((int)(m.BaseStream.Length - m.BaseStream.Position) / 2));
                    else
                        m.ReadBytes(6);
                    // sp_executesql's parameters: @stmt, @params, then the values.
                    for (int i = 0; m.BaseStream.Position < m.BaseStream.Length; i++)
                    {
                        string name = new string(m.ReadChars(m.ReadByte()));
                        m.ReadByte();
                        object value;
                        if (m.ReadByte() == 0x26)
                            value = m.ReadBytes(2)[1] == 0 ? (object)DBNull.Value : m.ReadInt32();
                        else
                        {
                            m.ReadBytes(7);
                            value = new string(m.ReadChars(m.ReadUInt16() / 2));
                        }
                        if (i == 0)
                            command.CommandText = (string)value;
                        else if (i > 1)
                            command.Parameters.AddWithValue(name, value);
                    }
                    Run(command, o);
                }
                byte[] reply = ((MemoryStream)o.BaseStream).ToArray();
                reply[0] = 4;
                reply[1] = 1;
                reply[2] = (byte)(reply.Length >> 8);
                reply[3] = (byte)reply.Length;
                stream.Write(reply, 0, reply.Length);
            }
        }
        catch (IOException)
        {
        }
    }

    /// <summary>
    /// Runs a query and writes its columns and rows, text as nvarchar and the rest as int.
    /// </summary>
    static void Run(SqliteCommand command, BinaryWriter o)
    {
        List<object[]> rows = new List<object[]>();
        string[] names;
        lock (db)
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                names = new string[reader.FieldCount];
                for (int i = 0; i < names.Length; i++)
                    names[i] = reader.GetName(i);
                while (reader.Read())
                {
                    object[] row = new object[names.Length];
                    reader.GetValues(row);
                    rows.Add(row);
                }
            }
        bool[] isText = new bool[names.Length];
        o.Write((byte)0x81);
        o.Write((ushort)names.Length);
        for (int i = 0; i < names.Length; i++)
        {
            isText[i] = rows.Exists(row => row[i] is string);
            o.Write(0);
            o.Write((ushort)1);
            o.Write(isText[i] ? new byte[] { 0xE7, 0x40, 0x1F } : new byte[] { 0x26, 4 });
            if (isText[i])
                o.Write(Collation);
            o.Write((byte)names[i].Length);
            o.Write(names[i].ToCharArray());
        }
        foreach (object[] row in rows)
        {
            o.Write((byte)0xD1);
            for (int i = 0; i < row.Length; i++)
            {
                if (row[i] is DBNull)
                    o.Write(isText[i] ? new byte[] { 0xFF, 0xFF } : new byte[] { 0 });
                else if (isText[i])
                {
                    o.Write((ushort)(2 * ((string)row[i]).Length));
                    o.Write(((string)row[i]).ToCharArray());
                }
                else
                {
                    o.Write((byte)4);
                    o.Write(Convert.ToInt32(row[i]));
                }
            }
        }
        Done(o, rows.Count);
    }

    static void Done(BinaryWriter o, long count)
    {
        o.Write(new byte[] { 0xFD, 0x10, 0, 0, 0 });
        o.Write(count);
    }
}
