// Stand-in for SQL Server Management Objects (SMO), which the main window's TakeBackUp and
// RestoreDatabase use: only the members they call. A backup writes the database that the .mdf path
// in Database names (by the SqlClient stand-in's rule) to the device file with Debian's
// mariadb-dump; a restore reads such a file back into the database it names with the mariadb client.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using SqlConnection = System.Data.SqlClient.SqlConnection;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        public string ConnectionString { get; set; }
    }

    public class ServerMessageEventArgs : EventArgs
    {
    }
}

namespace Microsoft.SqlServer.Management.Smo
{
    using Microsoft.SqlServer.Management.Common;

    public enum DeviceType { File }

    public enum BackupActionType { Database }

    public enum RestoreActionType { Database }

    public class PercentCompleteEventArgs : EventArgs
    {
    }

    public class Server
    {
        public Server(ServerConnection connection)
        {
        }
    }

    public class BackupDeviceItem
    {
        public BackupDeviceItem(string name, DeviceType deviceType)
        {
            Name = name;
        }

        internal string Name;
    }

    public class Backup
    {
        public BackupActionType Action { get; set; }
        public string Database { get; set; }
        public List<BackupDeviceItem> Devices { get; } = new List<BackupDeviceItem>();

        public void SqlBackup(Server server)
        {
            var settings = SqlConnection.Settings();
            string database = SqlConnection.DatabaseName(Database);
            var info = new ProcessStartInfo("mariadb-dump", "-h " + settings["host"] + " -P " + settings["port"] +
                " -u " + settings["user"] + " --routines --result-file=\"" + Devices[0].Name + "\" " + database)
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            };
            using (Process dump = Process.Start(info))
            {
                string error = dump.StandardError.ReadToEnd();
                dump.WaitForExit();
                if (dump.ExitCode != 0)
                    throw new InvalidOperationException("mariadb-dump: " + error);
            }
        }
    }

    public class Restore
    {
        public RestoreActionType Action { get; set; }
        public string Database { get; set; }
        public bool ReplaceDatabase { get; set; }
        public List<BackupDeviceItem> Devices { get; } = new List<BackupDeviceItem>();

        public void SqlRestore(Server server)
        {
            string database = SqlConnection.DatabaseName(Database);
            string backup = File.ReadAllText(Devices[0].Name);
            // As SQL Server reads a backup's header before it touches the database, a file that
            // mariadb-dump did not write is refused before the drop.
            if (!backup.Contains("-- MariaDB dump"))
                throw new InvalidDataException(Devices[0].Name + " is not a database backup.");
            string sql = (ReplaceDatabase ? "DROP DATABASE IF EXISTS `" + database + "`;\n" : "") +
                "CREATE DATABASE IF NOT EXISTS `" + database + "`;\nUSE `" + database + "`;\n";
            SqlConnection.RunClient(null, sql + backup);
        }
    }
}
