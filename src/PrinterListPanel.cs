/*
 * Shows the printer rows of a package control resource in a single grid that fills the panel. The
 * grid is bound through EpiBinding to ResourcePrinter, and the designer-built band lays out twelve
 * columns, seven of them hidden.
 */
namespace Erp.UI.App.PkgControlResourcePrinterEntry
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.Lib.ExtendedProps;
    using Ice.Core;
    using Ice.Lib;
    using Erp.BO;
    using Erp.UI.App;

    public class PrinterListPanel : Ice.Lib.Framework.EpiBasePanel
    {

        private Erp.BO.PkgControlResourcePrinterDataSet pkgControlResourcePrinterDataSet;
        public Ice.Lib.Framework.EpiUltraGrid grdList;

        private System.ComponentModel.IContainer components;

        public PrinterListPanel()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the band inside BeginInit/EndInit and SuspendLayout/ResumeLayout so column
        /// settings apply together. MaxBandDepth 1 keeps the grid flat, and clicking a header sorts
        /// by that one column.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PkgControlResourcePrinter", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterListPanel));
            Infragistics.Win.UltraWinGrid.UltraGridColumn company = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn plant = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Plant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn resourceID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResourceID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn resourcePrinterID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrinterID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn isDefaultPrinter = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDefaultPrinter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn displaySeq = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplaySeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn sysRevID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn sysRowID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn bitFlag = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn sysPrinterNetworkPath = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysPrinterNetworkPath");
            Infragistics.Win.UltraWinGrid.UltraGridColumn sysPrinterDescription = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysPrinterDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn rowMod = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.grdList = new Ice.Lib.Framework.EpiUltraGrid();
            this.pkgControlResourcePrinterDataSet = new Erp.BO.PkgControlResourcePrinterDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pkgControlResourcePrinterDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // grdList
            // 
            this.grdList.BaseCurrencyCols = new string[0];
            this.grdList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grdList.DataMember = "PkgControlResourcePrinter";
            this.grdList.DisabledColumns = new string[0];
            this.grdList.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            company.Header.VisiblePosition = 0;
            company.Hidden = true;
            company.Width = 58;
            plant.Header.VisiblePosition = 1;
            plant.Hidden = true;
            plant.Width = 72;
            resourceID.Header.VisiblePosition = 2;
            resourceID.Hidden = true;
            resourceID.Width = 79;
            resourcePrinterID.Header.VisiblePosition = 3;
            resourcePrinterID.Width = 100;
            isDefaultPrinter.Header.VisiblePosition = 4;
            isDefaultPrinter.Width = 92;
            displaySeq.Header.VisiblePosition = 5;
            displaySeq.Width = 70;
            sysRevID.Header.VisiblePosition = 6;
            sysRevID.Hidden = true;
            sysRevID.Width = 29;
            sysRowID.Header.VisiblePosition = 7;
            sysRowID.Hidden = true;
            sysRowID.Width = 89;
            bitFlag.Header.VisiblePosition = 8;
            bitFlag.Hidden = true;
            bitFlag.Width = 32;
            sysPrinterNetworkPath.Header.VisiblePosition = 9;
            sysPrinterNetworkPath.Width = 93;
            sysPrinterDescription.Header.VisiblePosition = 10;
            sysPrinterDescription.Width = 93;
            rowMod.Header.VisiblePosition = 11;
            rowMod.Hidden = true;
            rowMod.Width = 48;
            ultraGridBand1.Columns.AddRange(new object[] {
            company,
            plant,
            resourceID,
            resourcePrinterID,
            isDefaultPrinter,
            displaySeq,
            sysRevID,
            sysRowID,
            bitFlag,
            sysPrinterNetworkPath,
            sysPrinterDescription,
            rowMod});
            this.grdList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdList.DisplayLayout.MaxBandDepth = 1;
            this.grdList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdList.DocCurrencyCols = new string[0];
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EpiBinding = "ResourcePrinter";
            this.grdList.EpiGuid = "7908565c-cc3c-43d1-b85b-9921ad88fb89";
            this.grdList.Location = new System.Drawing.Point(0, 0);
            this.grdList.Name = "grdList";
            this.grdList.PreserveColSettings = new string[0];
            this.grdList.Size = new System.Drawing.Size(469, 194);
            this.grdList.TabIndex = 21;
            resources.ApplyResources(this.grdList, "grdList");
            this.grdList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // pkgControlResourcePrinterDataSet
            // 
            this.pkgControlResourcePrinterDataSet.DataSetName = "PkgControlResourcePrinterDataSet";
            this.pkgControlResourcePrinterDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // PrinterListPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdList);
            this.Name = "PrinterListPanel";
            this.Size = new System.Drawing.Size(469, 194);
            this.Controls.SetChildIndex(this.grdList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pkgControlResourcePrinterDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
