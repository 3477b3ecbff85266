// The project's own small stand-in for Infragistics.Win.UltraWinDock: dock areas laid out as docked tab controls and stacks.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation
    {
        DockedLeft,
        DockedRight,
        DockedTop,
        DockedBottom
    }

    public enum ChildPaneStyle
    {
        Default,
        TabGroup,
        HasTabs
    }

    public enum Location
    {
        Top,
        Bottom
    }

    public enum DockAreaLayoutStyle
    {
        Default,
        FillContainer
    }

    public delegate void ControlPaneEventHandler(object sender, ControlPaneEventArgs e);

    public class ControlPaneEventArgs : EventArgs
    {
        public ControlPaneEventArgs(DockableControlPane pane)
        {
            Pane = pane;
        }

        public DockableControlPane Pane { get; private set; }
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }

        public TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public string Key { get; set; }

        /// <summary>The caption (the tab text).</summary>
        public string Text { get; set; }

        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        internal UltraDockManager Manager;
        internal TabPage Page;

        /// <summary>
        /// Every argument is ignored in this stub, so a pane's place comes only from the Panes list
        /// it is added to; in Infragistics these ids and indexes identify the pane and tie it to
        /// its parent group and docked area.
        /// </summary>
        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid dockedParentId, int dockedIndex)
        {
        }

        public Control Control { get; set; }

        public Rectangle OriginalControlBounds { get; set; }

        /// <summary>Selects the pane's tab and raises PaneActivate.</summary>
        public void Activate()
        {
            if (Manager != null)
            {
                Manager.Activate(this);
            }
        }
    }

    public class DockAreaPane
    {
        /// <summary>
        /// The id is ignored here, unlike Infragistics, where it identifies the dock area that
        /// panes refer to.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id)
        {
            DockedLocation = location;
            Panes = new List<DockablePaneBase>();
        }

        internal DockedLocation DockedLocation { get; private set; }

        public List<DockablePaneBase> Panes { get; private set; }

        public ChildPaneStyle ChildPaneStyle { get; set; }

        public Size Size { get; set; }

        public Size UnfilledSize { get; set; }

        public Guid DockedBefore { get; set; }
    }

    /// <summary>
    /// At EndInit builds its dock areas into HostControl: tab groups become TabControls, other
    /// areas stack their panes; the last area fills what is left.
    /// </summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        private readonly List<Control> owned = new List<Control>();
        private bool built;
        private bool activating;

        public UltraDockManager()
        {
            DockAreas = new List<DockAreaPane>();
            ControlPanes = new List<DockableControlPane>();
            DefaultGroupSettings = new GroupSettings();
            DefaultPaneSettings = new PaneSettings();
        }

        public UltraDockManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public event ControlPaneEventHandler PaneActivate;

        public List<DockAreaPane> DockAreas { get; private set; }

        public List<DockableControlPane> ControlPanes { get; private set; }

        public GroupSettings DefaultGroupSettings { get; private set; }

        public PaneSettings DefaultPaneSettings { get; private set; }

        public Control HostControl { get; set; }

        public DockAreaLayoutStyle LayoutStyle { get; set; }

        /// <summary>
        /// ShowCloseButton and UseDefaultContextMenus are only stored in this stub, so no close
        /// button or context menu appears whatever their value; the Infragistics manager uses them
        /// to show those.
        /// </summary>
        public bool ShowCloseButton { get; set; }

        public bool UseDefaultContextMenus { get; set; }

        /// <summary>The pane whose tab is selected, or the pane activated last.</summary>
        public DockableControlPane ActivePane { get; private set; }

        public DockableControlPane PaneFromKey(string key)
        {
            return AllPanes().FirstOrDefault(p => p.Key == key);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            if (built || HostControl == null)
            {
                return;
            }
            built = true;
            Control host = HostControl;
            host.SuspendLayout();
            for (int i = 0; i < DockAreas.Count; i++)
            {
                DockAreaPane area = DockAreas[i];
                Control view = Build(area);
                if (i == DockAreas.Count - 1)
                {
                    view.Dock = DockStyle.Fill;
                }
                else
                {
                    view.Size = area.Size;
                    view.Dock = area.DockedLocation == DockedLocation.DockedLeft ? DockStyle.Left
                        : area.DockedLocation == DockedLocation.DockedRight ? DockStyle.Right
                        : area.DockedLocation == DockedLocation.DockedBottom ? DockStyle.Bottom : DockStyle.Top;
                }
                host.Controls.Add(view);
                view.BringToFront();
            }
            foreach (Control control in owned)
            {
                control.Visible = false;
            }
            host.ResumeLayout();
        }

        /// <summary>A WindowDockingArea, UnpinnedTabArea or AutoHideControl of this manager: hidden once the layout is built.</summary>
        internal void Own(Control control)
        {
            owned.Add(control);
            if (built)
            {
                control.Visible = false;
            }
        }

        internal void Activate(DockableControlPane pane)
        {
            if (pane.Page != null)
            {
                activating = true;
                try
                {
                    ((TabControl)pane.Page.Parent).SelectedTab = pane.Page;
                }
                finally
                {
                    activating = false;
                }
            }
            OnPaneActivate(pane);
        }

        private IEnumerable<DockableControlPane> AllPanes()
        {
            return DockAreas.SelectMany(a => a.Panes).OfType<DockableControlPane>().Concat(ControlPanes);
        }

        private Control Build(DockAreaPane area)
        {
            List<DockableControlPane> panes = area.Panes.OfType<DockableControlPane>().ToList();
            foreach (DockableControlPane pane in panes)
            {
                pane.Manager = this;
            }
            if (area.ChildPaneStyle == ChildPaneStyle.TabGroup || area.ChildPaneStyle == ChildPaneStyle.HasTabs)
            {
                TabControl tabs = new TabControl();
                tabs.Alignment = DefaultGroupSettings.TabLocation == Location.Bottom ? TabAlignment.Bottom : TabAlignment.Top;
                foreach (DockableControlPane pane in panes)
                {
                    pane.Page = new TabPage(pane.Text ?? pane.Key);
                    pane.Page.Tag = pane;
                    if (pane.Control != null)
                    {
                        pane.Control.Dock = DockStyle.Fill;
                        pane.Page.Controls.Add(pane.Control);
                    }
                    tabs.TabPages.Add(pane.Page);
                }
                tabs.SelectedIndexChanged += delegate
                {
                    if (!activating && tabs.SelectedTab != null)
                    {
                        OnPaneActivate((DockableControlPane)tabs.SelectedTab.Tag);
                    }
                };
                if (ActivePane == null && panes.Count > 0)
                {
                    ActivePane = panes[0];
                }
                return tabs;
            }
            TableLayoutPanel stack = new TableLayoutPanel();
            stack.ColumnCount = 1;
            stack.RowCount = panes.Count;
            stack.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            for (int row = 0; row < panes.Count; row++)
            {
                stack.RowStyles.Add(new RowStyle(SizeType.Percent, Math.Max(1, panes[row].Size.Height)));
                Control control = panes[row].Control;
                if (control != null)
                {
                    control.Dock = DockStyle.Fill;
                    control.Margin = Padding.Empty;
                    stack.Controls.Add(control, 0, row);
                }
            }
            return stack;
        }

        private void OnPaneActivate(DockableControlPane pane)
        {
            ActivePane = pane;
            if (PaneActivate != null)
            {
                PaneActivate(this, new ControlPaneEventArgs(pane));
            }
        }
    }

    /// <summary>The designer's container of docked windows; hidden once its manager has built the layout.</summary>
    public class WindowDockingArea : Control
    {
        private UltraDockManager owner;

        public UltraDockManager Owner
        {
            get { return owner; }
            set { owner = value; if (value != null) value.Own(this); }
        }
    }

    public class DockableWindow : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>The designer's strip of unpinned tabs; none are unpinned here, so it is hidden like the others.</summary>
    public class UnpinnedTabArea : Control
    {
        private UltraDockManager owner;

        public UltraDockManager Owner
        {
            get { return owner; }
            set { owner = value; if (value != null) value.Own(this); }
        }
    }

    /// <summary>The designer's flyout for unpinned panes; hidden once its manager has built the layout.</summary>
    public class AutoHideControl : Control
    {
        private UltraDockManager owner;

        public UltraDockManager Owner
        {
            get { return owner; }
            set { owner = value; if (value != null) value.Own(this); }
        }
    }
}
