// Stand-in for the client framework's searches (Ice.Lib.Searches): the options and a plain search dialog.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Searches
{
    public enum SearchMode
    {
        ShowDialog,
        AutoSearch
    }

    public enum DataSetMode
    {
        RowsDataSet,
        ListDataSet
    }

    public enum SelectMode
    {
        SingleSelect,
        MultiSelect
    }

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode)
        {
            this.Mode = mode;
        }

        public SearchMode Mode { get; set; }
        public DataSetMode DataSetMode { get; set; }
        public SelectMode SelectMode { get; set; }
    }

    /// <summary>
    /// A plain dialog listing the candidates; the person picks one row or several.
    /// </summary>
    public class SearchForm : Form
    {
        /// <summary>
        /// Seam for tests: when set, it answers in place of a person.
        /// </summary>
        public static Func<DataTable, SelectMode, DataRow[]> Answer;

        private readonly DataGridView grid = new DataGridView();

        private SearchForm(DataTable candidates, SelectMode mode)
        {
            Text = "Search";
            Size = new System.Drawing.Size(480, 360);
            StartPosition = FormStartPosition.CenterParent;
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = mode == SelectMode.MultiSelect;
            grid.DataSource = candidates;
            grid.CellDoubleClick += (s, e) => DialogResult = DialogResult.OK;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(grid);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Shows the candidates and returns the rows chosen (none when cancelled).
        /// </summary>
        public static DataRow[] Choose(DataTable candidates, SelectMode mode)
        {
            if (Answer != null)
                return Answer(candidates, mode);
            using (var form = new SearchForm(candidates, mode))
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return new DataRow[0];
                return form.grid.SelectedRows.Cast<DataGridViewRow>()
                    .Select(r => ((DataRowView)r.DataBoundItem).Row).ToArray();
            }
        }
    }
}
