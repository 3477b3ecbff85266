// The project's own small stand-in for the application server: its store, kept in one XML data file.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using Erp.BO;

namespace Erp.Server
{
    /// <summary>
    /// The server's data: resources, system printers and the printers assigned to resources.
    /// Read from the data file at connection, written back whole after each change.
    /// </summary>
    public class ServerStore
    {
        private static string dataFile;
        private readonly DataSet data = new DataSet("ServerData");
        private readonly string path;

        private ServerStore(string path)
        {
            this.path = path;
            this.Resources = Schema.AddTable(this.data, "Resource", Schema.ResourceColumns);
            this.Resources.PrimaryKey = this.Columns(this.Resources, "Company", "ResourceID");
            this.Printers = Schema.AddTable(this.data, "SysPrinter", Schema.SysPrinterColumns);
            this.Printers.PrimaryKey = this.Columns(this.Printers, "PrinterID");
            this.Assignments = Schema.AddTable(this.data, "PkgControlResourcePrinter", Schema.PrinterColumns);
            this.Assignments.PrimaryKey = this.Columns(this.Assignments, "SysRowID");
            this.Assignments.Constraints.Add(
                new UniqueConstraint(this.Columns(this.Assignments, "Company", "Plant", "ResourceID", "PrinterID")));
        }

        /// <summary>
        /// The data file: the ServerDataFile setting, or ServerData.xml, beside the program.
        /// </summary>
        public static string DataFile
        {
            get
            {
                if (dataFile != null)
                    return dataFile;
                string setting = ConfigurationManager.AppSettings["ServerDataFile"];
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                    string.IsNullOrEmpty(setting) ? "ServerData.xml" : setting);
            }
            set { dataFile = value; }
        }

        internal DataTable Resources { get; private set; }

        internal DataTable Printers { get; private set; }

        internal DataTable Assignments { get; private set; }

        internal static ServerStore Connect()
        {
            ServerStore store = new ServerStore(DataFile);
            try
            {
                store.data.ReadXml(store.path, XmlReadMode.IgnoreSchema);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("The application server can't be reached: its data file '"
                    + store.path + "' is missing or unreadable (" + ex.Message + ")", ex);
            }
            store.data.AcceptChanges();
            return store;
        }

        /// <summary>
        /// Makes a change and writes the file; if either fails, the change is undone.
        /// </summary>
        internal void Write(Action change)
        {
            try
            {
                this.data.EnforceConstraints = false;
                change();
                this.data.EnforceConstraints = true;
                this.data.WriteXml(this.path);
                this.data.AcceptChanges();
            }
            catch
            {
                this.data.RejectChanges();
                this.data.EnforceConstraints = true;
                throw;
            }
        }

        internal DataRow FindResource(string company, string resourceID)
        {
            return this.Resources.Rows.Find(new object[] { company, resourceID });
        }

        internal DataRow FindPrinter(string printerID)
        {
            return string.IsNullOrEmpty(printerID) ? null : this.Printers.Rows.Find(printerID);
        }

        internal IEnumerable<DataRow> ResourcesOf(string company)
        {
            return this.Resources.Rows.Cast<DataRow>()
                .Where(r => Same(r["Company"], company))
                .OrderBy(r => r["ResourceID"].ToString(), StringComparer.OrdinalIgnoreCase);
        }

        internal IEnumerable<DataRow> AssignmentsOf(string company, string plant, string resourceID)
        {
            return this.Assignments.Rows.Cast<DataRow>()
                .Where(r => Same(r["Company"], company) && Same(r["Plant"], plant) && Same(r["ResourceID"], resourceID))
                .OrderBy(r => (int)r["DisplaySeq"]);
        }

        /// <summary>
        /// Keys compare without regard to case, as the store's constraints do.
        /// </summary>
        internal static bool Same(object a, object b)
        {
            return string.Equals(Convert.ToString(a), Convert.ToString(b), StringComparison.OrdinalIgnoreCase);
        }

        private DataColumn[] Columns(DataTable table, params string[] names)
        {
            return names.Select(n => table.Columns[n]).ToArray();
        }
    }
}
