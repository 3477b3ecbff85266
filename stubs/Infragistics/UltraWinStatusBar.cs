// The project's own small stand-in for Infragistics.Win.UltraWinStatusBar: a bottom bar that paints its panels.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode
    {
        Fixed,
        Automatic,
        Spring
    }

    public enum PanelStyle
    {
        Text,
        Date,
        Time
    }

    public class UltraStatusPanel
    {
        private string text;
        internal UltraStatusBar Owner;

        public string Key { get; set; }

        /// <summary>The panel's text; setting it repaints the bar at once.</summary>
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
                if (Owner != null && Owner.IsHandleCreated)
                {
                    Owner.Refresh();
                }
            }
        }

        public PanelSizingMode SizingMode { get; set; }

        public PanelStyle Style { get; set; }

        internal string DisplayText
        {
            get
            {
                return Style == PanelStyle.Date ? DateTime.Now.ToShortDateString()
                    : Style == PanelStyle.Time ? DateTime.Now.ToShortTimeString() : text ?? "";
            }
        }
    }

    public class PanelsCollection
    {
        internal readonly List<UltraStatusPanel> Items = new List<UltraStatusPanel>();
        private readonly UltraStatusBar owner;

        internal PanelsCollection(UltraStatusBar owner)
        {
            this.owner = owner;
        }

        /// <summary>The panel with that key, or null.</summary>
        public UltraStatusPanel this[string key]
        {
            get { return Items.FirstOrDefault(p => p.Key == key); }
        }

        public void AddRange(UltraStatusPanel[] panels)
        {
            foreach (UltraStatusPanel panel in panels)
            {
                panel.Owner = owner;
                Items.Add(panel);
            }
            owner.Invalidate();
        }
    }

    /// <summary>Shows its panels left to right; a Spring panel takes the free width.</summary>
    public class UltraStatusBar : Control, ISupportInitialize
    {
        private readonly Timer clock = new Timer();

        public UltraStatusBar()
        {
            Panels = new PanelsCollection(this);
            Dock = DockStyle.Bottom;
            Height = 22;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            clock.Interval = 15000;
            clock.Tick += delegate { Invalidate(); };
        }

        public PanelsCollection Panels { get; private set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            Invalidate();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            clock.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                clock.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            List<UltraStatusPanel> panels = Panels.Items;
            // Fixed panels always get 100 pixels here, because this stub's panel has no width of
            // its own; Infragistics sizes a fixed panel by its Width.
            int[] widths = panels.Select(p => p.SizingMode == PanelSizingMode.Spring ? 0
                : p.SizingMode == PanelSizingMode.Fixed ? 100
                : TextRenderer.MeasureText(p.DisplayText, Font).Width + 12).ToArray();
            int springs = panels.Count(p => p.SizingMode == PanelSizingMode.Spring);
            int free = Math.Max(0, ClientSize.Width - widths.Sum() - 2 * panels.Count);
            int x = 0;
            for (int i = 0; i < panels.Count; i++)
            {
                int width = panels[i].SizingMode == PanelSizingMode.Spring ? free / springs : widths[i];
                Rectangle bounds = new Rectangle(x, 1, width, ClientSize.Height - 2);
                ControlPaint.DrawBorder3D(e.Graphics, bounds, Border3DStyle.SunkenOuter);
                bounds.Inflate(-4, 0);
                TextRenderer.DrawText(e.Graphics, panels[i].DisplayText, Font, bounds, ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                x += width + 2;
            }
        }
    }
}
