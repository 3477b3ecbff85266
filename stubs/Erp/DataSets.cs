// The project's own small stand-in for the application server: the data sets it hands to the screen.
using System;
using System.Data;

namespace Erp.BO
{
    /// <summary>
    /// Resources and the printers assigned to them, as the screen binds them.
    /// </summary>
    public class PkgControlResourcePrinterDataSet : DataSet
    {
        public PkgControlResourcePrinterDataSet()
        {
            this.DataSetName = "PkgControlResourcePrinterDataSet";
            Schema.AddTable(this, "Resource", Schema.ResourceColumns + " RowMod");
            DataTable printers = Schema.AddTable(this, "PkgControlResourcePrinter",
                Schema.PrinterColumns + " SysPrinterNetworkPath SysPrinterDescription RowMod");
            // A saved row keeps its printer; the screen's row rule lifts this for new rows.
            printers.Columns["PrinterID"].ExtendedProperties["ReadOnly"] = true;
        }

        public DataTable Resource
        {
            get { return this.Tables["Resource"]; }
        }

        public DataTable PkgControlResourcePrinter
        {
            get { return this.Tables["PkgControlResourcePrinter"]; }
        }
    }

    public class ResourceDataSet : DataSet
    {
        public ResourceDataSet()
        {
            this.DataSetName = "ResourceDataSet";
            Schema.AddTable(this, "Resource", Schema.ResourceColumns + " RowMod");
        }

        public DataTable Resource
        {
            get { return this.Tables["Resource"]; }
        }
    }

    /// <summary>
    /// Column lists shared by the data sets and the server's store.
    /// </summary>
    internal static class Schema
    {
        internal const string ResourceColumns = "Company Plant ResourceGrpID ResourceID Description Inactive:Boolean SysRowID:Guid";
        internal const string PrinterColumns = "Company Plant ResourceID PrinterID IsDefaultPrinter:Boolean DisplaySeq:Int32"
            + " SysRevID:Int64 SysRowID:Guid BitFlag:Int32";
        internal const string SysPrinterColumns = "PrinterID Description NetworkPath";

        /// <summary>
        /// Adds a table of space-separated columns, each "Name" (a string) or "Name:Type" (a System type).
        /// Every column but a Guid defaults to "", false or 0.
        /// </summary>
        internal static DataTable AddTable(DataSet ds, string name, string columns)
        {
            DataTable table = ds.Tables.Add(name);
            foreach (string spec in columns.Split(' '))
            {
                string[] parts = spec.Split(':');
                Type type = parts.Length > 1 ? Type.GetType("System." + parts[1]) : typeof(string);
                DataColumn column = table.Columns.Add(parts[0], type);
                if (type == typeof(string))
                    column.DefaultValue = string.Empty;
                else if (type != typeof(Guid))
                    column.DefaultValue = Convert.ChangeType(0, type);
            }
            return table;
        }
    }
}

namespace Ice.BO
{
    public class SysPrinterDataSet : DataSet
    {
        public SysPrinterDataSet()
        {
            this.DataSetName = "SysPrinterDataSet";
            Erp.BO.Schema.AddTable(this, "SysPrinter", Erp.BO.Schema.SysPrinterColumns);
        }

        public DataTable SysPrinter
        {
            get { return this.Tables["SysPrinter"]; }
        }
    }
}
