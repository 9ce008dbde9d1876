// Stand-in for SMO's Microsoft.SqlServer.Management.Smo (see the project file for why the NuGet
// package can't be used), written from 015's DatabaseTransfer, SerializableDatabaseSchema and
// UpgradeModels: the server's databases, their tables with columns, views, procedures and
// functions, read from the catalog views over the ServerConnection. Script gives the stored
// definition of a view, procedure or function; scripting a table or a whole database is SMO's
// scripter's work, which this stand-in doesn't have, and says so.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
    public sealed class ScriptOption
    {
        private readonly string name;

        private ScriptOption(string name)
        {
            this.name = name;
        }

        public static readonly ScriptOption DriAll = new ScriptOption("DriAll");
        public static readonly ScriptOption IncludeDatabaseContext = new ScriptOption("IncludeDatabaseContext");
        public static readonly ScriptOption Triggers = new ScriptOption("Triggers");
        public static readonly ScriptOption Indexes = new ScriptOption("Indexes");
        public static readonly ScriptOption ExtendedProperties = new ScriptOption("ExtendedProperties");
        public static readonly ScriptOption IncludeDatabaseRoleMemberships = new ScriptOption("IncludeDatabaseRoleMemberships");
        public static readonly ScriptOption IncludeIfNotExists = new ScriptOption("IncludeIfNotExists");

        public override string ToString()
        {
            return name;
        }
    }

    public class ScriptingOptions
    {
        private readonly List<ScriptOption> options = new List<ScriptOption>();

        public ScriptingOptions Add(ScriptOption option)
        {
            if (!options.Contains(option))
                options.Add(option);
            return this;
        }

        public bool Contains(ScriptOption option)
        {
            return options.Contains(option);
        }
    }

    /// <summary>
    /// Named objects of one kind, loaded from the server when first used.
    /// </summary>
    public class SmoCollection<T> : IEnumerable where T : NamedSmoObject
    {
        private readonly Func<List<T>> load;
        private List<T> items;

        internal SmoCollection(Func<List<T>> load)
        {
            this.load = load;
        }

        private List<T> Items
        {
            get
            {
                if (items == null)
                    items = load();
                return items;
            }
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public T this[int index]
        {
            get { return Items[index]; }
        }

        /// <summary>
        /// The object of that name, or null.
        /// </summary>
        public T this[string name]
        {
            get { return Items.Find(delegate(T item) { return string.Equals(item.Name, name, StringComparison.OrdinalIgnoreCase); }); }
        }

        public void Refresh()
        {
            items = null;
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    public abstract class NamedSmoObject
    {
        protected NamedSmoObject(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        internal static string Quote(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        internal static List<DataRow> Rows(ServerConnection connection, string sql, string parameterName, object value)
        {
            connection.Connect();
            DataTable table = new DataTable();
            using (SqlCommand command = new SqlCommand(sql, connection.SqlConnectionObject))
            {
                if (parameterName != null)
                    command.Parameters.AddWithValue(parameterName, value);
                new SqlDataAdapter(command).Fill(table);
            }
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow row in table.Rows)
                rows.Add(row);
            return rows;
        }
    }

    public class Server
    {
        private readonly ServerConnection connectionContext;
        private readonly SmoCollection<Database> databases;

        public Server(ServerConnection serverConnection)
        {
            connectionContext = serverConnection;
            databases = new SmoCollection<Database>(delegate
            {
                List<Database> list = new List<Database>();
                foreach (DataRow row in NamedSmoObject.Rows(connectionContext, "SELECT name FROM sys.databases ORDER BY name", null, null))
                    list.Add(new Database(connectionContext, (string)row["name"]));
                return list;
            });
        }

        public ServerConnection ConnectionContext
        {
            get { return connectionContext; }
        }

        public SmoCollection<Database> Databases
        {
            get { return databases; }
        }

        /// <summary>
        /// Reads the databases again on next use.
        /// </summary>
        public void Refresh()
        {
            databases.Refresh();
        }
    }

    /// <summary>
    /// A view, stored procedure or user-defined function: its definition is stored on the server.
    /// </summary>
    public class ScriptSchemaObject : NamedSmoObject
    {
        private readonly ServerConnection connection;
        private readonly string databaseName;
        private readonly int objectId;

        internal ScriptSchemaObject(ServerConnection connection, string databaseName, string name, int objectId, bool isSystemObject)
            : base(name)
        {
            this.connection = connection;
            this.databaseName = databaseName;
            this.objectId = objectId;
            IsSystemObject = isSystemObject;
        }

        public bool IsSystemObject { get; private set; }

        /// <summary>
        /// The object's CREATE statement as the server keeps it; with IncludeDatabaseContext a
        /// USE line comes first.
        /// </summary>
        public StringCollection Script(ScriptingOptions options)
        {
            StringCollection script = new StringCollection();
            if (options != null && options.Contains(ScriptOption.IncludeDatabaseContext))
                script.Add("USE " + Quote(databaseName));
            foreach (DataRow row in Rows(connection, "SELECT definition FROM " + Quote(databaseName) + ".sys.sql_modules WHERE object_id = @id", "@id", objectId))
                script.Add((string)row["definition"]);
            return script;
        }

        internal static List<ScriptSchemaObject> Load(ServerConnection connection, string databaseName, string types)
        {
            List<ScriptSchemaObject> list = new List<ScriptSchemaObject>();
            foreach (DataRow row in Rows(connection, "SELECT name, object_id, is_ms_shipped FROM " + Quote(databaseName) + ".sys.objects WHERE type IN (" + types + ") ORDER BY name", null, null))
                list.Add(new ScriptSchemaObject(connection, databaseName, (string)row["name"], (int)row["object_id"], (bool)row["is_ms_shipped"]));
            return list;
        }
    }

    public class Column : NamedSmoObject
    {
        internal Column(string name, bool computed)
            : base(name)
        {
            Computed = computed;
        }

        public bool Computed { get; private set; }
    }

    public class Table : NamedSmoObject
    {
        private readonly SmoCollection<Column> columns;

        internal Table(ServerConnection connection, string databaseName, string name, int objectId, bool isSystemObject)
            : base(name)
        {
            IsSystemObject = isSystemObject;
            columns = new SmoCollection<Column>(delegate
            {
                List<Column> list = new List<Column>();
                foreach (DataRow row in Rows(connection, "SELECT name, is_computed FROM " + Quote(databaseName) + ".sys.columns WHERE object_id = @id ORDER BY column_id", "@id", objectId))
                    list.Add(new Column((string)row["name"], (bool)row["is_computed"]));
                return list;
            });
        }

        public bool IsSystemObject { get; private set; }

        public SmoCollection<Column> Columns
        {
            get { return columns; }
        }

        public StringCollection Script(ScriptingOptions options)
        {
            throw new NotSupportedException("Scripting the table " + Name + " needs SMO's scripter, which this stand-in for SMO does not have (the SMO NuGet package does not run under Mono).");
        }
    }

    public class Database : NamedSmoObject
    {
        private readonly ServerConnection connection;

        internal Database(ServerConnection connection, string name)
            : base(name)
        {
            this.connection = connection;
            string database = name;
            Tables = new SmoCollection<Table>(delegate
            {
                List<Table> list = new List<Table>();
                foreach (DataRow row in Rows(connection, "SELECT name, object_id, is_ms_shipped FROM " + Quote(database) + ".sys.tables ORDER BY name", null, null))
                    list.Add(new Table(connection, database, (string)row["name"], (int)row["object_id"], (bool)row["is_ms_shipped"]));
                return list;
            });
            Views = new SmoCollection<ScriptSchemaObject>(delegate { return ScriptSchemaObject.Load(connection, database, "'V'"); });
            StoredProcedures = new SmoCollection<ScriptSchemaObject>(delegate { return ScriptSchemaObject.Load(connection, database, "'P'"); });
            UserDefinedFunctions = new SmoCollection<ScriptSchemaObject>(delegate { return ScriptSchemaObject.Load(connection, database, "'FN','IF','TF'"); });
        }

        public SmoCollection<Table> Tables { get; private set; }
        public SmoCollection<ScriptSchemaObject> Views { get; private set; }
        public SmoCollection<ScriptSchemaObject> StoredProcedures { get; private set; }
        public SmoCollection<ScriptSchemaObject> UserDefinedFunctions { get; private set; }

        /// <summary>
        /// The folder of the database's primary data file.
        /// </summary>
        public string PrimaryFilePath
        {
            get
            {
                // The path is the server's (e.g. C:\Data\x.mdf), so it is cut at its own last separator.
                foreach (DataRow row in Rows(connection, "SELECT physical_name FROM " + Quote(Name) + ".sys.database_files WHERE file_id = 1", null, null))
                {
                    string file = (string)row["physical_name"];
                    int end = Math.Max(file.LastIndexOf('\\'), file.LastIndexOf('/'));
                    return end < 0 ? string.Empty : file.Substring(0, end);
                }
                return string.Empty;
            }
        }

        public StringCollection Script(ScriptingOptions options)
        {
            throw new NotSupportedException("Scripting the database " + Name + " needs SMO's scripter, which this stand-in for SMO does not have (the SMO NuGet package does not run under Mono).");
        }
    }
}
