using Ice.Lib.Framework;
using Infragistics.Win.UltraWinDock;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Erp.UI.App.PkgControlResourcePrinterEntry
{
    public class MainPanel : EpiDockManagerPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public ResourceDockPanel resourceDockPanel;
        public PrinterDockPanel printerDockPanel;
        private WindowDockingArea windowDockingArea1;
        private DockableWindow dockableWindow1;
        private DockableWindow dockableWindow2;

        public MainPanel()
        {
            this.InitializeComponent();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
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
            DockAreaPane dockAreaPane1 = new DockAreaPane(DockedLocation.DockedTop, new System.Guid("fc18a5bd-ea1f-4ef6-9534-24dde31a9a11"));
            DockableControlPane dockableControlPane1 = new DockableControlPane(new System.Guid("0bff4305-d3dd-401f-8feb-5ab839d2f91d"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("fc18a5bd-ea1f-4ef6-9534-24dde31a9a11"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            DockableControlPane dockableControlPane2 = new DockableControlPane(new System.Guid("a1461f9e-da89-48e6-8a89-a6c11170e6ba"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("fc18a5bd-ea1f-4ef6-9534-24dde31a9a11"), -1);
            this.resourceDockPanel = new Erp.UI.App.PkgControlResourcePrinterEntry.ResourceDockPanel();
            this.printerDockPanel = new Erp.UI.App.PkgControlResourcePrinterEntry.PrinterDockPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Top;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.JustificationStyle;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            // 
            // dockableControlPane1
            // 
            dockableControlPane1.Control = this.resourceDockPanel;
            dockableControlPane1.Key = "resourceDock";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(11, -13, 623, 394);
            dockableControlPane1.Size = new System.Drawing.Size(100, 69);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            // 
            // dockableControlPane2
            // 
            dockableControlPane2.Control = this.printerDockPanel;
            dockableControlPane2.Key = "printerDock";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(253, 177, 534, 180);
            dockableControlPane2.Size = new System.Drawing.Size(100, 131);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            // 
            // dockAreaPane1
            // 
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(580, 401);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.UseDefaultContextMenus = true;
            // 
            // resourceDockPanel
            // 
            this.resourceDockPanel.AutoScroll = true;
            this.resourceDockPanel.EpiGuid = "3fe46807-0e98-4d55-884e-34804c5335eb";
            this.resourceDockPanel.EpiSelectedSheet = null;
            this.resourceDockPanel.Location = new System.Drawing.Point(0, 0);
            this.resourceDockPanel.Name = "resourceDockPanel";
            this.resourceDockPanel.Size = new System.Drawing.Size(580, 137);
            this.resourceDockPanel.TabIndex = 16;
            // 
            // printerDockPanel
            // 
            this.printerDockPanel.AutoScroll = true;
            this.printerDockPanel.EpiGuid = "c2c471e1-bc02-447a-b6a4-6ca5449894a2";
            this.printerDockPanel.EpiSelectedSheet = null;
            this.printerDockPanel.Location = new System.Drawing.Point(0, 0);
            this.printerDockPanel.Name = "printerDockPanel";
            this.printerDockPanel.Size = new System.Drawing.Size(580, 259);
            this.printerDockPanel.TabIndex = 17;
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
            this.windowDockingArea1.Size = new System.Drawing.Size(580, 401);
            this.windowDockingArea1.TabIndex = 18;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.resourceDockPanel);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(580, 137);
            this.dockableWindow1.TabIndex = 19;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.printerDockPanel);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 142);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(580, 259);
            this.dockableWindow2.TabIndex = 20;
            // 
            // MainPanel
            // 
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(580, 401);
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
