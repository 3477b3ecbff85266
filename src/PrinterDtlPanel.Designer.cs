using System;
using System.Resources;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.UI.App.PkgControlResourcePrinterEntry {
	/// <summary>
	/// PrinterDtlPanel.
	/// </summary>
	public class PrinterDtlPanel : Ice.Lib.Framework.EpiBasePanel {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Ice.Lib.Framework.EpiLabel lblDisplaySeq;
		private Ice.Lib.Framework.EpiLabel lblDefault;
		private Ice.Lib.Framework.EpiLabel lblNetworkPath;
		private Ice.Lib.Framework.EpiLabel lblDescription;
		public Ice.Lib.Framework.EpiButton btnPrinter;
		private Ice.Lib.Framework.EpiCheckBox chkDefault;
		public Ice.Lib.Framework.EpiTextBox txtNetworkPath;
		public Ice.Lib.Framework.EpiTextBox txtDescription;
		public Ice.Lib.Framework.EpiTextBox txtPrinter;
		private Ice.Lib.Framework.EpiGroupBox grpPrinter;
		public Ice.Lib.Framework.EpiNumericEditor txtDisplaySeq;

		public PrinterDtlPanel() {
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterDtlPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.lblDisplaySeq = new Ice.Lib.Framework.EpiLabel();
            this.lblDefault = new Ice.Lib.Framework.EpiLabel();
            this.lblNetworkPath = new Ice.Lib.Framework.EpiLabel();
            this.lblDescription = new Ice.Lib.Framework.EpiLabel();
            this.btnPrinter = new Ice.Lib.Framework.EpiButton();
            this.chkDefault = new Ice.Lib.Framework.EpiCheckBox();
            this.txtNetworkPath = new Ice.Lib.Framework.EpiTextBox();
            this.txtDescription = new Ice.Lib.Framework.EpiTextBox();
            this.txtPrinter = new Ice.Lib.Framework.EpiTextBox();
            this.grpPrinter = new Ice.Lib.Framework.EpiGroupBox();
            this.txtDisplaySeq = new Ice.Lib.Framework.EpiNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetworkPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrinter)).BeginInit();
            this.grpPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisplaySeq)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDisplaySeq
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblDisplaySeq.Appearance = appearance1;
            this.lblDisplaySeq.EpiGuid = "af753fb0-e3e3-4e3e-bd5c-e86a9ed76813";
            this.lblDisplaySeq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDisplaySeq.Location = new System.Drawing.Point(9, 132);
            this.lblDisplaySeq.Name = "lblDisplaySeq";
            this.lblDisplaySeq.Size = new System.Drawing.Size(177, 20);
            this.lblDisplaySeq.TabIndex = 8;
            resources.ApplyResources(this.lblDisplaySeq, "lblDisplaySeq");
            // 
            // lblDefault
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblDefault.Appearance = appearance2;
            this.lblDefault.EpiGuid = "f7231a9c-929f-479e-84be-6ba18108635f";
            this.lblDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDefault.Location = new System.Drawing.Point(9, 106);
            this.lblDefault.Name = "lblDefault";
            this.lblDefault.Size = new System.Drawing.Size(177, 20);
            this.lblDefault.TabIndex = 6;
            resources.ApplyResources(this.lblDefault, "lblDefault");
            // 
            // lblNetworkPath
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblNetworkPath.Appearance = appearance3;
            this.lblNetworkPath.EpiGuid = "75c59caf-a7f2-4ac1-807c-51eeb59a30cf";
            this.lblNetworkPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNetworkPath.Location = new System.Drawing.Point(9, 80);
            this.lblNetworkPath.Name = "lblNetworkPath";
            this.lblNetworkPath.Size = new System.Drawing.Size(177, 20);
            this.lblNetworkPath.TabIndex = 4;
            resources.ApplyResources(this.lblNetworkPath, "lblNetworkPath");
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblDescription.Appearance = appearance4;
            this.lblDescription.EpiGuid = "77bdd96b-7c51-472a-ab56-68a96dac352d";
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDescription.Location = new System.Drawing.Point(6, 54);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(180, 20);
            this.lblDescription.TabIndex = 2;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            // 
            // btnPrinter
            // 
            this.btnPrinter.DBColumn = "Search";
            this.btnPrinter.EpiBinding = "ResourcePrinter.Search";
            this.btnPrinter.EpiGuid = "3b06b8f2-a9d0-44d0-9aa1-4db6ddc60c77";
            this.btnPrinter.Location = new System.Drawing.Point(91, 27);
            this.btnPrinter.Name = "btnPrinter";
            this.btnPrinter.Size = new System.Drawing.Size(95, 22);
            this.btnPrinter.TabIndex = 0;
            resources.ApplyResources(this.btnPrinter, "btnPrinter");
            this.btnPrinter.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // chkDefault
            // 
            this.chkDefault.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkDefault.DBColumn = "IsDefaultPrinter";
            this.chkDefault.EpiBinding = "ResourcePrinter.IsDefaultPrinter";
            this.chkDefault.EpiGuid = "f80ca12b-62c3-4ce8-974d-4fc875072b44";
            this.chkDefault.EpiLabel = "lblDefault";
            this.chkDefault.IsEpiReadOnly = true;
            this.chkDefault.Location = new System.Drawing.Point(192, 108);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.ReadOnly = true;
            this.chkDefault.Size = new System.Drawing.Size(16, 17);
            this.chkDefault.TabIndex = 7;
            this.chkDefault.TabStop = false;
            // 
            // txtNetworkPath
            // 
            this.txtNetworkPath.AutoSize = false;
            resources.ApplyResources(appearance5, "appearance5");
            this.txtNetworkPath.Appearance = appearance5;
            this.txtNetworkPath.DBColumn = "SysPrinterNetworkPath";
            this.txtNetworkPath.EpiBinding = "ResourcePrinter.SysPrinterNetworkPath";
            this.txtNetworkPath.EpiGuid = "794764bc-ae10-4a8e-8e10-25ffa97c2e08";
            this.txtNetworkPath.EpiLabel = "lblNetworkPath";
            this.txtNetworkPath.IsEpiReadOnly = true;
            this.txtNetworkPath.Location = new System.Drawing.Point(192, 80);
            this.txtNetworkPath.Name = "txtNetworkPath";
            this.txtNetworkPath.ReadOnly = true;
            this.txtNetworkPath.Size = new System.Drawing.Size(300, 20);
            this.txtNetworkPath.TabIndex = 5;
            this.txtNetworkPath.TabStop = false;
            // 
            // txtDescription
            // 
            this.txtDescription.AutoSize = false;
            resources.ApplyResources(appearance6, "appearance6");
            this.txtDescription.Appearance = appearance6;
            this.txtDescription.DBColumn = "SysPrinterDescription";
            this.txtDescription.EpiBinding = "ResourcePrinter.SysPrinterDescription";
            this.txtDescription.EpiGuid = "ca4a1c2d-8a6c-457c-a02a-95f0d376f8c8";
            this.txtDescription.EpiLabel = "lblDescription";
            this.txtDescription.IsEpiReadOnly = true;
            this.txtDescription.Location = new System.Drawing.Point(192, 54);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(300, 20);
            this.txtDescription.TabIndex = 3;
            this.txtDescription.TabStop = false;
            // 
            // txtPrinter
            // 
            this.txtPrinter.AutoSize = false;
            resources.ApplyResources(appearance7, "appearance7");
            this.txtPrinter.Appearance = appearance7;
            this.txtPrinter.DBColumn = "PrinterID";
            this.txtPrinter.EpiBinding = "ResourcePrinter.PrinterID";
            this.txtPrinter.EpiGuid = "46567b2e-6bc0-4967-be35-a0ec6843838f";
            this.txtPrinter.EpiLabel = "btnPrinter";
            this.txtPrinter.Location = new System.Drawing.Point(192, 28);
            this.txtPrinter.Name = "txtPrinter";
            this.txtPrinter.Size = new System.Drawing.Size(150, 20);
            this.txtPrinter.TabIndex = 1;
            // 
            // grpPrinter
            // 
            this.grpPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPrinter.Controls.Add(this.txtDisplaySeq);
            this.grpPrinter.Controls.Add(this.txtPrinter);
            this.grpPrinter.Controls.Add(this.btnPrinter);
            this.grpPrinter.Controls.Add(this.lblDisplaySeq);
            this.grpPrinter.Controls.Add(this.lblDescription);
            this.grpPrinter.Controls.Add(this.chkDefault);
            this.grpPrinter.Controls.Add(this.txtDescription);
            this.grpPrinter.Controls.Add(this.lblDefault);
            this.grpPrinter.Controls.Add(this.lblNetworkPath);
            this.grpPrinter.Controls.Add(this.txtNetworkPath);
            this.grpPrinter.EpiGuid = "28c3c09c-f9c2-451f-bd1e-ae61d8f77a66";
            this.grpPrinter.Location = new System.Drawing.Point(3, 3);
            this.grpPrinter.Name = "grpPrinter";
            this.grpPrinter.Size = new System.Drawing.Size(524, 177);
            this.grpPrinter.TabIndex = 0;
            resources.ApplyResources(this.grpPrinter, "grpPrinter");
            // 
            // txtDisplaySeq
            // 
            this.txtDisplaySeq.AlwaysInEditMode = true;
            appearance11.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.txtDisplaySeq.Appearance = appearance11;
            this.txtDisplaySeq.AutoSize = false;
            this.txtDisplaySeq.DBColumn = "DisplaySeq";
            this.txtDisplaySeq.EpiBinding = "ResourcePrinter.DisplaySeq";
            this.txtDisplaySeq.EpiGuid = "b16ac29c-9e4d-4b19-9806-337e7912ee92";
            this.txtDisplaySeq.EpiLabel = "lblDisplaySeq";
            this.txtDisplaySeq.IsEpiReadOnly = true;
            this.txtDisplaySeq.Location = new System.Drawing.Point(192, 132);
            this.txtDisplaySeq.MaskInput = "-nnnnnnnnnnnnnnn";
            this.txtDisplaySeq.MinValue = 0;
            this.txtDisplaySeq.Name = "txtDisplaySeq";
            this.txtDisplaySeq.Nullable = true;
            this.txtDisplaySeq.PromptChar = ' ';
            this.txtDisplaySeq.ReadOnly = true;
            this.txtDisplaySeq.Size = new System.Drawing.Size(63, 20);
            this.txtDisplaySeq.TabIndex = 9;
            this.txtDisplaySeq.TabStop = false;
            // 
            // PrinterDtlPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpPrinter);
            this.Name = "PrinterDtlPanel";
            this.Size = new System.Drawing.Size(530, 190);
            this.Controls.SetChildIndex(this.grpPrinter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.chkDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetworkPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrinter)).EndInit();
            this.grpPrinter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDisplaySeq)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
