// Stand-in for System.Data.SqlClient: SQL Server is not on these machines, so the program's
// stored procedure calls go to a MariaDB server through MySqlConnector. Only the members the
// program calls are here. The SQL Server connection strings the program writes name a database by
// its AttachDbFilename; DatabaseName turns that file into a MariaDB database name, and a database
// that does not exist yet is made from the db/*.sql file named after the .mdf, as attaching the
// shipped blank .mdf did. Host, port and user come from db/server.cnf.
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        private static readonly HashSet<string> checkedDatabases = new HashSet<string>();
        private string connectionString;
        internal MySqlConnection Inner = new MySqlConnection();
        internal string Database;
        internal string SchemaFile;

        public SqlConnection() { }

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                string mdf = Part(value, "AttachDbFilename");
                Database = DatabaseName(mdf);
                SchemaFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db",
                    Path.GetFileNameWithoutExtension(mdf.Replace('\\', '/')) + ".sql");
                Inner.ConnectionString = ServerConnectionString() + "Database=" + Database + ";";
            }
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            CreateIfMissing(Database, SchemaFile);
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }

        /// <summary>The settings in db/server.cnf: key=value lines, # starts a comment.</summary>
        internal static Dictionary<string, string> Settings()
        {
            var settings = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "server.cnf")))
            {
                int eq = line.IndexOf('=');
                if (!line.TrimStart().StartsWith("#") && eq > 0)
                    settings[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return settings;
        }

        internal static string ServerConnectionString()
        {
            var s = Settings();
            return "Server=" + s["host"] + ";Port=" + s["port"] + ";User ID=" + s["user"] + ";";
        }

        /// <summary>
        /// The one rule from an .mdf path to a database name: the file's place below the program's
        /// Data folder, with the .mdf left off, behind "tt_". The folder that holds Data is left
        /// out, so a path written for the installed program names the same database here.
        /// </summary>
        internal static string DatabaseName(string mdfPath)
        {
            string path = mdfPath.Replace('/', '\\');
            int at = path.LastIndexOf(@"\Data\", StringComparison.OrdinalIgnoreCase);
            string file = at < 0 ? Path.GetFileName(mdfPath.Replace('\\', '/')) : path.Substring(at + 6);
            if (file.EndsWith(".mdf", StringComparison.OrdinalIgnoreCase))
                file = file.Substring(0, file.Length - 4);
            var name = new StringBuilder("tt_");
            foreach (char c in file)
                name.Append(char.IsLetterOrDigit(c) ? c : '_');
            return name.ToString();
        }

        /// <summary>Runs SQL text through Debian's mariadb client, which reads DELIMITER lines.</summary>
        internal static void RunClient(string database, string sql)
        {
            var s = Settings();
            var info = new ProcessStartInfo("mariadb", "-h " + s["host"] + " -P " + s["port"] + " -u " + s["user"] +
                (database == null ? "" : " --database=" + database))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardError = true,
            };
            // What the client runs may drop or make databases, so each is looked for again.
            lock (checkedDatabases)
                checkedDatabases.Clear();
            using (Process client = Process.Start(info))
            {
                client.StandardInput.Write(sql);
                client.StandardInput.Close();
                string error = client.StandardError.ReadToEnd();
                client.WaitForExit();
                if (client.ExitCode != 0)
                    throw new InvalidOperationException("mariadb: " + error);
            }
        }

        internal static void CreateIfMissing(string database, string schemaFile)
        {
            lock (checkedDatabases)
            {
                if (checkedDatabases.Contains(database))
                    return;
                using (var server = new MySqlConnection(ServerConnectionString()))
                {
                    server.Open();
                    var exists = new MySqlCommand("SELECT SCHEMA_NAME FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = @name", server);
                    exists.Parameters.AddWithValue("@name", database);
                    if (exists.ExecuteScalar() == null)
                        RunClient(null, "CREATE DATABASE `" + database + "`;\nUSE `" + database + "`;\n" + File.ReadAllText(schemaFile));
                }
                checkedDatabases.Add(database);
            }
        }

        private static string Part(string connectionString, string key)
        {
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                    return part.Substring(eq + 1).Trim();
            }
            return "";
        }
    }

    public class SqlCommand
    {
        internal MySqlCommand Inner;
        private readonly SqlParameterCollection parameters;

        public SqlCommand(string commandText, SqlConnection connection)
        {
            Inner = new MySqlCommand(commandText, connection.Inner);
            parameters = new SqlParameterCollection(Inner);
        }

        public CommandType CommandType
        {
            get { return Inner.CommandType; }
            set { Inner.CommandType = value; }
        }

        public SqlParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            return Inner.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return Inner.ExecuteScalar();
        }

        public SqlDataReader ExecuteReader()
        {
            return new SqlDataReader(Inner.ExecuteReader());
        }
    }

    public class SqlParameter
    {
        internal MySqlParameter Inner = new MySqlParameter();

        public object Value
        {
            get { return Inner.Value; }
            set { Inner.Value = value; }
        }
    }

    public class SqlParameterCollection
    {
        private readonly MySqlCommand command;

        internal SqlParameterCollection(MySqlCommand command)
        {
            this.command = command;
        }

        /// <summary>The procedure's parameter of this name, without the @ SQL Server puts before it.</summary>
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType)
        {
            var parameter = new SqlParameter();
            parameter.Inner.ParameterName = parameterName.TrimStart('@');
            parameter.Inner.MySqlDbType = sqlDbType == SqlDbType.Int ? MySqlDbType.Int32
                : sqlDbType == SqlDbType.Bit ? MySqlDbType.Bool : MySqlDbType.VarChar;
            command.Parameters.Add(parameter.Inner);
            return parameter;
        }
    }

    public class SqlDataReader
    {
        private readonly MySqlDataReader inner;

        internal SqlDataReader(MySqlDataReader inner)
        {
            this.inner = inner;
        }

        public object this[string name]
        {
            get { return inner[name]; }
        }

        public bool Read()
        {
            return inner.Read();
        }

        public void Close()
        {
            inner.Close();
        }
    }

    public class SqlDataAdapter
    {
        private readonly SqlCommand selectCommand;

        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection)
        {
            selectCommand = new SqlCommand(selectCommandText, selectConnection);
        }

        public SqlDataAdapter(SqlCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public SqlCommand SelectCommand
        {
            get { return selectCommand; }
        }

        public int Fill(DataTable dataTable)
        {
            return new MySqlDataAdapter(selectCommand.Inner).Fill(dataTable);
        }
    }
}
