using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using Ice.Lib;
using Ice.Lib.Searches;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Common;
using Infragistics.Win.UltraWinToolbars;

namespace Erp.UI.App.PkgControlResourcePrinterEntry
{
    /// <summary>
    /// Transaction template.
    /// </summary>
    public class RPTransaction : EpiMultiViewTransaction
    {
        private Erp.Adapters.PkgControlResourcePrinterAdapter adapter;   // Adapter object reference is used to access the methods and properties of the business object.
        public Infragistics.Win.UltraWinToolbars.RootToolsCollection TC
        {
            get
            {
                return this.tc;
            }
            set
            {
                // Handlers are attached only here, and they index TC, so the views must not notify
                // before TC is assigned. Each assignment adds another subscription, while Dispose
                // removes only one.
                this.tc = value;
                // Register to handle the view changed notifications for a specific view.                                
                this.ResourceView.EpiViewNotification += new EpiViewNotification(ResourceView_EpiViewNotification);
                this.ResourcePrinterView.EpiViewNotification += new EpiViewNotification(ResourcePrinterView_EpiViewNotification);
            }
        }

        // a handler is needed to pass the expand tree signal
        public event ExpandTreeHandler ExpandTree;
        public delegate void ExpandTreeHandler();

        private RootToolsCollection tc;
        public EpiDataView ResourceView = new EpiDataView();
        public EpiDataView ResourcePrinterView = new EpiDataView(true, "NewResourcePrinter", "New");

        public RPTransaction(System.Object Sender) : base(Sender)
        {
        }

        /// <summary>
        /// The Transaction Load function is used to do the following actions.
        /// 1.	Providing a reference to the main EpiDataView of the Transaction.
        /// 2.	Creates the Adapter object and outside views.
        /// 3.	Loads the views with an initial call to a BO Adapter method(s).
        /// 4.	Performs any preprocessing to the loaded views.
        /// </summary>
        public override void TransactionLoad()
        {
            //Connect the Adapter object
            adapter = new Erp.Adapters.PkgControlResourcePrinterAdapter(this);
            // If the connection fails, the method returns before the views are loaded and before
            // any handlers or row rules are attached.
            try
            {
                adapter.BOConnect();
            }
            catch(Exception ex)
            {
                ExceptionBox.Show(ex);
                return;
            }

            KeyFieldName = "ResourceID";

            MainDataView = this.ResourceView;
            loadEpiDataView(this.ResourcePrinterView, "ResourcePrinter", adapter.PkgControlResourcePrinterData.PkgControlResourcePrinter, true);
            loadEpiDataView(this.ResourceView, "Resource", adapter.PkgControlResourcePrinterData.Resource, true);

            // Below line is used for the master/detail relationship.
            this.ResourcePrinterView.SetParentView(ResourceView, "ResourceID");

            //Causes an extra trans_ViewChange event to occur
            // true if something on the row itself changes (not changing rows that is different)
            ViewChangeAsRowChange = false;

            EpiViewChanged += new Ice.Lib.Framework.EpiViewChanged(trans_ViewChanged);

            SetupRowRules(); //Stet up Add/Update new rows based on "RowMod":-> "A"/"U".
            adapter.PkgControlResourcePrinterData.PkgControlResourcePrinter.ColumnChanging += new DataColumnChangeEventHandler(PkgControlResourcePrinter_ColumnChanging);
            adapter.PkgControlResourcePrinterData.PkgControlResourcePrinter.ColumnChanged += new DataColumnChangeEventHandler(PkgControlResourcePrinter_ColumnChanged);
        }

        public void SetupRowRules()
        {
            //Resource is the parent, so this ResourceDescription needs to be read-only
            this.adapter.PkgControlResourcePrinterData.Resource.Columns["Description"].
                ExtendedProperties["ReadOnly"] = true;

            //Setup rules that determine which detail row updates need to be made (a "Add" or "Update call to the adapter")
            //Create a row rule
            Ice.Lib.ExtendedProps.RowRule rowRuleA = new Ice.Lib.ExtendedProps.RowRule("RowMod", RuleCondition.Equals, "A");
            // The rule applies only to rows whose RowMod is "A". Rows marked "U" do not get these
            // PrinterID control settings.
            rowRuleA.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "ResourcePrinter.PrinterID", SettingStyle.Black_WhiteBackground));
            //Add the row rule to the view in order for the rule to be evaluated against that specific table.
            this.ResourcePrinterView.AddRowRule(rowRuleA);
        }

        //The idea of the dispose function as that it is called to cleanup the resources that
        //that that the transaction as allocated that are outside of the scope of code.
        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                //Don't have to worry about disposing of main view, because it does it automatically.
                //Need to get rid of the EpiViewChanged to get rid of the extra trans_ViewChange event that gets fired in addition to the ResourceView_EpiViewNotification and Resource_EpiViewNotification
                try
                {
                    // Removing with a new delegate instance works because delegates compare equal
                    // by target and method.
                    EpiViewChanged -= new Ice.Lib.Framework.EpiViewChanged(trans_ViewChanged);
                    this.ResourceView.EpiViewNotification -= new EpiViewNotification(ResourceView_EpiViewNotification);
                    this.ResourcePrinterView.EpiViewNotification -= new EpiViewNotification(ResourcePrinterView_EpiViewNotification);

                    this.adapter.PkgControlResourcePrinterData.PkgControlResourcePrinter.ColumnChanging -= new DataColumnChangeEventHandler(PkgControlResourcePrinter_ColumnChanging);
                    this.adapter.PkgControlResourcePrinterData.PkgControlResourcePrinter.ColumnChanged -= new DataColumnChangeEventHandler(PkgControlResourcePrinter_ColumnChanged); 
                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
            }
            base.Dispose(disposing);
        }

        protected override bool adapterUpdate()
        {
            // Views are notified after the save so bound controls show the saved data. The save
            // result is returned unchanged.
            bool retVal = adapter.Update();
            NotifyAll();

            return retVal;
        }

        protected override bool adapterGetByID(string id)
        {
            return adapter.GetByID(id);
        }

        protected override bool adapterGetNew()
        {
            // New resources are never created on this screen. Only printer rows are added, through
            // GetNewPrinter.
            return false;
        }

        protected override void adapterGetRows(SearchOptions o, ref bool morePages)
        {
            adapter.GetRows(o, out morePages);
        }

        protected override bool adapterDelete(DataRow dr)
        {
            return adapter.Delete(dr);
        }

        protected override void adapterInvokeSearch(SearchOptions o)
        {
            this.SearchResult = adapter.InvokeSearch(o);
        }

        protected override void adapterClearDataSets()
        {
            // Both the data set and the search list are cleared.
            adapter.ClearData();
            adapter.ClearList();
        }

        //Non Required Member Methods/Functions -- The ones that are custom written

        #region GetNew

        public bool GetNewPrinter()
        {
            // A printer row needs a resource to attach to.
            if (ResourceView.dataView.Count < 1)
            {
                return false;
            }

            // Pending edits are saved first. If the save fails, no row is added.
            if (!Update())
            {
                return false;
            }

            using (this.PushDisposableStatusText("getNew", true))
            {
                try
                {
                    // The new row is keyed by the session plant and the selected resource's
                    // ResourceID.
                    adapter.GetNewPkgControlResourcePrinter(this.CoreSession.PlantID, ResourceView.dataView[ResourceView.Row]["ResourceID"].ToString());
                    OnDataChanged();
                }
                catch (Exception ex)
                {
                    // A failure adds no row: nothing is notified and false is returned.
                    ExceptionBox.Show(ex);
                    return false;
                }

                // This assumes the new row is last in the view. With 3 rows, index 2 is notified.
                ResourcePrinterView.Notify(new EpiNotifyArgs(this, ResourcePrinterView.dataView.Count - 1, NotifyType.Initialize));
            }

            return true;
        }
        #endregion GetNew

        //Method that needs overriding in all cases.
        public override bool GetByID(string ID)
        {
            bool retVal = false;

            // This is paired with PopStatus below. It is also popped before an unexpected exception
            // is rethrown.
            PushStatusText(EpiString.GetString("retrievingData"), true);
            try
            {
                // A record that is already loaded is only navigated to. Otherwise it is fetched,
                // and the last row is notified with a tree refresh.
                int row = FindID(ID);
                if (row < 0)
                {
                    adapterGetByID(ID);
                    EpiNotifyArgs args = new EpiNotifyArgs(this, MainDataView.dataView.Count - 1, EpiTransaction.NotifyType.Clear);
                    args.ChangeGridPropsCurrentRowOnly = true;
                    args.NotifyTree = true;	//force the treeview to be updated with a new entry
                    MainDataView.Notify(args);
                    OnDataChanged();
                }
                else
                    MainDataView.Notify(new EpiNotifyArgs(this, row, EpiTransaction.NotifyType.Clear));

                retVal = true;
            }
            catch (Ice.Common.RecordNotFoundException ex)
            {
                ExceptionBox.Show(ex);
            }
            catch (Ice.Common.BusinessObjectException)
            {
            }
            catch (Exception ex)
            {
                Ice.Lib.TraceProvider.TraceCatchException(ex);
                PopStatus();
                throw;
            }

            PopStatus();

            //If we get a record, we need to change the tree
            OnExpandTree();
            return retVal;
        }

        #region ValidateKeyField
        /********************
         * Releasing Fields *
         ********************/
        public override bool ValidateKeyField(EpiTextBox tb)
        {
            bool retVal = true;

            // store the original text inputted and set it back before exiting
            if (String.Equals(KeyField, tb.Text, StringComparison.InvariantCultureIgnoreCase)) 
                return true;
            // A new row's key is accepted without a lookup.
            if (isNewRow(MainDataView))  //If it is a new row, return true.
                return true;

            string inputText = tb.Text;
            if (!Update())
            {
                // If the save fails, the text box goes back to the current key and the new key is
                // rejected.
                tb.Text = KeyField;
                return false;
            }

            try
            {
                tb.Text = inputText;
                if (!GetByID(inputText))
                    retVal = false;
            }
            catch (Exception ex)
            {
                retVal = false;
                ExceptionBox.Show(ex);
            }

            if (!retVal)
            {
                // On a failed lookup, both the text box and the pending edits are reverted.
                tb.Text = KeyField;
                undoChanges();
            }

            return retVal;
        }
        #endregion ValidateKeyField

        /********************
        * Button Click Event*
        **********************/
        protected override void OnButtonClick(string EpiBinding)
        {
            switch (EpiBinding)
            {
                case "Resource.Search":
                    try
                    {
                        SearchOptions o = new SearchOptions(SearchMode.ShowDialog);
                        o.DataSetMode = DataSetMode.RowsDataSet;
                        // Resources allow multiple selection. Printers use single selection, and
                        // only the first returned row is read.
                        o.SelectMode = SelectMode.MultiSelect;

                        InvokeSearch(o);

                        OnExpandTree();
                    }
                    catch (Exception ex)
                    {
                        // A bare UIException, as thrown in this class to cancel an action, is not
                        // shown.
                        if (!(ex.GetBaseException() is UIException))
                            ExceptionBox.Show(ex);
                    }
                    break;
                case "ResourcePrinter.Search":
                    try
                    {
                        SearchOptions o = new SearchOptions(SearchMode.ShowDialog);
                        o.DataSetMode = DataSetMode.RowsDataSet;
                        o.SelectMode = SelectMode.SingleSelect;
                        using (PushRetrieving())
                        {
                            DataSet ds = ProcessCaller.LaunchSearch(this, "SysPrinterAdapter", o) as DataSet;

                            // If no dataset comes back or it has no rows, the current printer is
                            // left unchanged.
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                // Assigning PrinterID fires
                                // PkgControlResourcePrinter_ColumnChanging, which runs
                                // OnChangePrinterID. That handler can throw, and the catch below
                                // does not show the UIException it throws.
                                ResourcePrinterView.dataView[ResourcePrinterView.Row]["PrinterID"] = ds.Tables[0].Rows[0]["PrinterID"].ToString();
                                ResourcePrinterView.Notify(new EpiNotifyArgs(this, ResourcePrinterView.Row, EpiTransaction.NotifyType.Clear));

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        if (!(ex.GetBaseException() is UIException))
                            ExceptionBox.Show(ex);
                    }
                    break;
                default:
                    break;
            }
}

        #region Event Handling Methods
        private void trans_ViewChanged(Ice.Lib.Framework.EpiViewChangedArgs args)
        {
            //Change IsAllowedAdds, IsAllowedUpdates, IsAllowedDeletes
            EnableDisableDeleteTool();

            // Every view change saves the pending row. Throwing UIException stops the change when
            // the save fails.
            SetCurrentEvent(TransactionEvent.None);

            //Update-if a value has changed in one of the fields triggers an update on the whole row
            if (!this.Update())
            {
                throw new Ice.Lib.Framework.UIException();
            }
        }

        private void ResourceView_EpiViewNotification(Ice.Lib.Framework.EpiDataView view, Ice.Lib.Framework.EpiNotifyArgs args)
        {
            // New is enabled only when a resource row exists, which matches the guard in
            // GetNewPrinter.
            TC["NewTool"].SharedProps.Enabled = ResourceView.HasRow;
        }

        private void ResourcePrinterView_EpiViewNotification(Ice.Lib.Framework.EpiDataView view, Ice.Lib.Framework.EpiNotifyArgs args)
        {
            //Change IsAllowedAdds, IsAllowedUpdates, IsAllowedDeletes
            EnableDisableDeleteTool();
        }

        private void PkgControlResourcePrinter_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            //always do this regardness of the transaction state
            e.Row.EndEdit();

            switch (e.Column.ColumnName)
            {
                case "PrinterID":
                    {
                        // This runs before the adapter call. A row still marked "A" keeps that
                        // mark, so it is still sent as an add and still matches the rule set up in
                        // SetupRowRules.
                        SetRowMod(e.Row);
                        //Retrieve again
                        using (PushRetrieving()) //Pushes a "Retrieving" message on the bottom-right of the screen.
                        {
                            // The proposed value has not been stored yet. Throwing UIException
                            // from ColumnChanging makes the DataTable reject the assignment, so
                            // PrinterID keeps its old value when the adapter refuses the new
                            // printer.
                            if (!adapter.OnChangePrinterID(e.ProposedValue.ToString()))
                            {
                                throw new UIException();
                            }
                            ResourcePrinterView.EpiDataChanged();

                            ResourcePrinterView.Notify(new EpiNotifyArgs(this, ResourcePrinterView.Row, ResourcePrinterView.Column));
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        private void PkgControlResourcePrinter_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            //always do this regardness of the transaction state
            e.Row.EndEdit();

            switch (e.Column.ColumnName)
            {
                case "IsDefaultPrinter": 
                    {
                        using (PushRetrieving())
                        {
                            // This reads the view's current row, not e.Row.
                            bool isDefault = Convert.ToBoolean(ResourcePrinterView.dataView[ResourcePrinterView.Row]["IsDefaultPrinter"].ToString());

                            if (isDefault == true)
                            {
                                // Each resource keeps at most one default printer. Checking one
                                // row clears every other row with the same ResourceID, with rows
                                // told apart by SysRowID. For example, if rows P1 (default) and P2
                                // exist and P2 is checked, P1 becomes false. Unchecking a row
                                // clears nothing else, so a resource can end up with no default.
                                for (int row = 0; row < ResourcePrinterView.dataView.Count ; row++)
                                {
                                    if (Convert.ToBoolean(ResourcePrinterView.dataView[row]["IsDefaultPrinter"].ToString()) ==true
                                        && ResourcePrinterView.dataView[row]["ResourceID"].ToString() == ResourcePrinterView.dataView[ResourcePrinterView.Row]["ResourceID"].ToString() 
                                        && ResourcePrinterView.dataView[row]["SysRowID"].ToString() != ResourcePrinterView.dataView[ResourcePrinterView.Row]["SysRowID"].ToString())
                                    {
                                        // This write raises ColumnChanged again for the other row.
                                        // The nested pass ends because rows already set to false
                                        // no longer match the test.
                                        ResourcePrinterView.dataView[row]["IsDefaultPrinter"] = false;
                                    }
                                }
                            }                                                        
                        }
                    }
                    break;

                default:
                    break;
            }
        }
        #endregion

        private EpiTransaction.StatusDisposer PushRetrieving()
        {
            return PushDisposableStatusText(EpiString.GetString("retrievingData"), true);
        }
        
        private void SetRowMod(DataRow dr)
        {
            // Rows already marked for add stay "A", so they are inserted instead of updated.
            if (dr["RowMod"].ToString() != "A")
                dr["RowMod"] = "U";
        }

        private void EnableDisableDeleteTool()
        {
            // Delete is enabled only when a printer row is selected and the printer view was the
            // last view used.
            this.TC["DeleteTool"].SharedProps.Enabled = (ResourcePrinterView.Row > -1) && (this.LastView == ResourcePrinterView);
        }

        private void OnExpandTree()
        {
            // The null check is needed because the event may have no subscribers.
            if (ExpandTree != null)
            {
                ExpandTree.Invoke();
            }
        }
    }
}
