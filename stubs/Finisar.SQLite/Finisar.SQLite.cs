// Stand-in for Finisar.SQLite (the old ADO.NET SQLite provider, SQLite.NET.dll): only the members
// src/ calls, each handed on to Mono.Data.Sqlite over the system libsqlite3. Mono's classes are
// sealed, so these wrap them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace Finisar.SQLite
{
    /// <summary>"Data Source=file;Version=3;New=True|False;..." New=True deletes an existing file
    /// on Open and starts a new database; other Finisar keys (Compress ...) are ignored.</summary>
    public class SQLiteConnection
    {
        internal readonly SqliteConnection Inner;
        readonly string file;
        readonly bool isNew;

        public SQLiteConnection(string connectionString)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object v;
            isNew = b.TryGetValue("New", out v) && "true".Equals(v as string, StringComparison.OrdinalIgnoreCase);
            file = b.TryGetValue("Data Source", out v) ? v as string : null;
            Inner = new SqliteConnection(connectionString);
        }

        public ConnectionState State { get { return Inner.State; } }

        public void Open()
        {
            if (isNew && file != null && File.Exists(file)) File.Delete(file);
            Inner.Open();
        }

        public void Close() { Inner.Close(); }

        public SQLiteTransaction BeginTransaction() { return new SQLiteTransaction(Inner.BeginTransaction()); }
    }

    public class SQLiteTransaction
    {
        readonly SqliteTransaction inner;
        internal SQLiteTransaction(SqliteTransaction inner) { this.inner = inner; }
        public void Commit() { inner.Commit(); }
    }

    /// <summary>Unnamed; binds to the '?' placeholders in the order added.</summary>
    public class SQLiteParameter
    {
        public object Value { get; set; }
    }

    /// <summary>The text may hold several statements. Parameters beyond the '?' count are ignored;
    /// an empty text does nothing.</summary>
    public class SQLiteCommand
    {
        public SQLiteCommand() { Parameters = new List<SQLiteParameter>(); }
        public SQLiteCommand(string commandText, SQLiteConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public SQLiteConnection Connection { get; set; }
        public List<SQLiteParameter> Parameters { get; private set; }

        public SQLiteParameter CreateParameter() { return new SQLiteParameter(); }

        public int ExecuteNonQuery()
        {
            if (string.IsNullOrWhiteSpace(CommandText)) return 0;
            using (var c = Build()) return c.ExecuteNonQuery();
        }

        internal SqliteCommand Build()
        {
            var c = new SqliteCommand(CommandText, Connection.Inner);
            foreach (var p in Parameters) c.Parameters.Add(new SqliteParameter { Value = p.Value });
            return c;
        }
    }

    /// <summary>Fill returns the first statement that selects, after running those before it.</summary>
    public class SQLiteDataAdapter
    {
        internal readonly SqliteDataAdapter Inner;
        public SQLiteDataAdapter() { Inner = new SqliteDataAdapter(); }
        public SQLiteDataAdapter(string commandText, SQLiteConnection connection)
        {
            Inner = new SqliteDataAdapter(commandText, connection.Inner);
        }

        public SQLiteDataAdapter(SQLiteCommand selectCommand) { Inner = new SqliteDataAdapter(selectCommand.Build()); }

        public int Fill(DataTable dataTable) { return Inner.Fill(dataTable); }
        public int Fill(DataSet dataSet) { return Inner.Fill(dataSet); }
        public int Update(DataTable dataTable) { return Inner.Update(dataTable); }
    }

    /// <summary>Gives the adapter the insert/update/delete commands for Update.</summary>
    public class SQLiteCommandBuilder
    {
        readonly SqliteCommandBuilder inner;
        public SQLiteCommandBuilder(SQLiteDataAdapter adapter) { inner = new SqliteCommandBuilder(adapter.Inner); }
    }
}
