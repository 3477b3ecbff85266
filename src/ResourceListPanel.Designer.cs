namespace Erp.UI.App.PkgControlResourcePrinterEntry
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Ice.Lib.Framework;
    using Ice.Lib.ExtendedProps;
    using Ice.Lib.Searches;
    using Ice.Core;
    using Ice.BO;
    using Ice.Adapters;
    using Ice;

        public class ResourceListPanel : EpiBasePanel
        {

            private Ice.Lib.Framework.EpiUltraGrid grdList;
            private System.Windows.Forms.BindingSource resourceBindingSource;
            private System.ComponentModel.IContainer components;

            /// <summary>
            /// Constructor
            /// </summary>
            public ResourceListPanel()
            {
                InitializeComponent();	
            }

            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            protected override void Dispose( bool disposing )
            {
                if( disposing && components != null )
                {
                    components.Dispose();
                }
                base.Dispose( disposing );
            }

            public Ice.Lib.Framework.EpiUltraGrid GrdList
            {
                get
                {
                    return this.grdList;
                }
            }

        #region Designer generated code

            // NOTE: The following procedure is required by the Windows Form Designer
            // It can be modified using the Windows Form Designer.  
            // Do not modify it using the code editor.
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Resource", -1);
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResourceListPanel));
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResourceGrpID");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResourceID");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Inactive");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Finite");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AllowManualOverride");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NextMaintDate");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutputWhse");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutputBinNum");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BackflushWhse");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BackflushBinNum");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InputWhse");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InputBinNum");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResourceType");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConcurrentCapacity");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrackProdQty");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkedPart");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AssetNum");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProdBurRate");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProdLabRate");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SetupBurRate");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SetupLabRate");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QProdBurRate");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QProdLabRate");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QSetupBurRate");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QSetupLabRate");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QBurdenType");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GetDefaultBurdenFromGroup");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VendorNum");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BurdenType");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CalendarID");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoveHours");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QueHours");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GetDefaultMQFromGroup");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InformOverload");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinOverloadPerc");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpCode");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpStdID");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GetDefaultLaborFromGroup");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiniteHorizon");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AutoMove");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SplitOperations");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DailyProdQty");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BillLaborRate");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DailyProdRate");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GetDefaultWhseFromGroup");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Location");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InspPlanPartNum");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SpecID");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastCalDate");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InspPlanRevNum");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SpecRevNum");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EquipID");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("URL");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JDFDevice");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExternalMES");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumCavs");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RunnerWt");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SetupTime");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TearDownTime");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MiscInfo1");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MiscInfo2");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Brand");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocID");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PmMapNo");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SetupURL");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MobileResource");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EquipCreate");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Plant");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadOnlyFields");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkedPartTrackLots");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkedPartPartDescription");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkedPartIUM");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkedPartTrackSerialNum");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkedPartTrackDimension");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkedPartSellingFactor");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkedPartSalesUM");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkedPartPricePerCode");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpCodeOpDesc");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpStdDescription");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProdCalDescription");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResourceTypeDescription");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResourceTypeExternalMESType");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WhseBackflushWhseDescDescription");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WhseInputWhseDescDescription");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WhseOutputWhseDescDescription");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
                this.grdList = new Ice.Lib.Framework.EpiUltraGrid();
                this.resourceBindingSource = new System.Windows.Forms.BindingSource(this.components);
                ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.resourceBindingSource)).BeginInit();
                this.SuspendLayout();
                // 
                // grdList
                // 
                this.grdList.BaseCurrencyCols = new string[0];
                this.grdList.Cursor = System.Windows.Forms.Cursors.Hand;
                this.grdList.DisabledColumns = new string[0];
                this.grdList.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
                ultraGridColumn1.Header.VisiblePosition = 0;
                ultraGridColumn1.Hidden = true;
                ultraGridColumn1.Width = 8;
                ultraGridColumn2.Header.VisiblePosition = 1;
                ultraGridColumn2.Hidden = true;
                ultraGridColumn2.Width = 8;
                ultraGridColumn3.Header.VisiblePosition = 3;
                ultraGridColumn3.Width = 162;
                ultraGridColumn4.Header.VisiblePosition = 4;
                ultraGridColumn4.Width = 414;
                ultraGridColumn5.Header.VisiblePosition = 5;
                ultraGridColumn5.Hidden = true;
                ultraGridColumn5.Width = 17;
                ultraGridColumn6.Header.VisiblePosition = 6;
                ultraGridColumn6.Hidden = true;
                ultraGridColumn6.Width = 17;
                ultraGridColumn7.Header.VisiblePosition = 7;
                ultraGridColumn7.Hidden = true;
                ultraGridColumn7.Width = 17;
                ultraGridColumn8.Header.VisiblePosition = 9;
                ultraGridColumn8.Hidden = true;
                ultraGridColumn8.Width = 17;
                ultraGridColumn9.Header.VisiblePosition = 11;
                ultraGridColumn9.Hidden = true;
                ultraGridColumn9.Width = 8;
                ultraGridColumn10.Header.VisiblePosition = 13;
                ultraGridColumn10.Hidden = true;
                ultraGridColumn10.Width = 8;
                ultraGridColumn11.Header.VisiblePosition = 15;
                ultraGridColumn11.Hidden = true;
                ultraGridColumn11.Width = 8;
                ultraGridColumn12.Header.VisiblePosition = 16;
                ultraGridColumn12.Hidden = true;
                ultraGridColumn12.Width = 8;
                ultraGridColumn13.Header.VisiblePosition = 17;
                ultraGridColumn13.Hidden = true;
                ultraGridColumn13.Width = 8;
                ultraGridColumn14.Header.VisiblePosition = 18;
                ultraGridColumn14.Hidden = true;
                ultraGridColumn14.Width = 8;
                ultraGridColumn15.Header.VisiblePosition = 19;
                ultraGridColumn15.Hidden = true;
                ultraGridColumn15.Width = 8;
                ultraGridColumn16.Header.VisiblePosition = 20;
                ultraGridColumn16.Hidden = true;
                ultraGridColumn16.Width = 8;
                ultraGridColumn17.Header.VisiblePosition = 21;
                ultraGridColumn17.Hidden = true;
                ultraGridColumn17.Width = 17;
                ultraGridColumn18.Header.VisiblePosition = 22;
                ultraGridColumn18.Hidden = true;
                ultraGridColumn18.Width = 8;
                ultraGridColumn19.Header.VisiblePosition = 23;
                ultraGridColumn19.Hidden = true;
                ultraGridColumn19.Width = 8;
                ultraGridColumn20.Header.VisiblePosition = 24;
                ultraGridColumn20.Hidden = true;
                ultraGridColumn20.Width = 8;
                ultraGridColumn21.Header.VisiblePosition = 25;
                ultraGridColumn21.Hidden = true;
                ultraGridColumn21.Width = 8;
                ultraGridColumn22.Header.VisiblePosition = 26;
                ultraGridColumn22.Hidden = true;
                ultraGridColumn22.Width = 8;
                ultraGridColumn23.Header.VisiblePosition = 27;
                ultraGridColumn23.Hidden = true;
                ultraGridColumn23.Width = 8;
                ultraGridColumn24.Header.VisiblePosition = 28;
                ultraGridColumn24.Hidden = true;
                ultraGridColumn24.Width = 8;
                ultraGridColumn25.Header.VisiblePosition = 29;
                ultraGridColumn25.Hidden = true;
                ultraGridColumn25.Width = 8;
                ultraGridColumn26.Header.VisiblePosition = 30;
                ultraGridColumn26.Hidden = true;
                ultraGridColumn26.Width = 8;
                ultraGridColumn27.Header.VisiblePosition = 31;
                ultraGridColumn27.Hidden = true;
                ultraGridColumn27.Width = 8;
                ultraGridColumn28.Header.VisiblePosition = 32;
                ultraGridColumn28.Hidden = true;
                ultraGridColumn28.Width = 8;
                ultraGridColumn29.Header.VisiblePosition = 33;
                ultraGridColumn29.Hidden = true;
                ultraGridColumn29.Width = 17;
                ultraGridColumn30.Header.VisiblePosition = 34;
                ultraGridColumn30.Hidden = true;
                ultraGridColumn30.Width = 8;
                ultraGridColumn31.Header.VisiblePosition = 35;
                ultraGridColumn31.Hidden = true;
                ultraGridColumn31.Width = 8;
                ultraGridColumn32.Header.VisiblePosition = 36;
                ultraGridColumn32.Hidden = true;
                ultraGridColumn32.Width = 8;
                ultraGridColumn33.Header.VisiblePosition = 37;
                ultraGridColumn33.Hidden = true;
                ultraGridColumn33.Width = 8;
                ultraGridColumn34.Header.VisiblePosition = 38;
                ultraGridColumn34.Hidden = true;
                ultraGridColumn34.Width = 8;
                ultraGridColumn35.Header.VisiblePosition = 39;
                ultraGridColumn35.Hidden = true;
                ultraGridColumn35.Width = 17;
                ultraGridColumn36.Header.VisiblePosition = 40;
                ultraGridColumn36.Hidden = true;
                ultraGridColumn36.Width = 17;
                ultraGridColumn37.Header.VisiblePosition = 41;
                ultraGridColumn37.Hidden = true;
                ultraGridColumn37.Width = 8;
                ultraGridColumn38.Header.VisiblePosition = 42;
                ultraGridColumn38.Hidden = true;
                ultraGridColumn38.Width = 8;
                ultraGridColumn39.Header.VisiblePosition = 43;
                ultraGridColumn39.Hidden = true;
                ultraGridColumn39.Width = 8;
                ultraGridColumn40.Header.VisiblePosition = 44;
                ultraGridColumn40.Hidden = true;
                ultraGridColumn40.Width = 17;
                ultraGridColumn41.Header.VisiblePosition = 45;
                ultraGridColumn41.Hidden = true;
                ultraGridColumn41.Width = 8;
                ultraGridColumn42.Header.VisiblePosition = 46;
                ultraGridColumn42.Hidden = true;
                ultraGridColumn42.Width = 17;
                ultraGridColumn43.Header.VisiblePosition = 47;
                ultraGridColumn43.Hidden = true;
                ultraGridColumn43.Width = 17;
                ultraGridColumn44.Header.VisiblePosition = 48;
                ultraGridColumn44.Hidden = true;
                ultraGridColumn44.Width = 8;
                ultraGridColumn45.Header.VisiblePosition = 49;
                ultraGridColumn45.Hidden = true;
                ultraGridColumn45.Width = 8;
                ultraGridColumn46.Header.VisiblePosition = 50;
                ultraGridColumn46.Hidden = true;
                ultraGridColumn46.Width = 8;
                ultraGridColumn47.Header.VisiblePosition = 51;
                ultraGridColumn47.Hidden = true;
                ultraGridColumn47.Width = 17;
                ultraGridColumn48.Header.VisiblePosition = 52;
                ultraGridColumn48.Hidden = true;
                ultraGridColumn48.Width = 17;
                ultraGridColumn49.Header.VisiblePosition = 53;
                ultraGridColumn49.Hidden = true;
                ultraGridColumn49.Width = 8;
                ultraGridColumn50.Header.VisiblePosition = 54;
                ultraGridColumn50.Hidden = true;
                ultraGridColumn50.Width = 8;
                ultraGridColumn51.Header.VisiblePosition = 55;
                ultraGridColumn51.Hidden = true;
                ultraGridColumn51.Width = 17;
                ultraGridColumn52.Header.VisiblePosition = 56;
                ultraGridColumn52.Hidden = true;
                ultraGridColumn52.Width = 8;
                ultraGridColumn53.Header.VisiblePosition = 57;
                ultraGridColumn53.Hidden = true;
                ultraGridColumn53.Width = 8;
                ultraGridColumn54.Header.VisiblePosition = 58;
                ultraGridColumn54.Hidden = true;
                ultraGridColumn54.Width = 8;
                ultraGridColumn55.Header.VisiblePosition = 59;
                ultraGridColumn55.Hidden = true;
                ultraGridColumn55.Width = 8;
                ultraGridColumn56.Header.VisiblePosition = 60;
                ultraGridColumn56.Hidden = true;
                ultraGridColumn56.Width = 8;
                ultraGridColumn57.Header.VisiblePosition = 61;
                ultraGridColumn57.Hidden = true;
                ultraGridColumn57.Width = 17;
                ultraGridColumn58.Header.VisiblePosition = 62;
                ultraGridColumn58.Hidden = true;
                ultraGridColumn58.Width = 8;
                ultraGridColumn59.Header.VisiblePosition = 63;
                ultraGridColumn59.Hidden = true;
                ultraGridColumn59.Width = 8;
                ultraGridColumn60.Header.VisiblePosition = 64;
                ultraGridColumn60.Hidden = true;
                ultraGridColumn60.Width = 8;
                ultraGridColumn61.Header.VisiblePosition = 65;
                ultraGridColumn61.Hidden = true;
                ultraGridColumn61.Width = 8;
                ultraGridColumn62.Header.VisiblePosition = 66;
                ultraGridColumn62.Hidden = true;
                ultraGridColumn62.Width = 8;
                ultraGridColumn63.Header.VisiblePosition = 67;
                ultraGridColumn63.Hidden = true;
                ultraGridColumn63.Width = 8;
                ultraGridColumn64.Header.VisiblePosition = 68;
                ultraGridColumn64.Hidden = true;
                ultraGridColumn64.Width = 8;
                ultraGridColumn65.Header.VisiblePosition = 69;
                ultraGridColumn65.Hidden = true;
                ultraGridColumn65.Width = 8;
                ultraGridColumn66.Header.VisiblePosition = 70;
                ultraGridColumn66.Hidden = true;
                ultraGridColumn66.Width = 8;
                ultraGridColumn67.Header.VisiblePosition = 71;
                ultraGridColumn67.Hidden = true;
                ultraGridColumn67.Width = 8;
                ultraGridColumn68.Header.VisiblePosition = 8;
                ultraGridColumn68.Hidden = true;
                ultraGridColumn68.Width = 8;
                ultraGridColumn69.Header.VisiblePosition = 10;
                ultraGridColumn69.Hidden = true;
                ultraGridColumn69.Width = 8;
                ultraGridColumn70.Header.VisiblePosition = 72;
                ultraGridColumn70.Hidden = true;
                ultraGridColumn70.Width = 17;
                ultraGridColumn71.Header.VisiblePosition = 73;
                ultraGridColumn71.Hidden = true;
                ultraGridColumn71.Width = 17;
                ultraGridColumn72.Header.VisiblePosition = 2;
                ultraGridColumn72.Hidden = true;
                ultraGridColumn72.Width = 8;
                ultraGridColumn73.Header.VisiblePosition = 74;
                ultraGridColumn73.Hidden = true;
                ultraGridColumn73.Width = 8;
                ultraGridColumn74.Header.VisiblePosition = 12;
                ultraGridColumn74.Hidden = true;
                ultraGridColumn74.Width = 8;
                ultraGridColumn75.Header.VisiblePosition = 75;
                ultraGridColumn75.Hidden = true;
                ultraGridColumn75.Width = 17;
                ultraGridColumn76.Header.VisiblePosition = 76;
                ultraGridColumn76.Hidden = true;
                ultraGridColumn76.Width = 8;
                ultraGridColumn77.Header.VisiblePosition = 77;
                ultraGridColumn77.Hidden = true;
                ultraGridColumn77.Width = 8;
                ultraGridColumn78.Header.VisiblePosition = 78;
                ultraGridColumn78.Hidden = true;
                ultraGridColumn78.Width = 17;
                ultraGridColumn79.Header.VisiblePosition = 79;
                ultraGridColumn79.Hidden = true;
                ultraGridColumn79.Width = 17;
                ultraGridColumn80.Header.VisiblePosition = 80;
                ultraGridColumn80.Hidden = true;
                ultraGridColumn80.Width = 8;
                ultraGridColumn81.Header.VisiblePosition = 81;
                ultraGridColumn81.Hidden = true;
                ultraGridColumn81.Width = 8;
                ultraGridColumn82.Header.VisiblePosition = 82;
                ultraGridColumn82.Hidden = true;
                ultraGridColumn82.Width = 8;
                ultraGridColumn83.Header.VisiblePosition = 83;
                ultraGridColumn83.Hidden = true;
                ultraGridColumn83.Width = 8;
                ultraGridColumn84.Header.VisiblePosition = 84;
                ultraGridColumn84.Hidden = true;
                ultraGridColumn84.Width = 8;
                ultraGridColumn85.Header.VisiblePosition = 85;
                ultraGridColumn85.Hidden = true;
                ultraGridColumn85.Width = 8;
                ultraGridColumn86.Header.VisiblePosition = 86;
                ultraGridColumn86.Hidden = true;
                ultraGridColumn86.Width = 8;
                ultraGridColumn87.Header.VisiblePosition = 87;
                ultraGridColumn87.Hidden = true;
                ultraGridColumn87.Width = 8;
                ultraGridColumn88.Header.VisiblePosition = 88;
                ultraGridColumn88.Hidden = true;
                ultraGridColumn88.Width = 8;
                ultraGridColumn89.Header.VisiblePosition = 89;
                ultraGridColumn89.Hidden = true;
                ultraGridColumn89.Width = 8;
                ultraGridColumn90.Header.VisiblePosition = 90;
                ultraGridColumn90.Hidden = true;
                ultraGridColumn90.Width = 8;
                ultraGridColumn91.Header.VisiblePosition = 14;
                ultraGridColumn91.Hidden = true;
                ultraGridColumn91.Width = 8;
                ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91});
                this.grdList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
                this.grdList.DisplayLayout.MaxBandDepth = 1;
                this.grdList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
                this.grdList.DocCurrencyCols = new string[0];
                this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
                this.grdList.EpiBinding = "Resource";
                this.grdList.EpiGuid = "66994ad0-1ef5-47d7-84ee-f6a15592d6a4";
                this.grdList.InsertNewRowAfterLastRow = false;
                this.grdList.Location = new System.Drawing.Point(0, 0);
                this.grdList.Name = "grdList";
                this.grdList.PreserveColSettings = new string[0];
                this.grdList.Size = new System.Drawing.Size(597, 294);
                this.grdList.TabIndex = 20;
                resources.ApplyResources(this.grdList, "grdList");
                this.grdList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
                // 
                // resourceBindingSource
                // 
                this.resourceBindingSource.DataMember = "Resource";
                this.resourceBindingSource.DataSource = typeof(Erp.BO.ResourceDataSet);
                // 
                // ResourceListPanel
                // 
                this.AutoScroll = true;
                this.Controls.Add(this.grdList);
                this.EpiTabIndex = 1;
                this.Name = "ResourceListPanel";
                this.Size = new System.Drawing.Size(597, 294);
                this.Controls.SetChildIndex(this.grdList, 0);
                ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.resourceBindingSource)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

            }
        #endregion

    }
}
