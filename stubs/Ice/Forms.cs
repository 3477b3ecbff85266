// Stand-in for the client framework's forms, panels and helpers (Ice.Lib.Framework): a plain host for the screen.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    /// <summary>
    /// The arguments of a form built for the web client, without a transaction.
    /// </summary>
    public class Win2WebArgs
    {
    }

    /// <summary>
    /// A small string table; a key it lacks is shown as it is.
    /// </summary>
    public static class EpiString
    {
        private static readonly Dictionary<string, string> strings = new Dictionary<string, string>
        {
            { "retrievingData", "Retrieving data..." },
            { "Printers", "Printers" },
            { "Resource", "Resource" },
            { "EventDeregError", "Events could not be released: " },
            { "PrimarySearchTool", "&Search..." },
            { "RefreshTool", "&Refresh" },
            { "ClearTool", "&Clear" }
        };

        public static string GetString(string key)
        {
            string text;
            return strings.TryGetValue(key, out text) ? text : key;
        }
    }

    /// <summary>
    /// The framework's images, blank here.
    /// </summary>
    public static class EpiUIImages
    {
        private static readonly string[] keys = { "TreeViewNode", "TreeViewLevel1" };
        private static ImageList smallEnabledImages;

        public static int IndexOf(string key)
        {
            return Array.IndexOf(keys, key);
        }

        public static ImageList SmallEnabledImages
        {
            get
            {
                if (smallEnabledImages == null)
                {
                    smallEnabledImages = new ImageList();
                    foreach (string key in keys)
                        smallEnabledImages.Images.Add(key, new Bitmap(16, 16));
                }
                return smallEnabledImages;
            }
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public int EpiTabIndex { get; set; }
    }

    /// <summary>
    /// A panel laid out by its own dock manager; its sheets are the manager's panes and those of the panels inside it.
    /// </summary>
    public class EpiDockManagerPanel : EpiBasePanel
    {
        public UltraDockManager baseDockManager;

        public EpiDockManagerPanel()
        {
            baseDockManager = new UltraDockManager();
            baseDockManager.HostControl = this;
            baseDockManager.PaneActivate += (s, e) => SheetSelected(e.Pane.Key);
        }

        public string EpiSelectedSheet { get; set; }

        private void SheetSelected(string key)
        {
            for (Control panel = this; panel != null; panel = panel.Parent)
            {
                var dockPanel = panel as EpiDockManagerPanel;
                if (dockPanel != null)
                    dockPanel.EpiSelectedSheet = key;
            }
        }

        public void ActivateSheet(string key)
        {
            DockableControlPane pane = FindPane(this, key);
            if (pane != null)
                pane.Activate();
        }

        private static DockableControlPane FindPane(Control parent, string key)
        {
            var dockPanel = parent as EpiDockManagerPanel;
            DockableControlPane pane = dockPanel != null ? dockPanel.baseDockManager.PaneFromKey(key) : null;
            foreach (Control child in parent.Controls)
            {
                if (pane != null)
                    break;
                pane = FindPane(child, key);
            }
            return pane;
        }
    }

    public static class FormFunctions
    {
        public static string GetActiveSheetKey(EpiDockManagerPanel panel)
        {
            DockableControlPane pane = panel.baseDockManager.ActivePane;
            return pane != null ? pane.Key : null;
        }
    }

    /// <summary>
    /// Registers the groups of views whose changes the host logs.
    /// </summary>
    public class ChangeLogHelper
    {
        private readonly EpiBaseForm form;

        public ChangeLogHelper(EpiBaseForm form)
        {
            this.form = form;
        }

        public void AddChangeLogViewGroup(string name, EpiDataView[] views)
        {
            form.ChangeLogGroups[name] = views;
        }
    }

    /// <summary>
    /// The screen's base form: binds its controls to the transaction's views and maps the tools to its commands.
    /// </summary>
    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction trans;
        private UltraToolbarsManager toolbarsManager;

        public EpiBaseForm()
        {
            ChangeLogGroups = new Dictionary<string, EpiDataView[]>();
        }

        public EpiBaseForm(EpiTransaction trans) : this()
        {
            this.trans = trans;
            trans.Load();
        }

        public EpiTransaction Transaction
        {
            get { return trans; }
        }

        public string EpiGuid { get; set; }
        public bool AutoToggleDeleteButton { get; set; }
        public string SearchName { get; set; }
        public Dictionary<string, EpiDataView[]> ChangeLogGroups { get; private set; }

        /// <summary>
        /// Takes the toolbars manager: its tools run the form's commands, with Search, Refresh and Clear added where the form lacks them.
        /// </summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            toolbarsManager = manager;
            foreach (string key in new[] { "PrimarySearchTool", "RefreshTool", "ClearTool" })
            {
                if (!manager.Tools.Exists(key))
                {
                    manager.Tools.Add(new ButtonTool(key));
                    manager.Toolbars["Standard Tools"].Tools.AddTool(key);
                }
                if (string.IsNullOrEmpty(manager.Tools[key].SharedProps.Caption))
                    manager.Tools[key].SharedProps.Caption = EpiString.GetString(key);
            }
            manager.ToolClick += (s, e) => OnToolClick(e.Tool.Key);
        }

        /// <summary>
        /// Runs the command of a tool, after the control being edited has handed on its value.
        /// </summary>
        public void OnToolClick(string key)
        {
            ValidateChildren();
            switch (key)
            {
                case "NewTool":
                    OnClickNew();
                    break;
                case "SaveTool":
                    OnClickSave();
                    break;
                case "DeleteTool":
                    OnClickDelete();
                    break;
                case "UndoTool":
                    OnClickUndo();
                    break;
                case "PrimarySearchTool":
                    OnClickSearch(new SearchOptions(SearchMode.ShowDialog) { SelectMode = SelectMode.MultiSelect });
                    break;
                case "RefreshTool":
                    OnClickRefresh();
                    break;
                case "ClearTool":
                    OnClickClear();
                    break;
                case "ExitTool":
                    Close();
                    break;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (trans != null)
            {
                EpiBinder.BindAll(this, trans);
                trans.NotifyAll();
            }
            base.OnLoad(e);
            SetDisplay();
            OnFormLoaded();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            if (trans != null)
                trans.Dispose();
        }

        protected virtual void SetDisplay()
        {
        }

        protected virtual void OnFormLoaded()
        {
        }

        protected virtual void OnClickNew()
        {
        }

        protected virtual void OnClickNew(string newButtonText)
        {
        }

        protected virtual void OnClickSave()
        {
        }

        protected virtual void OnClickDelete()
        {
        }

        protected virtual void OnClickUndo()
        {
        }

        protected virtual void OnClickSearch(SearchOptions options)
        {
        }

        protected virtual void OnClickRefresh()
        {
        }

        protected virtual void OnClickClear()
        {
        }
    }
}
