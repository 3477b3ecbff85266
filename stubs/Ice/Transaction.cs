// Stand-in for the client framework's launch and transaction (Ice.Lib.Framework): a plain host that runs the screen's transaction.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ice.Core;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    public delegate void EpiViewChanged(EpiViewChangedArgs args);

    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

    public enum TransactionEvent
    {
        None,
        GridRowInsert,
        Exit
    }

    /// <summary>
    /// What the host starts: it holds the session, makes the transaction and the form.
    /// </summary>
    public abstract class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public Session Session { get; set; }

        protected abstract void InitializeLaunch();

        /// <summary>
        /// Runs InitializeLaunch once and hands back the form it made.
        /// </summary>
        public EpiBaseForm Start()
        {
            if (lForm == null)
                InitializeLaunch();
            return lForm;
        }
    }

    public class EpiViewChangedArgs : EventArgs
    {
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type)
        {
            this.Sender = sender;
            this.Row = row;
            this.Column = -1;
        }

        public EpiNotifyArgs(object sender, int row, int column) : this(sender, row, EpiTransaction.NotifyType.Initialize)
        {
            this.Column = column;
        }

        public object Sender { get; private set; }
        public int Row { get; private set; }
        public int Column { get; private set; }
        public bool ChangeGridPropsCurrentRowOnly { get; set; }
        public bool NotifyTree { get; set; }
    }

    public class EpiTransaction : IDisposable
    {
        public enum NotifyType
        {
            Initialize,
            Clear
        }

        /// <summary>
        /// Pops the status text it was made for when disposed.
        /// </summary>
        public class StatusDisposer : IDisposable
        {
            private EpiTransaction trans;

            internal StatusDisposer(EpiTransaction trans)
            {
                this.trans = trans;
            }

            public void Dispose()
            {
                if (trans != null)
                    trans.PopStatus();
                trans = null;
            }
        }

        private readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();
        private readonly Stack<string> statusTexts = new Stack<string>();
        private bool loaded;

        public EpiTransaction(object sender)
        {
            var launch = sender as EpiBaseLaunch;
            this.CoreSession = launch != null ? launch.Session : new Session();
        }

        public event EpiViewChanged EpiViewChanged;

        /// <summary>
        /// Raised when the data or a view's row changed, so the form can redraw what shows all views (tree, navigation).
        /// </summary>
        internal event Action ViewsNotified;

        public Session CoreSession { get; private set; }
        public EpiBaseAdapter PrimaryAdapter { get; set; }
        public EpiDataView MainDataView { get; set; }
        public EpiDataView LastView { get; internal set; }
        public string KeyFieldName { get; set; }
        public bool ViewChangeAsRowChange { get; set; }
        public DataSet SearchResult { get; set; }
        public UltraStatusPanel StatusPanel { get; set; }
        public TransactionEvent CurrentEvent { get; private set; }

        public string Name
        {
            get { return GetType().Name; }
        }

        /// <summary>
        /// The key of the main view's current row.
        /// </summary>
        public string KeyField
        {
            get { return MainDataView != null && MainDataView.HasRow ? MainDataView.CurrentDataRow[KeyFieldName].ToString() : string.Empty; }
        }

        internal void Load()
        {
            if (loaded)
                return;
            loaded = true;
            TransactionLoad();
        }

        public virtual void TransactionLoad()
        {
        }

        protected void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool addToViews)
        {
            view.ViewName = viewName;
            view.dataView = new DataView(table);
            view.Transaction = this;
            views[viewName] = view;
        }

        public EpiDataView this[string viewName]
        {
            get
            {
                EpiDataView view;
                return views.TryGetValue(viewName, out view) ? view : null;
            }
        }

        /// <summary>
        /// Focus moved to a control of this view; a UIException from a handler keeps the old view and focus in its control.
        /// </summary>
        internal bool ChangeView(EpiDataView view)
        {
            if (view == LastView)
                return true;
            EpiDataView old = LastView;
            LastView = view;
            try
            {
                EpiViewChanged?.Invoke(new EpiViewChangedArgs());
                return true;
            }
            catch (UIException)
            {
                LastView = old;
                return false;
            }
        }

        public void SetCurrentEvent(TransactionEvent currentEvent)
        {
            CurrentEvent = currentEvent;
        }

        public bool isNewRow(EpiDataView view)
        {
            return view != null && view.HasRow && view.CurrentDataRow.RowState == DataRowState.Added;
        }

        private IEnumerable<DataTable> Tables
        {
            get { return views.Values.Select(v => v.dataView.Table).Distinct(); }
        }

        public virtual bool Update()
        {
            if (!Tables.Any(t => t.GetChanges() != null))
                return true;
            try
            {
                return adapterUpdate();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return false;
            }
        }

        public virtual bool GetByID(string id)
        {
            adapterGetByID(id);
            MainDataView.Notify(new EpiNotifyArgs(this, FindID(id), NotifyType.Initialize));
            return true;
        }

        public int FindID(string id)
        {
            if (MainDataView == null)
                return -1;
            for (int row = 0; row < MainDataView.dataView.Count; row++)
            {
                if (string.Equals(MainDataView.dataView[row][KeyFieldName].ToString(), id, StringComparison.OrdinalIgnoreCase))
                    return row;
            }
            return -1;
        }

        /// <summary>
        /// Dialog searches go through the adapter's search, automatic ones fetch the rows; the last one is shown.
        /// </summary>
        public void InvokeSearch(SearchOptions opts)
        {
            if (MainDataView == null || !Update())
                return;
            try
            {
                if (opts.Mode == SearchMode.ShowDialog)
                {
                    adapterInvokeSearch(opts);
                }
                else
                {
                    bool morePages = false;
                    adapterGetRows(opts, ref morePages);
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            var args = new EpiNotifyArgs(this, MainDataView.dataView.Count - 1, NotifyType.Initialize);
            args.NotifyTree = true;
            MainDataView.Notify(args);
        }

        /// <summary>
        /// Deletes the current row of the view last used.
        /// </summary>
        public bool Delete()
        {
            EpiDataView view = LastView ?? MainDataView;
            if (view == null || !view.HasRow)
                return false;
            int row = view.Row;
            try
            {
                if (!adapterDelete(view.CurrentDataRow))
                    return false;
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return false;
            }
            view.Notify(new EpiNotifyArgs(this, Math.Min(row, view.dataView.Count - 1), NotifyType.Initialize));
            return true;
        }

        public void Undo()
        {
            undoChanges();
        }

        public void undoChanges()
        {
            foreach (DataTable table in Tables)
                table.RejectChanges();
            NotifyAll();
        }

        /// <summary>
        /// Reads the loaded records again from the server, keeping the current one.
        /// </summary>
        public void Refresh()
        {
            if (MainDataView == null)
                return;
            string current = KeyField;
            List<string> ids = Enumerable.Range(0, MainDataView.dataView.Count)
                .Select(row => MainDataView.dataView[row][KeyFieldName].ToString()).ToList();
            adapterClearDataSets();
            try
            {
                foreach (string id in ids)
                    adapterGetByID(id);
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            MainDataView.Notify(new EpiNotifyArgs(this, FindID(current), NotifyType.Initialize));
        }

        public void ClearDataSets()
        {
            if (MainDataView == null)
                return;
            adapterClearDataSets();
            NotifyAll();
        }

        /// <summary>
        /// Tells every top view (and so their children) to show its current row again; the view in use stays.
        /// </summary>
        public void NotifyAll()
        {
            foreach (EpiDataView view in views.Values.Where(v => v.ParentView == null).ToList())
                view.Redraw(new EpiNotifyArgs(this, view.Row, NotifyType.Initialize));
        }

        public void OnDataChanged()
        {
            ViewsNotified?.Invoke();
        }

        public virtual bool ValidateKeyField(System.Windows.Forms.Control control)
        {
            var textBox = control as EpiTextBox;
            return textBox == null || ValidateKeyField(textBox);
        }

        public virtual bool ValidateKeyField(EpiTextBox textBox)
        {
            return true;
        }

        protected internal virtual void OnButtonClick(string epiBinding)
        {
        }

        public void PushStatusText(string text, bool bump)
        {
            statusTexts.Push(StatusPanel != null ? StatusPanel.Text : string.Empty);
            if (StatusPanel != null)
                StatusPanel.Text = text;
        }

        public void PopStatus()
        {
            if (statusTexts.Count == 0)
                return;
            string text = statusTexts.Pop();
            if (StatusPanel != null)
                StatusPanel.Text = text;
        }

        public StatusDisposer PushDisposableStatusText(string text, bool bump)
        {
            PushStatusText(text, bump);
            return new StatusDisposer(this);
        }

        protected virtual bool adapterUpdate()
        {
            return true;
        }

        protected virtual bool adapterGetByID(string id)
        {
            return false;
        }

        protected virtual bool adapterGetNew()
        {
            return false;
        }

        protected virtual void adapterGetRows(SearchOptions opts, ref bool morePages)
        {
        }

        protected virtual bool adapterDelete(DataRow row)
        {
            return false;
        }

        protected virtual void adapterInvokeSearch(SearchOptions opts)
        {
        }

        protected virtual void adapterClearDataSets()
        {
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual void Dispose(bool disposing)
        {
            if (disposing)
                views.Clear();
        }
    }

    public class EpiMultiViewTransaction : EpiTransaction
    {
        public EpiMultiViewTransaction(object sender) : base(sender)
        {
        }
    }
}
