// Stand-in for the client framework's data views and row rules (Ice.Lib.Framework, Ice.Lib.ExtendedProps).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ice.Lib.ExtendedProps;

namespace Ice.Lib.Framework
{
    /// <summary>
    /// A view over one table with a current row; a child view shows the rows of its parent's current row.
    /// </summary>
    public class EpiDataView
    {
        private readonly List<EpiDataView> children = new List<EpiDataView>();
        private readonly List<RowRule> rowRules = new List<RowRule>();
        private string parentColumn;

        public EpiDataView()
        {
            this.Row = -1;
            this.dataView = new DataView();
        }

        public EpiDataView(bool isNewable, string newName, string newText) : this()
        {
            this.NewText = newText;
        }

        public event EpiViewNotification EpiViewNotification;

        /// <summary>
        /// Raised after a notification so bound controls show the current row again.
        /// </summary>
        internal event Action Refresh;

        public DataView dataView;

        public string ViewName { get; set; }
        public int Row { get; private set; }
        public int Column { get; private set; }
        public string NewText { get; private set; }
        public EpiTransaction Transaction { get; internal set; }
        public EpiDataView ParentView { get; private set; }

        /// <summary>The control of this view that focus last entered.</summary>
        internal System.Windows.Forms.Control EnteredControl { get; set; }

        public bool HasRow
        {
            get { return Row >= 0 && dataView.Table != null && Row < dataView.Count; }
        }

        public DataRow CurrentDataRow
        {
            get { return HasRow ? dataView[Row].Row : null; }
        }

        public void SetParentView(EpiDataView parent, string column)
        {
            ParentView = parent;
            parentColumn = column;
            parent.children.Add(this);
            ApplyParentFilter();
        }

        private bool ApplyParentFilter()
        {
            string filter = ParentView.HasRow
                ? string.Format("{0} = '{1}'", parentColumn, ParentView.CurrentDataRow[parentColumn].ToString().Replace("'", "''"))
                : "1 = 0";
            if (dataView.RowFilter == filter)
                return false;
            dataView.RowFilter = filter;
            return true;
        }

        /// <summary>
        /// The rows of this view that belong to the given parent row.
        /// </summary>
        internal IEnumerable<DataRow> RowsOf(DataRow parentRow)
        {
            return dataView.Table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted
                && r[parentColumn].ToString() == parentRow[parentColumn].ToString());
        }

        /// <summary>
        /// Shows the row the arguments name; the view notified becomes the one in use, its children follow.
        /// </summary>
        public void Notify(EpiNotifyArgs args)
        {
            if (Transaction != null)
                Transaction.LastView = this;
            Redraw(args);
        }

        /// <summary>
        /// Shows the row the arguments name, leaving the view in use as it is.
        /// </summary>
        internal void Redraw(EpiNotifyArgs args)
        {
            NotifyRow(args);
            if (Transaction != null)
                Transaction.OnDataChanged();
        }

        private void NotifyRow(EpiNotifyArgs args)
        {
            int count = dataView.Table != null ? dataView.Count : 0;
            Row = args.Row < 0 || count == 0 ? -1 : Math.Min(args.Row, count - 1);
            if (args.Column >= 0)
                Column = args.Column;
            EpiViewNotification?.Invoke(this, args);
            foreach (EpiDataView child in children)
            {
                int row = child.ApplyParentFilter() ? 0 : Math.Max(child.Row, 0);
                child.NotifyRow(new EpiNotifyArgs(args.Sender, row, EpiTransaction.NotifyType.Initialize));
            }
            EpiDataChanged();
        }

        public void EpiDataChanged()
        {
            Refresh?.Invoke();
        }

        public void AddRowRule(RowRule rule)
        {
            rowRules.Add(rule);
        }

        /// <summary>
        /// A column is read-only where the table marks it so, unless a row rule that the row meets sets it editable.
        /// </summary>
        public bool IsReadOnly(DataRow row, string column)
        {
            if (row == null || !row.Table.Columns.Contains(column))
                return true;
            object readOnly = row.Table.Columns[column].ExtendedProperties["ReadOnly"];
            if (!(readOnly is bool) || !(bool)readOnly)
                return false;
            string binding = ViewName + "." + column;
            return !rowRules.Any(rule => rule.Applies(row) && rule.Actions.Any(a => a.Binding == binding && a.Style == SettingStyle.Black_WhiteBackground));
        }
    }
}

namespace Ice.Lib.ExtendedProps
{
    public enum RuleCondition
    {
        Equals
    }

    public enum SettingStyle
    {
        Black_WhiteBackground
    }

    public class RuleAction
    {
        public string Binding { get; private set; }
        public SettingStyle Style { get; private set; }

        public static RuleAction AddControlSettings(Ice.Lib.Framework.EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction { Binding = binding, Style = style };
        }
    }

    public class RowRule
    {
        private readonly string column;
        private readonly object value;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.value = value;
        }

        public IEnumerable<RuleAction> Actions
        {
            get { return actions; }
        }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        public bool Applies(DataRow row)
        {
            return row.Table.Columns.Contains(column) && row[column].ToString() == Convert.ToString(value);
        }
    }
}
