/*
 * Shows one resource's ID and read-only description in a group box, with a search button labelling
 * the ID box. The controls bind to the Resource view through EpiBinding.
 */
namespace Erp.UI.App.PkgControlResourcePrinterEntry
{
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.Lib.ExtendedProps;
    using Ice.Core;
    using Ice.Lib;
    using Erp.BO;
    using Erp.UI.App;

    public class ResourceDtlPanel : Ice.Lib.Framework.EpiBasePanel
    {

        private Ice.Lib.Framework.EpiGroupBox grpResource;
        public Ice.Lib.Framework.EpiTextBox txtDescription;
        private Ice.Lib.Framework.EpiLabel lblDescription;
        public Ice.Lib.Framework.EpiButton btnResource;
        public Ice.Lib.Framework.EpiTextBox txtResource;
        private System.ComponentModel.IContainer components;

        public ResourceDtlPanel()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the ID text box is a tab stop. The group box anchors top, left and right so it
        /// widens with the panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResourceDtlPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.grpResource = new Ice.Lib.Framework.EpiGroupBox();
            this.txtDescription = new Ice.Lib.Framework.EpiTextBox();
            this.lblDescription = new Ice.Lib.Framework.EpiLabel();
            this.btnResource = new Ice.Lib.Framework.EpiButton();
            this.txtResource = new Ice.Lib.Framework.EpiTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grpResource)).BeginInit();
            this.grpResource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResource)).BeginInit();
            this.SuspendLayout();
            // 
            // grpResource
            // 
            this.grpResource.Anchor = (System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.grpResource.Controls.Add(this.txtDescription);
            this.grpResource.Controls.Add(this.lblDescription);
            this.grpResource.Controls.Add(this.btnResource);
            this.grpResource.Controls.Add(this.txtResource);
            this.grpResource.EpiGuid = "c205404a-5523-4c79-8a60-d9271a99b21d";
            this.grpResource.Location = new System.Drawing.Point(6, 6);
            this.grpResource.Name = "grpResource";
            this.grpResource.Size = new System.Drawing.Size(521, 96);
            this.grpResource.TabIndex = 0;
            resources.ApplyResources(this.grpResource, "grpResource");
            // 
            // txtDescription
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtDescription.Appearance = appearance1;
            this.txtDescription.AutoSize = false;
            this.txtDescription.DBColumn = "Description";
            this.txtDescription.EpiBinding = "Resource.Description";
            this.txtDescription.EpiGuid = "9a0e2c3b-6b2e-469c-8919-3c2e55ed5f94";
            this.txtDescription.EpiLabel = "lblDescription";
            this.txtDescription.IsEpiReadOnly = true;
            this.txtDescription.Location = new System.Drawing.Point(192, 54);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(300, 20);
            this.txtDescription.TabIndex = 3;
            this.txtDescription.TabStop = false;
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblDescription.Appearance = appearance2;
            this.lblDescription.EpiGuid = "2a0dcf8d-35b3-42a6-94c2-da46c66d8fb6";
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDescription.Location = new System.Drawing.Point(6, 54);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(180, 20);
            this.lblDescription.TabIndex = 2;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            // 
            // btnResource
            // 
            this.btnResource.DBColumn = "Search";
            this.btnResource.EpiBinding = "Resource.Search";
            this.btnResource.EpiGuid = "76911ba3-9b9e-4d2d-b5cf-4e7511715485";
            this.btnResource.EpiKeyField = true;
            this.btnResource.Location = new System.Drawing.Point(76, 27);
            this.btnResource.Name = "btnResource";
            this.btnResource.Size = new System.Drawing.Size(110, 22);
            this.btnResource.TabIndex = 0;
            this.btnResource.TabStop = false;
            resources.ApplyResources(this.btnResource, "btnResource");
            this.btnResource.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // txtResource
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.txtResource.Appearance = appearance3;
            this.txtResource.AutoSize = false;
            this.txtResource.DBColumn = "ResourceID";
            this.txtResource.EpiBinding = "Resource.ResourceID";
            this.txtResource.EpiGuid = "ff10ea14-970e-4c97-8c31-f810a8a6abb7";
            this.txtResource.EpiKeyField = true;
            this.txtResource.EpiLabel = "btnResource";
            this.txtResource.Location = new System.Drawing.Point(192, 28);
            this.txtResource.Name = "txtResource";
            this.txtResource.Size = new System.Drawing.Size(150, 20);
            this.txtResource.TabIndex = 1;
            // 
            // ResourceDtlPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpResource);
            this.Name = "ResourceDtlPanel";
            this.Size = new System.Drawing.Size(530, 105);
            this.Controls.SetChildIndex(this.grpResource, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpResource)).EndInit();
            this.grpResource.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
