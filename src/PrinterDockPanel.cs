/*
 * Lays out two printer panels as tabs of one group docked at the top of the inherited
 * baseDockManager, with flat tabs along the bottom and pane captions hidden. Each pane is tied to
 * its panel through the keys "printerDtl" and "printerList".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Ice;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinGrid;
using Ice.Core;

namespace Erp.UI.App.PkgControlResourcePrinterEntry
{
    /// <summary>
    /// Summary description for PrinterDockPanel.
    /// </summary>
    public class PrinterDockPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        private System.ComponentModel.IContainer components = null;
		public PrinterDtlPanel printerDtlPanel;
        /// <summary>
        /// Shown on the "printerList" tab; its window is placed at x = -10000, so only the detail
        /// window starts on screen.
        /// </summary>
        public PrinterListPanel printerListPanel;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;

        public PrinterDockPanel()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the container created in InitializeComponent only on explicit disposal, not
            // when called from a finalizer.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockableGroupPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("22796b96-dfbc-497a-9e86-9d2c008a455e"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("e8b66945-96fd-4e3c-9e04-49335eb7b41f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("22796b96-dfbc-497a-9e86-9d2c008a455e"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterDockPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a93c7f53-47ca-4c58-a345-eae61b666f01"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("22796b96-dfbc-497a-9e86-9d2c008a455e"), -1);
			this.printerDtlPanel = new PrinterDtlPanel();
            this.printerListPanel = new PrinterListPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.SuspendLayout();

			// 
			// baseDockManager
			// 
			this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
			this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
			this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockableGroupPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			// 
			// dockableControlPane1
			// 
			dockableControlPane1.Control = this.printerDtlPanel;
			dockableControlPane1.Key = "printerDtl";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 525, 151);
			dockableControlPane1.Size = new System.Drawing.Size(100, 100);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			// 
			// dockableControlPane2
			// 
			dockableControlPane2.Control = this.printerListPanel;
			dockableControlPane2.Key = "printerList";
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(132, 88, 469, 194);
			dockableControlPane2.Size = new System.Drawing.Size(100, 100);
			resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
			dockableGroupPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
																										dockableControlPane1,
																										dockableControlPane2});
			dockableGroupPane1.Size = new System.Drawing.Size(618, 326);
			dockableGroupPane1.UnfilledSize = new System.Drawing.Size(100, 100);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
																										  dockableGroupPane1});
			// 
			// printerDtlPanel
			// 
			this.printerDtlPanel.EpiGuid = "6777bd01-b46e-43a9-9cac-08c4e7d4715c";
			this.printerDtlPanel.Location = new System.Drawing.Point(0, 2);
			this.printerDtlPanel.Name = "printerDtlPanel";
			this.printerDtlPanel.Size = new System.Drawing.Size(618, 300);
			this.printerDtlPanel.TabIndex = 16;
			// 
			// printerListPanel
			// 
			this.printerListPanel.EpiGuid = "b2dd52d6-b49f-45ca-996e-c270fa986cbe";
			this.printerListPanel.Location = new System.Drawing.Point(132, 88);
			this.printerListPanel.Name = "printerListPanel";
			this.printerListPanel.Size = new System.Drawing.Size(469, 194);
			this.printerListPanel.TabIndex = 17;
			// 
			// windowDockingArea1
			// 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(618, 326);
            this.windowDockingArea1.TabIndex = 18;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.printerDtlPanel);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(618, 302);
            this.dockableWindow1.TabIndex = 19;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.printerListPanel);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.TabIndex = 20;
            // 
            // PrinterDockPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "PrinterDockPanel";
            this.Size = new System.Drawing.Size(618, 326);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
