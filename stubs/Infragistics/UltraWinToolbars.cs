// The project's own small stand-in for Infragistics.Win.UltraWinToolbars: tools and toolbars shown as menu and tool strips.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition
    {
        Left,
        Right,
        Top,
        Bottom
    }

    public enum DropDownArrowStyle
    {
        Default,
        None,
        PopupMenu
    }

    public enum StateButtonMenuDisplayStyle
    {
        Default,
        Always
    }

    public enum ToolDisplayStyle
    {
        Default,
        TextOnlyAlways
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>
    /// The props every instance of a tool key shares; a change shows at once on each rendered instance.
    /// </summary>
    public class ToolPropsBase
    {
        private string caption;
        private bool enabled = true;
        private bool visible = true;
        private Shortcut shortcut;
        private ToolDisplayStyle displayStyle;

        public ToolPropsBase()
        {
            AppearancesLarge = new AppearanceHolder();
            AppearancesSmall = new AppearanceHolder();
        }

        internal event EventHandler Changed;

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        public Shortcut Shortcut
        {
            get { return shortcut; }
            set { shortcut = value; OnChanged(); }
        }

        public ToolDisplayStyle DisplayStyle
        {
            get { return displayStyle; }
            set { displayStyle = value; OnChanged(); }
        }

        public AppearanceHolder AppearancesLarge { get; private set; }

        public AppearanceHolder AppearancesSmall { get; private set; }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    /// <summary>
    /// A tool. Root tools live in the manager's Tools; the tools of toolbars and menus are instances
    /// that show the props of the root tool with the same key.
    /// </summary>
    public abstract class ToolBase
    {
        private ToolPropsBase props = new ToolPropsBase();
        private InstanceProps instanceProps = new InstanceProps();
        internal object Parent;

        protected ToolBase(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }

        public ToolPropsBase SharedProps
        {
            get { return Root.props; }
        }

        public ToolPropsBase SharedPropsInternal
        {
            get { return Root.props; }
        }

        public InstanceProps InstanceProps
        {
            get { return instanceProps; }
        }

        public string ForceApplyResources { get; set; }

        internal UltraToolbarsManager Manager
        {
            get { return UltraToolbarsManager.Of(Parent); }
        }

        internal ToolBase Root
        {
            get
            {
                UltraToolbarsManager manager = Manager;
                ToolBase root = manager == null ? null : manager.Tools.Find(Key);
                return root ?? this;
            }
        }

        internal ToolBase CreateInstance()
        {
            ToolBase copy = (ToolBase)MemberwiseClone();
            copy.props = new ToolPropsBase();
            copy.instanceProps = new InstanceProps();
            copy.Parent = null;
            return copy;
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key)
            : base(key)
        {
        }
    }

    public class StateButtonTool : ToolBase
    {
        /// <summary>
        /// The option-set key is dropped here. In Infragistics it places the tool in an option set
        /// that groups state buttons.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey)
            : base(key)
        {
        }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key)
            : base(key)
        {
            Tools = new ToolsCollection(this);
        }

        /// <summary>The menu's items (those of the root tool are shown).</summary>
        public ToolsCollection Tools { get; private set; }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key)
            : base(key)
        {
        }

        /// <summary>Name of the control (anywhere in DockWithinContainer) the tool hosts.</summary>
        public string ControlName { get; set; }
    }

    /// <summary>The tool instances of a toolbar or of a popup menu.</summary>
    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> items = new List<ToolBase>();
        private readonly object owner;

        internal ToolsCollection(object owner)
        {
            this.owner = owner;
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools)
            {
                tool.Parent = owner;
                items.Add(tool);
            }
            Changed();
        }

        /// <summary>Adds an instance of the root tool with that key.</summary>
        public ToolBase AddTool(string key)
        {
            UltraToolbarsManager manager = UltraToolbarsManager.Of(owner);
            ToolBase root = manager == null ? null : manager.Tools.Find(key);
            if (root == null)
            {
                throw new ArgumentException("No root tool has the key " + key + ".", "key");
            }
            ToolBase tool = root.CreateInstance();
            AddRange(new[] { tool });
            return tool;
        }

        public IEnumerator<ToolBase> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void Changed()
        {
            UltraToolbarsManager manager = UltraToolbarsManager.Of(owner);
            if (manager != null)
            {
                manager.Render();
            }
        }
    }

    /// <summary>The manager's root tools, which hold the shared props.</summary>
    public class RootToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> items = new List<ToolBase>();
        private readonly UltraToolbarsManager manager;

        internal RootToolsCollection(UltraToolbarsManager manager)
        {
            this.manager = manager;
        }

        public ToolBase this[string key]
        {
            get
            {
                ToolBase tool = Find(key);
                if (tool == null)
                {
                    throw new KeyNotFoundException("No tool has the key " + key + ".");
                }
                return tool;
            }
        }

        public void Add(ToolBase tool)
        {
            bool first = !Exists(tool.Key);
            tool.Parent = manager;
            items.Add(tool);
            if (first)
            {
                tool.SharedProps.Changed += manager.OnPropsChanged;
            }
            manager.Render();
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools)
            {
                Add(tool);
            }
        }

        public bool Exists(string key)
        {
            return Find(key) != null;
        }

        public IEnumerator<ToolBase> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal ToolBase Find(string key)
        {
            return items.FirstOrDefault(t => t.Key == key);
        }
    }

    public class UltraToolbar
    {
        internal readonly string Key;
        internal UltraToolbarsManager Manager;

        public UltraToolbar(string key)
        {
            Key = key;
            Tools = new ToolsCollection(this);
        }

        public string Text { get; set; }

        public int DockedColumn { get; set; }

        public int DockedRow { get; set; }

        public Size FloatingSize { get; set; }

        public ToolsCollection NonInheritedTools
        {
            get { return Tools; }
        }

        public ToolsCollection Tools { get; private set; }
    }

    public class ToolbarsCollection : IEnumerable<UltraToolbar>
    {
        private readonly List<UltraToolbar> items = new List<UltraToolbar>();
        private readonly UltraToolbarsManager manager;

        internal ToolbarsCollection(UltraToolbarsManager manager)
        {
            this.manager = manager;
        }

        /// <summary>The toolbar with that key, or null.</summary>
        public UltraToolbar this[string key]
        {
            get { return items.FirstOrDefault(t => t.Key == key); }
        }

        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (UltraToolbar toolbar in toolbars)
            {
                toolbar.Manager = manager;
                items.Add(toolbar);
            }
            manager.Render();
        }

        public IEnumerator<UltraToolbar> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Holds the tools and toolbars. From EndInit on it shows its toolbars at the top of
    /// DockWithinContainer, one strip per docked row: a MenuStrip for rows of popup menus, else a ToolStrip.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly List<ToolStrip> strips = new List<ToolStrip>();
        private readonly List<KeyValuePair<ToolStripItem, ToolBase>> rendered = new List<KeyValuePair<ToolStripItem, ToolBase>>();
        private readonly Dictionary<string, ToolStripControlHost> hosts = new Dictionary<string, ToolStripControlHost>();
        private bool initialized = true;

        public UltraToolbarsManager()
        {
            Toolbars = new ToolbarsCollection(this);
            Tools = new RootToolsCollection(this);
        }

        public UltraToolbarsManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public event ToolClickEventHandler ToolClick;

        public int DesignerFlags { get; set; }

        public Control DockWithinContainer { get; set; }

        public Type DockWithinContainerBaseType { get; set; }

        public int ShowFullMenusDelay { get; set; }

        public ToolbarsCollection Toolbars { get; private set; }

        public RootToolsCollection Tools { get; private set; }

        void ISupportInitialize.BeginInit()
        {
            initialized = false;
        }

        void ISupportInitialize.EndInit()
        {
            initialized = true;
            Render();
        }

        internal static UltraToolbarsManager Of(object owner)
        {
            if (owner is UltraToolbarsManager)
            {
                return (UltraToolbarsManager)owner;
            }
            if (owner is UltraToolbar)
            {
                return ((UltraToolbar)owner).Manager;
            }
            return owner is ToolBase ? ((ToolBase)owner).Manager : null;
        }

        internal void OnPropsChanged(object sender, EventArgs e)
        {
            foreach (KeyValuePair<ToolStripItem, ToolBase> pair in rendered)
            {
                if (pair.Value.SharedProps == sender)
                {
                    Apply(pair.Key, pair.Value);
                }
            }
        }

        /// <summary>Builds the strips anew (only after EndInit and with a container).</summary>
        internal void Render()
        {
            Control container = DockWithinContainer;
            if (!initialized || container == null)
            {
                return;
            }
            container.SuspendLayout();
            foreach (ToolStripControlHost host in hosts.Values)
            {
                if (host.Owner != null)
                {
                    host.Owner.Items.Remove(host);
                }
            }
            foreach (ToolStrip strip in strips)
            {
                container.Controls.Remove(strip);
            }
            strips.Clear();
            rendered.Clear();
            foreach (IGrouping<string, UltraToolbar> row in Toolbars.OrderBy(t => t.DockedRow).ThenBy(t => t.DockedColumn).GroupBy(t => t.Key))
            {
                bool menu = row.SelectMany(t => t.Tools).Any() && row.SelectMany(t => t.Tools).All(t => t is PopupMenuTool);
                ToolStrip strip = menu ? new MenuStrip() : new ToolStrip();
                strip.Name = row.First().Key;
                strip.Text = row.First().Text;
                // Infragistics draws docked toolbars inside its dock area controls, at the side
                // each one's DockedPosition names. This stub docks every strip to the top of
                // DockWithinContainer instead.
                strip.Dock = DockStyle.Top;
                foreach (UltraToolbar toolbar in row)
                {
                    if (strip.Items.Count > 0)
                    {
                        strip.Items.Add(new ToolStripSeparator());
                    }
                    foreach (ToolBase tool in toolbar.Tools)
                    {
                        AddItem(strip.Items, tool, menu);
                    }
                }
                strips.Add(strip);
                container.Controls.Add(strip);
            }
            for (int i = strips.Count - 1; i >= 0; i--)
            {
                strips[i].SendToBack();
            }
            Form form = container as Form;
            if (form != null)
            {
                form.MainMenuStrip = strips.OfType<MenuStrip>().FirstOrDefault();
            }
            container.ResumeLayout();
        }

        private void AddItem(ToolStripItemCollection items, ToolBase instance, bool inMenu)
        {
            ToolBase root = instance.Root;
            ToolStripItem item;
            PopupMenuTool popup = root as PopupMenuTool;
            ControlContainerTool container = root as ControlContainerTool;
            if (popup != null)
            {
                ToolStripDropDownItem dropDown;
                if (inMenu)
                {
                    dropDown = new ToolStripMenuItem();
                }
                else
                {
                    dropDown = new ToolStripDropDownButton();
                    ((ToolStripDropDownButton)dropDown).ShowDropDownArrow = popup.DropDownArrowStyle != DropDownArrowStyle.None;
                }
                foreach (ToolBase child in popup.Tools)
                {
                    AddItem(dropDown.DropDownItems, child, true);
                }
                item = dropDown;
            }
            else if (container != null)
            {
                item = inMenu ? null : Host(container.ControlName);
                if (item == null)
                {
                    return;
                }
            }
            else
            {
                item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                item.Click += delegate { OnToolClick(root); };
            }
            if (instance.InstanceProps.IsFirstInGroup && items.Count > 0)
            {
                items.Add(new ToolStripSeparator());
            }
            if (container == null)
            {
                item.Name = root.Key;
            }
            items.Add(item);
            rendered.Add(new KeyValuePair<ToolStripItem, ToolBase>(item, root));
            Apply(item, root);
        }

        private ToolStripControlHost Host(string controlName)
        {
            ToolStripControlHost host;
            if (!hosts.TryGetValue(controlName ?? "", out host))
            {
                Control control = DockWithinContainer.Controls.Find(controlName ?? "", true).FirstOrDefault();
                if (control == null)
                {
                    return null;
                }
                host = new ControlHost(control);
                hosts[controlName] = host;
            }
            host.Control.Visible = true;
            return host;
        }

        /// <summary>Keeps the hosted control at the size the designer gave it.</summary>
        private class ControlHost : ToolStripControlHost
        {
            private readonly Size size;

            public ControlHost(Control control) : base(control)
            {
                size = control.Size;
            }

            public override Size GetPreferredSize(Size constrainingSize)
            {
                return size;
            }
        }

        private static void Apply(ToolStripItem item, ToolBase root)
        {
            ToolPropsBase props = root.SharedProps;
            item.Enabled = props.Enabled;
            item.Visible = props.Visible;
            if (item is ToolStripControlHost)
            {
                return;
            }
            string caption = !string.IsNullOrEmpty(props.Caption) ? props.Caption : root is PopupMenuTool ? string.Empty : root.Key;
            Image image = props.AppearancesSmall.Appearance == null ? null : props.AppearancesSmall.Appearance.Image as Image;
            ToolStripMenuItem menuItem = item as ToolStripMenuItem;
            if (menuItem != null)
            {
                menuItem.Text = caption;
                menuItem.Image = image;
                menuItem.ShortcutKeys = props.Shortcut == Shortcut.None ? Keys.None : (Keys)props.Shortcut;
            }
            else if (image != null && props.DisplayStyle != ToolDisplayStyle.TextOnlyAlways)
            {
                item.Image = image;
                item.DisplayStyle = ToolStripItemDisplayStyle.Image;
                item.ToolTipText = caption.Replace("&", "");
            }
            else
            {
                item.Text = caption.Replace("&", "");
                item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
        }

        private void OnToolClick(ToolBase root)
        {
            if (ToolClick != null)
            {
                ToolClick(this, new ToolClickEventArgs(root));
            }
        }
    }

    /// <summary>The designer's dock area for toolbars; the strips dock themselves, so it takes no space.</summary>
    public class UltraToolbarsDockArea : Control
    {
        public UltraToolbarsDockArea()
        {
            // The stub hides the dock area at once, so it never shows toolbars, unlike the
            // Infragistics dock area, which displays the docked toolbars.
            Visible = false;
        }

        public DockedPosition DockedPosition { get; set; }

        public UltraToolbarsManager ToolbarsManager { get; set; }
    }
}
