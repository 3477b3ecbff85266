// The project's own small stand-in for Infragistics.Win.UltraWinGrid: a DataGridView with the grid's layout and events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle
    {
        None,
        ResizeAllColumns
    }

    public enum HeaderClickAction
    {
        Default,
        SortSingle
    }

    public enum UpdateMode
    {
        OnRowChange,
        OnUpdate
    }

    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public class BeforeRowInsertEventArgs : CancelEventArgs
    {
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
    }

    public class UltraGridColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        internal readonly string Key;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new UltraGridColumnHeader();
        }

        public UltraGridColumnHeader Header { get; private set; }

        public bool Hidden { get; set; }

        public int Width { get; set; }
    }

    public class ColumnsCollection
    {
        internal readonly List<UltraGridColumn> Items = new List<UltraGridColumn>();

        public void AddRange(object[] columns)
        {
            Items.AddRange(columns.OfType<UltraGridColumn>());
        }
    }

    public class UltraGridBand
    {
        internal readonly string Key;
        internal readonly int ParentIndex;

        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            ParentIndex = parentIndex;
            Columns = new ColumnsCollection();
        }

        public ColumnsCollection Columns { get; private set; }
    }

    public class BandsCollection
    {
        internal readonly List<UltraGridBand> Items = new List<UltraGridBand>();

        public void Add(UltraGridBand band)
        {
            Items.Add(band);
        }
    }

    public class UltraGridOverride
    {
        public HeaderClickAction HeaderClickAction { get; set; }
    }

    public class UltraGridLayout
    {
        public UltraGridLayout()
        {
            BandsSerializer = new BandsCollection();
            Override = new UltraGridOverride();
        }

        public BandsCollection BandsSerializer { get; private set; }

        public AutoFitStyle AutoFitStyle { get; set; }

        public int MaxBandDepth { get; set; }

        public UltraGridOverride Override { get; private set; }
    }

    /// <summary>
    /// A DataGridView that lays out its bound columns after the root band and asks before rows are
    /// inserted (Insert, Ctrl+I) or deleted (Delete).
    /// </summary>
    public class UltraGrid : DataGridView
    {
        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout();
            AllowUserToAddRows = false;
            RowHeadersVisible = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
        }

        public event BeforeRowInsertEventHandler BeforeRowInsert;

        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        public UltraGridLayout DisplayLayout { get; private set; }

        /// <summary>Names the band only; it is not handed on to the DataGridView.</summary>
        public new string DataMember { get; set; }

        /// <summary>
        /// UpdateMode is only stored here, so edits are committed when the DataGridView itself
        /// commits them; in Infragistics it decides when changes are written back to the data
        /// source.
        /// </summary>
        public UpdateMode UpdateMode { get; set; }

        /// <summary>
        /// Runs the handling of a key pressed while the grid has focus (the hook tests use).
        /// </summary>
        public bool ProcessKey(Keys keyData)
        {
            if (!IsInputKey(keyData) && ProcessDialogKey(keyData))
            {
                return true;
            }
            KeyEventArgs e = new KeyEventArgs(keyData);
            OnKeyDown(e);
            return e.Handled;
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // Here the grid never adds a row and never reads Cancel, so inserting is left wholly
            // to the handler; in Infragistics BeforeRowInsert comes before the grid adds a row,
            // and setting Cancel stops the insert.
            if (e.KeyData == Keys.Insert || e.KeyData == (Keys.Control | Keys.I))
            {
                BeforeRowInsertEventArgs args = new BeforeRowInsertEventArgs();
                if (BeforeRowInsert != null)
                {
                    BeforeRowInsert(this, args);
                }
                return true;
            }
            if (e.KeyData == Keys.Delete)
            {
                if (IsCurrentCellInEditMode)
                {
                    return false;
                }
                BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs();
                if (BeforeRowsDeleted != null)
                {
                    BeforeRowsDeleted(this, args);
                }
                return args.Cancel || base.ProcessDataGridViewKey(e);
            }
            return base.ProcessDataGridViewKey(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Mono only selects a row whose header is clicked; the grid makes it the active row.
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0 && hit.RowIndex < Rows.Count)
            {
                ActivateRow(hit.RowIndex);
            }
        }

        /// <summary>
        /// Makes the row the current one, at its first visible cell.
        /// </summary>
        internal void ActivateRow(int index)
        {
            CurrentCell = Rows[index].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            ApplyLayout();
            base.OnDataBindingComplete(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                // Mono fills the columns only on layout, and a grid bound while hidden had no width then.
                PerformLayout();
            }
        }

        private void ApplyLayout()
        {
            List<UltraGridBand> bands = DisplayLayout.BandsSerializer.Items;
            // Only one band is laid out, the root or else the first, and rows are shown flat;
            // Infragistics shows child bands as nested rows under their parents.
            UltraGridBand band = bands.FirstOrDefault(b => b.ParentIndex < 0) ?? bands.FirstOrDefault();
            bool fill = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns;
            List<KeyValuePair<int, DataGridViewColumn>> order = new List<KeyValuePair<int, DataGridViewColumn>>();
            foreach (DataGridViewColumn column in Columns)
            {
                string name = string.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName;
                UltraGridColumn layout = band == null ? null
                    : band.Columns.Items.FirstOrDefault(c => string.Equals(c.Key, name, StringComparison.OrdinalIgnoreCase));
                if (band != null)
                {
                    column.Visible = layout != null && !layout.Hidden;
                }
                if (layout != null && layout.Width > 0)
                {
                    column.Width = Math.Max(column.MinimumWidth, layout.Width);
                    column.FillWeight = layout.Width;
                }
                order.Add(new KeyValuePair<int, DataGridViewColumn>(layout == null ? int.MaxValue : layout.Header.VisiblePosition, column));
            }
            // Each column in turn goes last. Mono renumbers after every set and breaks ties at random,
            // so it needs a value past the end; .NET refuses that and takes the last index.
            foreach (KeyValuePair<int, DataGridViewColumn> pair in order.OrderBy(p => p.Key))
            {
                try
                {
                    pair.Value.DisplayIndex = Columns.Count;
                }
                catch (ArgumentOutOfRangeException)
                {
                    pair.Value.DisplayIndex = Columns.Count - 1;
                }
            }
            AutoSizeColumnsMode = fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            PerformLayout();
        }
    }
}
