// The project's own small stand-in for the application server: the adapters the screen calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Erp.BO;
using Erp.Server;
using Ice.BO;
using Ice.Common;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    /// <summary>
    /// Resources and their printers for the session's company and plant. Each call reads the
    /// store again, so the changes of other clients are seen.
    /// </summary>
    public class PkgControlResourcePrinterAdapter : EpiBaseAdapter
    {
        private readonly PkgControlResourcePrinterDataSet data = new PkgControlResourcePrinterDataSet();
        private readonly ResourceDataSet list = new ResourceDataSet();
        private ServerStore store;

        public PkgControlResourcePrinterAdapter(object sender) : base(sender)
        {
        }

        public PkgControlResourcePrinterDataSet PkgControlResourcePrinterData
        {
            get { return this.data; }
        }

        public override string PrimarySearchForm
        {
            get { return "ResourceSearch"; }
        }

        private Ice.Core.Session Session
        {
            get { return this.Transaction.CoreSession; }
        }

        private DataTable Printers
        {
            get { return this.data.PkgControlResourcePrinter; }
        }

        public override bool BOConnect()
        {
            this.store = ServerStore.Connect();
            return true;
        }

        public bool GetByID(string id)
        {
            this.BOConnect();
            DataRow resource = this.store.FindResource(this.Session.CompanyID, id);
            if (resource == null)
                throw new RecordNotFoundException("Resource '" + id + "' was not found.");
            this.Load(resource);
            return true;
        }

        public void GetRows(SearchOptions o, out bool morePages)
        {
            this.BOConnect();
            foreach (DataRow resource in this.store.ResourcesOf(this.Session.CompanyID))
                this.Load(resource);
            morePages = false;
        }

        /// <summary>
        /// Resource search: loads each resource chosen from the company's resources.
        /// </summary>
        public override DataSet InvokeSearch(SearchOptions o)
        {
            this.BOConnect();
            this.ClearList();
            foreach (DataRow resource in this.store.ResourcesOf(this.Session.CompanyID))
                this.list.Resource.ImportRow(resource);
            DataTable candidates = this.list.Resource.DefaultView.ToTable(false, "ResourceID", "Description");
            foreach (DataRow chosen in SearchForm.Choose(candidates, o.SelectMode))
                this.Load(this.store.FindResource(this.Session.CompanyID, chosen["ResourceID"].ToString()));
            return this.data;
        }

        public void GetNewPkgControlResourcePrinter(string plant, string resourceID)
        {
            string company = this.Session.CompanyID;
            int seq = this.store.AssignmentsOf(company, plant, resourceID)
                .Concat(this.Live().Where(r => ServerStore.Same(r["Company"], company)
                    && ServerStore.Same(r["Plant"], plant) && ServerStore.Same(r["ResourceID"], resourceID)))
                .Select(r => (int)r["DisplaySeq"]).DefaultIfEmpty(0).Max() + 1;
            // PrinterID and IsDefaultPrinter keep their defaults: setting them would run the screen's handlers.
            DataRow row = this.Printers.NewRow();
            row["Company"] = company;
            row["Plant"] = plant;
            row["ResourceID"] = resourceID;
            row["SysRowID"] = Guid.NewGuid();
            row["DisplaySeq"] = seq;
            row["RowMod"] = "A";
            this.Printers.Rows.Add(row);
        }

        /// <summary>
        /// Checks the printer proposed for the row being changed and fills its description and path.
        /// Runs before the new PrinterID is stored, so it leaves PrinterID alone.
        /// </summary>
        public bool OnChangePrinterID(string printerID)
        {
            DataRow printer = this.store.FindPrinter(printerID);
            if (printer == null)
            {
                EpiMessageBox.Show(string.IsNullOrEmpty(printerID)
                    ? "Enter a printer ID." : "Printer '" + printerID + "' is not a system printer.");
                return false;
            }
            DataRow row = this.Live().FirstOrDefault(r => r["RowMod"].ToString() == "A")
                ?? this.Live().FirstOrDefault(r => r["RowMod"].ToString() == "U");
            if (row != null)
            {
                row["SysPrinterDescription"] = printer["Description"];
                row["SysPrinterNetworkPath"] = printer["NetworkPath"];
            }
            return true;
        }

        /// <summary>
        /// Saves the added and changed printer rows, all or none.
        /// </summary>
        public bool Update()
        {
            List<DataRow> rows = this.Live()
                .Where(r => r["RowMod"].ToString() == "A" || r["RowMod"].ToString() == "U" || r.RowState == DataRowState.Modified)
                .ToList();
            if (rows.Count == 0)
                return true;
            this.BOConnect();
            foreach (DataRow row in rows)
                this.Validate(row, rows);
            DataTable stored = this.store.Assignments;
            this.store.Write(() =>
            {
                foreach (DataRow row in rows)
                {
                    DataRow target = stored.Rows.Find(row["SysRowID"]);
                    if (target == null)
                    {
                        target = stored.NewRow();
                        stored.Rows.Add(target);
                    }
                    foreach (DataColumn column in stored.Columns)
                        target[column.ColumnName] = row[column.ColumnName];
                    target["SysRevID"] = (long)row["SysRevID"] + 1;
                }
            });
            foreach (DataRow row in rows)
            {
                row["SysRevID"] = stored.Rows.Find(row["SysRowID"])["SysRevID"];
                row["RowMod"] = string.Empty;
            }
            this.data.AcceptChanges();
            return true;
        }

        public bool Delete(DataRow dr)
        {
            if (dr.Table != this.Printers)
                throw new BusinessObjectException("Only printer assignments can be deleted here.");
            this.BOConnect();
            DataRow stored = this.store.Assignments.Rows.Find(dr["SysRowID"]);
            if (stored != null)
                this.store.Write(() => stored.Delete());
            this.Printers.Rows.Remove(dr);
            return true;
        }

        public void ClearData()
        {
            this.Printers.Clear();
            this.data.Resource.Clear();
        }

        public void ClearList()
        {
            this.list.Resource.Clear();
        }

        private IEnumerable<DataRow> Live()
        {
            return this.Printers.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
        }

        /// <summary>
        /// Adds the resource and its printers in the session's plant, or refreshes them; rows come in unchanged.
        /// </summary>
        private void Load(DataRow resource)
        {
            object company = resource["Company"];
            object id = resource["ResourceID"];
            DataRow loaded = this.data.Resource.Rows.Cast<DataRow>()
                .FirstOrDefault(r => ServerStore.Same(r["Company"], company) && ServerStore.Same(r["ResourceID"], id));
            if (loaded == null)
            {
                this.data.Resource.ImportRow(resource);
            }
            else
            {
                foreach (DataColumn column in resource.Table.Columns)
                    loaded[column.ColumnName] = resource[column];
                loaded["RowMod"] = string.Empty;
                loaded.AcceptChanges();
            }

            foreach (DataRow old in this.Live()
                .Where(r => ServerStore.Same(r["Company"], company) && ServerStore.Same(r["ResourceID"], id)).ToList())
            {
                this.Printers.Rows.Remove(old);
            }
            // ImportRow brings rows in without the screen's column handlers running on PrinterID.
            foreach (DataRow assignment in this.store.AssignmentsOf(company.ToString(), this.Session.PlantID, id.ToString()))
            {
                this.Printers.ImportRow(assignment);
                DataRow row = this.Printers.Rows[this.Printers.Rows.Count - 1];
                DataRow printer = this.store.FindPrinter(assignment["PrinterID"].ToString());
                if (printer != null)
                {
                    row["SysPrinterDescription"] = printer["Description"];
                    row["SysPrinterNetworkPath"] = printer["NetworkPath"];
                }
                row.AcceptChanges();
            }
        }

        private void Validate(DataRow row, List<DataRow> rows)
        {
            string printer = row["PrinterID"].ToString();
            string where = "resource " + row["ResourceID"] + " in plant " + row["Plant"];
            if (printer.Length == 0)
                throw new BusinessObjectException("A printer must be chosen for " + where + ".");
            if (this.store.FindPrinter(printer) == null)
                throw new BusinessObjectException("Printer '" + printer + "' is not a system printer.");
            // After the save: stored rows not being saved, plus the rows being saved.
            bool taken = this.store.Assignments.Rows.Cast<DataRow>()
                .Where(a => !rows.Any(r => r["SysRowID"].Equals(a["SysRowID"])))
                .Concat(rows)
                .Any(a => !a["SysRowID"].Equals(row["SysRowID"])
                    && new[] { "Company", "Plant", "ResourceID", "PrinterID" }.All(c => ServerStore.Same(a[c], row[c])));
            if (taken)
                throw new BusinessObjectException("Printer '" + printer + "' is already assigned to " + where + ".");
        }
    }
}

namespace Ice.Adapters
{
    /// <summary>
    /// The system printers, for the printer search.
    /// </summary>
    public class SysPrinterAdapter : EpiBaseAdapter
    {
        private ServerStore store;

        public SysPrinterAdapter(object sender) : base(sender)
        {
        }

        public override bool BOConnect()
        {
            this.store = ServerStore.Connect();
            return true;
        }

        /// <summary>
        /// Returns only the printers chosen from all system printers.
        /// </summary>
        public override DataSet InvokeSearch(SearchOptions o)
        {
            SysPrinterDataSet result = new SysPrinterDataSet();
            foreach (DataRow chosen in SearchForm.Choose(this.store.Printers.Copy(), o.SelectMode))
                result.SysPrinter.ImportRow(chosen);
            return result;
        }
    }
}
