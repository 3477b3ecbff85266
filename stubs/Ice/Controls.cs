// Stand-in for the client framework's bound controls (Ice.Lib.Framework): plain Windows Forms controls that show and edit a view's current row.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }

    public class EpiLabel : Label
    {
        /// <summary>
        /// Appearance is only stored here, and the label draws as a plain Windows Forms label. On
        /// an Infragistics control, an Appearance sets how the control looks, such as its colors
        /// and font.
        /// </summary>
        public Infragistics.Win.Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class EpiButton : Button
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
        /// <summary>
        /// UseOsThemes is only stored here, and the control stays a plain Windows Forms button. On
        /// an Infragistics UltraButton, this property chooses whether the button is drawn with the
        /// operating system's theme.
        /// </summary>
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize
    {
        /// <summary>
        /// Appearance is only stored here, and the box draws as a plain Windows Forms text box. On
        /// an Infragistics editor, an Appearance sets how the editor looks.
        /// </summary>
        public Infragistics.Win.Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }
        public bool IsEpiReadOnly { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class EpiNumericEditor : EpiTextBox
    {
        public bool AlwaysInEditMode { get; set; }
        /// <summary>
        /// MaskInput, MinValue, Nullable, PromptChar and AlwaysInEditMode are only stored here, so
        /// any text can be typed into this plain text box. On Infragistics' numeric editor, the
        /// mask and minimum value limit what is entered.
        /// </summary>
        public string MaskInput { get; set; }
        public object MinValue { get; set; }
        public bool Nullable { get; set; }
        public char PromptChar { get; set; }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool IsEpiReadOnly { get; set; }

        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public bool ReadOnly
        {
            get { return !AutoCheck; }
            set { AutoCheck = !value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class EpiUltraGrid : UltraGrid
    {
        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] PreserveColSettings { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool InsertNewRowAfterLastRow { get; set; }
    }

    /// <summary>
    /// The combo inside the navigation control: it lists one column of the view's rows.
    /// </summary>
    public class EpiCombo : ComboBox
    {
        public EpiCombo()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public string[] ColumnFilter { get; private set; }

        public void SetColumnFilter(string[] columns)
        {
            ColumnFilter = columns;
        }
    }

    /// <summary>
    /// Navigation: choosing an entry makes that row the view's current row.
    /// </summary>
    public class EpiUltraComboPlus : UserControl
    {
        public EpiUltraComboPlus()
        {
            EpiCombo = new EpiCombo { Dock = DockStyle.Fill };
            Controls.Add(EpiCombo);
        }

        public EpiCombo EpiCombo { get; private set; }
        public bool ChangesRows { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }
    }

    /// <summary>
    /// Joins the controls of a form to the views named by their EpiBinding ("View.Column" or "View").
    /// </summary>
    internal static class EpiBinder
    {
        public static void BindAll(Control parent, EpiTransaction trans)
        {
            var strip = parent as ToolStrip;
            IEnumerable<Control> children = parent.Controls.Cast<Control>();
            if (strip != null)
                children = children.Union(strip.Items.OfType<ToolStripControlHost>().Select(host => host.Control));
            foreach (Control control in children.ToList())
            {
                Bind(control, trans);
                BindAll(control, trans);
            }
        }

        private static EpiDataView ViewOf(EpiTransaction trans, string binding, out string column)
        {
            column = null;
            if (string.IsNullOrEmpty(binding))
                return null;
            string[] parts = binding.Split('.');
            column = parts.Length > 1 ? parts[1] : null;
            return trans[parts[0]];
        }

        private static void Bind(Control control, EpiTransaction trans)
        {
            string column;
            var button = control as EpiButton;
            if (button != null && !string.IsNullOrEmpty(button.EpiBinding))
            {
                button.Click += (s, e) => trans.OnButtonClick(button.EpiBinding);
                return;
            }
            var textBox = control as EpiTextBox;
            if (textBox != null)
            {
                EpiDataView view = ViewOf(trans, textBox.EpiBinding, out column);
                if (view != null)
                    BindTextBox(textBox, view, column);
                return;
            }
            var checkBox = control as EpiCheckBox;
            if (checkBox != null)
            {
                EpiDataView view = ViewOf(trans, checkBox.EpiBinding, out column);
                if (view != null)
                    BindCheckBox(checkBox, view, column);
                return;
            }
            var grid = control as EpiUltraGrid;
            if (grid != null)
            {
                EpiDataView view = ViewOf(trans, grid.EpiBinding, out column);
                if (view != null)
                    BindGrid(grid, view);
                return;
            }
            var treePanel = control as EpiTreeViewPanel;
            if (treePanel != null)
            {
                treePanel.EpiTreeView.Bind(trans);
                return;
            }
            var combo = control as EpiUltraComboPlus;
            if (combo != null)
            {
                EpiDataView view = ViewOf(trans, combo.EpiBinding, out column);
                if (view != null)
                    BindCombo(combo, view, column);
            }
        }

        /// <summary>
        /// Focus in a control of another view changes the view; where that is refused, focus goes back to
        /// the control last entered in the view still in use, and the mouse is no longer held by this one.
        /// </summary>
        private static void EnterView(Control control, EpiDataView view)
        {
            control.Enter += (s, e) =>
            {
                if (view.Transaction.ChangeView(view))
                {
                    view.EnteredControl = control;
                    return;
                }
                Control back = view.Transaction.LastView?.EnteredControl;
                if (back != null)
                    control.BeginInvoke((Action)(() =>
                    {
                        control.Capture = false;
                        back.Focus();
                    }));
            };
        }

        /// <summary>
        /// Writes a value edited by a person into the current row, marking an unmarked row "U".
        /// A refused value leaves the row as it was.
        /// </summary>
        private static void Write(EpiDataView view, string column, object value)
        {
            DataRow row = view.CurrentDataRow;
            if (row == null || view.IsReadOnly(row, column) || Equals(row[column], value))
                return;
            try
            {
                row[column] = value;
                MarkUpdated(row);
            }
            catch (UIException)
            {
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            view.Notify(new EpiNotifyArgs(view, view.Row, EpiTransaction.NotifyType.Initialize));
        }

        private static void MarkUpdated(DataRow row)
        {
            if (row.Table.Columns.Contains("RowMod") && row["RowMod"].ToString() == string.Empty)
                row["RowMod"] = "U";
        }

        private static void BindTextBox(EpiTextBox textBox, EpiDataView view, string column)
        {
            view.Refresh += () =>
            {
                DataRow row = view.CurrentDataRow;
                textBox.Text = row != null && row.Table.Columns.Contains(column) ? row[column].ToString() : string.Empty;
                if (!textBox.EpiKeyField)
                    textBox.ReadOnly = textBox.IsEpiReadOnly || view.IsReadOnly(row, column);
            };
            EnterView(textBox, view);
            if (textBox.EpiKeyField)
                return;
            textBox.Validated += (s, e) =>
            {
                DataRow row = view.CurrentDataRow;
                if (row != null && !textBox.ReadOnly && row.Table.Columns.Contains(column) && row[column].ToString() != textBox.Text)
                    Write(view, column, Convert.ChangeType(textBox.Text, row.Table.Columns[column].DataType));
            };
        }

        private static void BindCheckBox(EpiCheckBox checkBox, EpiDataView view, string column)
        {
            view.Refresh += () =>
            {
                DataRow row = view.CurrentDataRow;
                checkBox.Checked = row != null && row[column] is bool && (bool)row[column];
                checkBox.ReadOnly = checkBox.IsEpiReadOnly || view.IsReadOnly(row, column);
            };
            EnterView(checkBox, view);
            checkBox.CheckedChanged += (s, e) =>
            {
                if (!checkBox.ReadOnly)
                    Write(view, column, checkBox.Checked);
            };
        }

        private static void BindGrid(EpiUltraGrid grid, EpiDataView view)
        {
            grid.DataSource = view.dataView;
            EnterView(grid, view);
            Action showRow = () =>
            {
                if (grid.Visible && grid.Rows.Count != view.dataView.Count)
                {
                    // Mono's grid can keep a row the view no longer has (an added row undone).
                    grid.DataSource = null;
                    grid.DataSource = view.dataView;
                }
                if (view.HasRow && grid.CurrentRow != null && grid.CurrentRow.Index != view.Row && view.Row < grid.Rows.Count)
                    grid.ActivateRow(view.Row);
            };
            view.Refresh += showRow;
            grid.VisibleChanged += (s, e) => showRow();
            grid.CurrentCellChanged += (s, e) =>
            {
                if (grid.ContainsFocus && grid.CurrentRow != null && grid.CurrentRow.Index != view.Row && grid.CurrentRow.Index < view.dataView.Count)
                    view.Notify(new EpiNotifyArgs(grid, grid.CurrentRow.Index, EpiTransaction.NotifyType.Initialize));
            };
            grid.CellBeginEdit += (s, e) =>
            {
                DataRow row = view.dataView[e.RowIndex].Row;
                e.Cancel = view.IsReadOnly(row, grid.Columns[e.ColumnIndex].DataPropertyName);
            };
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (grid.CurrentCell is DataGridViewCheckBoxCell)
                    grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grid.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.RowIndex < view.dataView.Count)
                    MarkUpdated(view.dataView[e.RowIndex].Row);
            };
            grid.DataError += (s, e) => e.ThrowException = false;
        }

        private static void BindCombo(EpiUltraComboPlus combo, EpiDataView view, string column)
        {
            bool filling = false;
            view.Transaction.ViewsNotified += () =>
            {
                filling = true;
                string shown = combo.EpiCombo.ColumnFilter != null ? combo.EpiCombo.ColumnFilter[0] : column;
                combo.EpiCombo.Items.Clear();
                for (int row = 0; row < view.dataView.Count; row++)
                    combo.EpiCombo.Items.Add(view.dataView[row][shown].ToString());
                combo.EpiCombo.SelectedIndex = view.Row < combo.EpiCombo.Items.Count ? view.Row : -1;
                filling = false;
            };
            combo.EpiCombo.SelectedIndexChanged += (s, e) =>
            {
                if (!filling && combo.ChangesRows && combo.EpiCombo.SelectedIndex >= 0 && combo.EpiCombo.SelectedIndex != view.Row
                    && view.Transaction.ChangeView(view))
                    view.Notify(new EpiNotifyArgs(combo, combo.EpiCombo.SelectedIndex, EpiTransaction.NotifyType.Initialize));
            };
        }
    }
}
