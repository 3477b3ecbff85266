using Ice.Lib.Framework;
using Infragistics.Win.UltraWinDock;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Erp.UI.App.PkgControlResourcePrinterEntry
{
    public class ResourceDockPanel : EpiDockManagerPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ResourceDtlPanel resourceDtlPanel1;
        public ResourceListPanel resourceListPanel1;
        private WindowDockingArea windowDockingArea1;
        private DockableWindow dockableWindow1;
        private DockableWindow dockableWindow2;

        public ResourceDockPanel()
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
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("eabaa2c0-45ad-497b-845d-f20390284f4d"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e11133e2-14fb-4cc5-91d7-34472f6e2e35"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResourceDockPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("bff61f53-7b4f-47de-af0b-15040c945d1b"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e11133e2-14fb-4cc5-91d7-34472f6e2e35"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("e11133e2-14fb-4cc5-91d7-34472f6e2e35"));
            this.resourceDtlPanel1 = new Erp.UI.App.PkgControlResourcePrinterEntry.ResourceDtlPanel();
            this.resourceListPanel1 = new Erp.UI.App.PkgControlResourcePrinterEntry.ResourceListPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.SuspendLayout();
            // 
            // dockableControlPane1
            // 
            dockableControlPane1.Control = this.resourceDtlPanel1;
            dockableControlPane1.Key = "resourceDtl";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 559, 94);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            // 
            // dockableControlPane2
            // 
            dockableControlPane2.Control = this.resourceListPanel1;
            dockableControlPane2.Key = "resourceList";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(26, 79, 597, 294);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            // 
            // dockManager
            // 
            this.baseDockManager.ControlPanes.AddRange(new Infragistics.Win.UltraWinDock.DockableControlPane[] {
            dockableControlPane1,
            dockableControlPane2});
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Top;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.JustificationStyle;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            // 
            // dockAreaPane1
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(623, 394);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(623, 394);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            // 
            // resourceDtlPanel1
            // 
            this.resourceDtlPanel1.AutoScroll = true;
            this.resourceDtlPanel1.EpiGuid = "0bd93369-526c-4a91-9ce1-c5092517e4ec";
            this.resourceDtlPanel1.Location = new System.Drawing.Point(0, 2);
            this.resourceDtlPanel1.Name = "resourceDtlPanel1";
            this.resourceDtlPanel1.Size = new System.Drawing.Size(623, 368);
            this.resourceDtlPanel1.TabIndex = 16;
            // 
            // resourceListPanel1
            // 
            this.resourceListPanel1.AutoScroll = true;
            this.resourceListPanel1.EpiGuid = "c76e1c1f-8a49-4866-a4e4-1fdf443b763f";
            this.resourceListPanel1.EpiTabIndex = 1;
            this.resourceListPanel1.Location = new System.Drawing.Point(26, 79);
            this.resourceListPanel1.Name = "resourceListPanel1";
            this.resourceListPanel1.Size = new System.Drawing.Size(597, 294);
            this.resourceListPanel1.TabIndex = 17;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(623, 394);
            this.windowDockingArea1.TabIndex = 18;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(623, 370);
            this.dockableWindow1.TabIndex = 19;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.TabIndex = 20;
            // 
            // ResourceDockPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "ResourceDockPanel";
            this.Size = new System.Drawing.Size(623, 394);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
