/*
 * Xunit tests that drive the Resource Printer Entry screen through a Screen helper, one user task
 * per test. Most tests open a fresh screen in a using block so it is disposed even when an
 * assertion fails. They act through tools, key presses, typing and grid cells, then check control
 * text, data-view rows and the messages gathered in EpiMessageBox.Shown. Search dialogs are
 * scripted by assigning the static SearchForm.Answer before the click that opens them. That static
 * is shared with every test that runs later, so a test that opens a search should set it itself
 * first.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.App.PkgControlResourcePrinterEntry;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Xunit;

namespace Tests
{
    /// <summary>
    /// One test a job of the screen, each started from Launch.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void OpensTheScreenWithTreeGroupsToolbarAndStatusBar()
        {
            using (var screen = new Screen())
            {
                Assert.Equal("Resource Printer Entry", screen.Form.Text);
                Assert.True(screen.Tree.Visible);
                // Checks the tab captions of the first TabControl inside each dock panel, in page
                // order, so a reordered or renamed sheet fails here.
                Assert.Equal(new[] { "Detail", "List" }, TabTexts(screen.Main.resourceDockPanel));
                Assert.Equal(new[] { "Detail", "List" }, TabTexts(screen.Main.printerDockPanel));
                // The resource panel must lie wholly above the printer panel; touching edges
                // (Bottom equal to Top) still pass.
                Assert.True(screen.Main.resourceDockPanel.Bottom <= screen.Main.printerDockPanel.Top);
                // Only visible columns count, taken in DisplayIndex order, so hiding a column or
                // moving one on screen changes the expected sequence.
                Assert.Equal(new[] { "PrinterID", "IsDefaultPrinter", "DisplaySeq", "SysPrinterNetworkPath", "SysPrinterDescription" },
                    screen.PrinterGrid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Name));
                Assert.Equal(new[] { "ResourceID", "Description" },
                    screen.ResourceGrid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Name));
                // MenuStrip derives from ToolStrip, so the item search also covers the menu strip.
                // In the toolbar stub an item gets Text only when it shows no image or its display
                // style is TextOnlyAlways; otherwise the caption goes to ToolTipText. Ampersands
                // are removed, so a caption of "&Save" gives "Save", while an empty caption falls
                // back to the key "SaveTool" and would fail.
                Assert.Contains(screen.Form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()), i => i.Text == "Save");
                Assert.Equal("Ready", screen.Form.Controls.OfType<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>().Single().Panels["sbpStatus"].Text);
            }
        }

        /// <summary>
        /// Searches the panel depth first and takes the first TabControl it meets, so a nested tab
        /// control placed earlier would be read instead.
        /// </summary>
        private static string[] TabTexts(Control panel)
        {
            return AllControls(panel).OfType<TabControl>().First()
                .TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
        }

        /// <summary>
        /// Pre-order and lazy: each child is yielded before its descendants, and the tree is walked
        /// only as far as the caller enumerates.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in AllControls(child))
                    yield return inner;
            }
        }

        [Fact]
        public void ConnectionFailureShowsTheErrorAndLeavesTheScreenEmpty()
        {
            // Path.GetTempFileName creates its file, but the name with ".missing" appended is a
            // path nothing has created, so the screen opens with no reachable data.
            using (var screen = new Screen(Path.GetTempFileName() + ".missing"))
            {
                // Checks a substring of any shown message, so the wording around "can't be
                // reached" may change freely.
                Assert.Contains(EpiMessageBox.Shown, m => m.Contains("can't be reached"));
                Assert.True(screen.Form.Visible);
                // A view that never loaded has no Table at all, which differs from a loaded table
                // with zero rows.
                Assert.Null(screen.Trans.ResourceView.dataView.Table);
            }
        }

        [Fact]
        public void RetrievesAResourceByIDWithItsPrintersAndExpandsTheTree()
        {
            using (var screen = new Screen())
            {
                // Retrieve reports whether the key was found. The printer IDs come back as one
                // comma-joined string in view order.
                Assert.True(screen.Retrieve("RES-PACK"));
                Assert.Equal("Packing Station", screen.ResourceDtl.txtDescription.Text);
                Assert.Equal("ZEBRA1,LASER1", screen.PrinterIDs);
                // The tree holds exactly one resource node. Its first child groups the printers,
                // whose node texts are the printer descriptions.
                TreeNode node = screen.Tree.Nodes.Cast<TreeNode>().Single();
                Assert.Equal("Packing Station", node.Text);
                Assert.True(node.IsExpanded);
                Assert.Equal(new[] { "Zebra label printer, packing", "Laser printer, shipping office" },
                    node.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void AnUnknownResourceIsShownAndTheBoxGoesBackToTheCurrentKey()
        {
            using (var screen = new Screen())
            {
                // Loads a valid resource first, so the test can check that a failed lookup puts
                // the previous key back in the box.
                screen.Retrieve("RES-PACK");
                Assert.False(screen.Retrieve("NOPE"));
                // The message must name the unknown key.
                Assert.Contains(EpiMessageBox.Shown, m => m.Contains("NOPE"));
                Assert.Equal("RES-PACK", screen.ResourceDtl.txtResource.Text);
                Assert.Equal("Packing Station", screen.ResourceDtl.txtDescription.Text);
            }
        }

        [Fact]
        public void SearchesResourcesByButtonAndTool()
        {
            using (var screen = new Screen())
            {
                SelectMode mode = SelectMode.SingleSelect;
                // The lambda stands in for the dialog: it records the select mode it was opened
                // with and returns the rows the user would pick.
                SearchForm.Answer = (table, selectMode) =>
                {
                    mode = selectMode;
                    // This is a substring test against one string, so RES-PACK and RES-QA match.
                    // Any ID contained in that text, such as a bare "RES", would match too.
                    return table.Rows.Cast<DataRow>().Where(r => "RES-PACK RES-QA".Contains(r["ResourceID"].ToString())).ToArray();
                };
                screen.ResourceDtl.btnResource.PerformClick();
                // The resource button opens the search in multi-select mode, and both chosen
                // resources become rows of the view and nodes of the tree.
                Assert.Equal(SelectMode.MultiSelect, mode);
                Assert.Equal(2, screen.Trans.ResourceView.dataView.Count);
                Assert.Equal(2, screen.Tree.Nodes.Count);

                SearchForm.Answer = (table, selectMode) => table.Select("ResourceID = 'RES-LABEL'");
                // The primary search tool adds to the loaded resources instead of replacing them:
                // 2 rows plus RES-LABEL gives 3. The added resource becomes the current one.
                screen.Tool("PrimarySearchTool");
                Assert.Equal(3, screen.Trans.ResourceView.dataView.Count);
                Assert.Equal("Label Station", screen.ResourceDtl.txtDescription.Text);
            }
        }

        [Fact]
        public void MovesBetweenResourcesAndPrintersByTreeListAndNavigation()
        {
            using (var screen = new Screen())
            {
                screen.Retrieve("RES-PACK");
                screen.Retrieve("RES-LABEL");
                // Nodes[0] is RES-PACK because it was retrieved first. Its grouping node's second
                // child is the LASER1 printer.
                TreeNode pack = screen.Tree.Nodes[0];
                // Selecting a printer node makes its resource and printer current and switches the
                // sheet to printer detail, even though RES-LABEL was loaded last.
                screen.Tree.SelectedNode = pack.Nodes[0].Nodes[1];
                Assert.Equal("Packing Station", screen.ResourceDtl.txtDescription.Text);
                Assert.Equal("LASER1", screen.PrinterDtl.txtPrinter.Text);
                Assert.Equal("printerDtl", screen.Main.EpiSelectedSheet);

                screen.Main.ActivateSheet("resourceList");
                // Enters the grid before moving the current cell, as a user would. Row 1 is
                // RES-LABEL, whose only printer is ZEBRA2.
                screen.Enter(screen.ResourceGrid);
                screen.ResourceGrid.CurrentCell = screen.ResourceGrid.Rows[1].Cells["Description"];
                Assert.Equal("Label Station", screen.ResourceDtl.txtDescription.Text);
                Assert.Equal("ZEBRA2", screen.PrinterIDs);

                var navigation = screen.Field<EpiUltraComboPlus>("navControl");
                // Index 0 of the navigation combo is the first loaded resource, RES-PACK.
                navigation.EpiCombo.SelectedIndex = 0;
                Assert.Equal("Packing Station", screen.ResourceDtl.txtDescription.Text);
            }
        }

        [Fact]
        public void AddsAPrinterByTheNewToolAndByInsertInAGrid()
        {
            using (var screen = new Screen())
            {
                // NewTool stays disabled until a resource is loaded.
                Assert.False(screen.ToolEnabled("NewTool"));
                screen.Retrieve("RES-PACK");
                Assert.True(screen.ToolEnabled("NewTool"));
                screen.Tool("NewTool");
                // RES-PACK holds two printers, so the new row is at index 2 with RowMod "A"
                // (added) and DisplaySeq 3. The printer detail sheet comes forward with the
                // printer box focused.
                Assert.Equal(3, screen.Printers.dataView.Count);
                Assert.Equal("A", screen.Printers.dataView[2]["RowMod"]);
                Assert.Equal(3, screen.Printers.dataView[2]["DisplaySeq"]);
                Assert.Equal("printerDtl", FormFunctions.GetActiveSheetKey(screen.Main.printerDockPanel));
                Assert.True(screen.PrinterDtl.txtPrinter.Focused);

                screen.Type(screen.PrinterDtl.txtPrinter, "PLOT1");
                // Insert in the resource grid adds another printer row, not a resource. The
                // trailing comma in the expected string is that row's still-empty PrinterID.
                screen.ResourceGrid.ProcessKey(Keys.Insert);
                Assert.Equal("ZEBRA1,LASER1,PLOT1,", screen.PrinterIDs);
            }
        }

        [Fact]
        public void ChoosesThePrinterByIDOrBySearchAndRefusesAnUnknownOne()
        {
            using (var screen = new Screen())
            {
                screen.Retrieve("RES-QA");
                // RES-QA holds one printer, so the new row sits at index 1 of the printer view.
                screen.Tool("NewTool");
                screen.Type(screen.PrinterDtl.txtPrinter, "ZEBRA2");
                // Typing a known ID fills the description and network path from that printer's
                // record.
                Assert.Equal("Zebra label printer, labels", screen.PrinterDtl.txtDescription.Text);
                Assert.Equal(@"\\printsrv\zebra2", screen.PrinterDtl.txtNetworkPath.Text);

                screen.Type(screen.PrinterDtl.txtPrinter, "NOSUCH");
                Assert.Contains(EpiMessageBox.Shown, m => m.Contains("NOSUCH"));
                // An unknown ID is refused: the message names it, and both the box and the row
                // keep the last valid ID.
                Assert.Equal("ZEBRA2", screen.PrinterDtl.txtPrinter.Text);
                Assert.Equal("ZEBRA2", screen.Printers.dataView[1]["PrinterID"]);

                // Returns the PLOT1 row only for a single-select search and null otherwise, so the
                // printer button must open a single-select search for the test to pass.
                SearchForm.Answer = (table, mode) => mode == SelectMode.SingleSelect ? table.Select("PrinterID = 'PLOT1'") : null;
                screen.PrinterDtl.btnPrinter.PerformClick();
                Assert.Equal("PLOT1", screen.PrinterDtl.txtPrinter.Text);
                Assert.Equal("Wide-format plotter", screen.PrinterDtl.txtDescription.Text);
            }
        }

        [Fact]
        public void CheckingADefaultPrinterClearsTheResourcesOtherDefault()
        {
            using (var screen = new Screen())
            {
                screen.Retrieve("RES-PACK");
                screen.Main.ActivateSheet("printerList");
                screen.Enter(screen.PrinterGrid);
                // Row 1 is LASER1. Committing the check with EndEdit must clear the default flag
                // on row 0, ZEBRA1, of the same resource.
                screen.PrinterGrid.CurrentCell = screen.PrinterGrid.Rows[1].Cells["IsDefaultPrinter"];
                screen.PrinterGrid.CurrentCell.Value = true;
                screen.PrinterGrid.EndEdit();
                Assert.Equal(false, screen.Printers.dataView[0]["IsDefaultPrinter"]);
                Assert.Equal(true, screen.Printers.dataView[1]["IsDefaultPrinter"]);
            }
        }

        [Fact]
        public void SavesByToolOnAChangeOfViewAndOnClosing()
        {
            string data;
            using (var screen = new Screen())
            {
                // The file path is kept so the second screen can read what the first one saved.
                data = screen.DataFile;
                screen.Retrieve("RES-QA");
                screen.Tool("NewTool");
                screen.Type(screen.PrinterDtl.txtPrinter, "ZEBRA1");
                // After the explicit save, RowMod on the new row goes back to "".
                screen.Tool("SaveTool");
                Assert.Equal("", screen.Printers.dataView[1]["RowMod"]);

                screen.Tool("NewTool");
                screen.Type(screen.PrinterDtl.txtPrinter, "PLOT1");
                // Moving to the resource box leaves the printer view, and that alone saves the
                // pending PLOT1 row.
                screen.Enter(screen.ResourceDtl.txtResource);
                Assert.Equal("", screen.Printers.dataView[2]["RowMod"]);

                screen.Tool("NewTool");
                screen.Type(screen.PrinterDtl.txtPrinter, "LASER1");
                // Closing with a pending LASER1 row saves it before the form is disposed.
                screen.Form.Close();
                Assert.True(screen.Form.IsDisposed);
            }
            using (var screen = new Screen(data))
            {
                screen.Retrieve("RES-QA");
                // Reloaded from the saved file, the printers keep their insertion order after the
                // original LASER2.
                Assert.Equal("LASER2,ZEBRA1,PLOT1,LASER1", screen.PrinterIDs);
            }
        }

        [Fact]
        public void AFailedSaveKeepsTheFormOpenOnClosing()
        {
            using (var screen = new Screen())
            {
                screen.Retrieve("RES-QA");
                screen.Tool("NewTool");
                // The new row still has no printer, so the save fails, and the close is cancelled
                // with the form left visible.
                screen.Form.Close();
                Assert.False(screen.Form.IsDisposed);
                Assert.True(screen.Form.Visible);
                Assert.Contains(EpiMessageBox.Shown, m => m.Contains("printer must be chosen"));

                screen.Type(screen.PrinterDtl.txtPrinter, "LASER2");
                // LASER2 is already on RES-QA. Leaving the view tries a save that reports the
                // duplicate and puts focus back on the printer box.
                screen.Enter(screen.ResourceDtl.txtResource);
                // Single counts every message this test has gathered, so the duplicate must be
                // reported exactly once.
                Assert.Single(EpiMessageBox.Shown, m => m.Contains("already assigned"));
                Assert.True(screen.PrinterDtl.txtPrinter.Focused);
                // Undo drops the unsaved row, so nothing is pending and the second close disposes
                // the form.
                screen.Tool("UndoTool");
                Assert.Equal("LASER2", screen.PrinterIDs);
                screen.Form.Close();
                Assert.True(screen.Form.IsDisposed);
            }
        }

        [Fact]
        public void DeletesTheSelectedPrinterByToolAndByKeyButNeverAResource()
        {
            using (var screen = new Screen())
            {
                screen.Retrieve("RES-PACK");
                // Delete is disabled while the printer grid is not entered, and enabled once it
                // is.
                Assert.False(screen.ToolEnabled("DeleteTool"));
                screen.Main.ActivateSheet("printerList");
                screen.Enter(screen.PrinterGrid);
                Assert.True(screen.ToolEnabled("DeleteTool"));
                // Deletes the current printer row, ZEBRA1 at index 0, leaving LASER1.
                screen.Tool("DeleteTool");
                Assert.Equal("LASER1", screen.PrinterIDs);

                // Marks the remaining printer as default and saves it before deleting it by key,
                // so a default printer can still be deleted.
                screen.PrinterGrid.CurrentCell = screen.PrinterGrid.Rows[0].Cells["IsDefaultPrinter"];
                screen.PrinterGrid.CurrentCell.Value = true;
                screen.PrinterGrid.EndEdit();
                screen.Tool("SaveTool");
                Assert.True(screen.ToolEnabled("DeleteTool"));
                screen.PrinterGrid.ProcessKey(Keys.Delete);
                Assert.Equal("", screen.PrinterIDs);

                screen.Main.ActivateSheet("resourceList");
                screen.Enter(screen.ResourceGrid);
                // Delete in the resource grid leaves the loaded resource in place.
                screen.ResourceGrid.ProcessKey(Keys.Delete);
                Assert.Single(screen.Trans.ResourceView.dataView);

                screen.Tool("ClearTool");
                // Reloading after Clear shows no printers, so both deletions reached the stored
                // data.
                screen.Retrieve("RES-PACK");
                Assert.Equal("", screen.PrinterIDs);
            }
        }

        [Fact]
        public void UndoesPendingChangesByToolAndByEscInAGrid()
        {
            using (var screen = new Screen())
            {
                screen.Retrieve("RES-PACK");
                screen.Tool("NewTool");
                screen.Tool("UndoTool");
                Assert.Equal("ZEBRA1,LASER1", screen.PrinterIDs);

                screen.Main.ActivateSheet("printerList");
                screen.Enter(screen.PrinterGrid);
                // Insert followed by Escape drops the new row again, leaving the grid with its two
                // original rows.
                screen.PrinterGrid.ProcessKey(Keys.Insert);
                screen.PrinterGrid.ProcessKey(Keys.Escape);
                Assert.Equal("ZEBRA1,LASER1", screen.PrinterIDs);
                Assert.Equal(2, screen.PrinterGrid.Rows.Count);
            }
        }

        [Fact]
        public void RefreshReadsTheLoadedDataFromTheServer()
        {
            using (var screen = new Screen())
            {
                screen.Retrieve("RES-PRESS1");
                // A second adapter on the same transaction adds LASER1 to RES-PRESS1 straight
                // through the business object. RES-PRESS1 starts with no printers, so the new row
                // is Rows[0].
                var other = new Erp.Adapters.PkgControlResourcePrinterAdapter(screen.Trans);
                other.BOConnect();
                other.GetByID("RES-PRESS1");
                other.GetNewPkgControlResourcePrinter("PLANT1", "RES-PRESS1");
                other.PkgControlResourcePrinterData.PkgControlResourcePrinter.Rows[0]["PrinterID"] = "LASER1";
                other.Update();
                // The screen keeps the printer list it read until it refreshes.
                Assert.Equal("", screen.PrinterIDs);

                screen.Tool("RefreshTool");
                Assert.Equal("LASER1", screen.PrinterIDs);
                Assert.Equal("Press Line 1", screen.ResourceDtl.txtDescription.Text);
            }
        }

        [Fact]
        public void ClearEmptiesTheScreenAndGoesBackToTheResourceBox()
        {
            using (var screen = new Screen())
            {
                screen.Retrieve("RES-PACK");
                screen.Main.ActivateSheet("resourceList");
                // Clear is used from the list sheet to show that it also brings the detail sheet
                // back and focuses the resource box.
                screen.Tool("ClearTool");
                Assert.Empty(screen.Trans.ResourceView.dataView);
                Assert.Equal("", screen.ResourceDtl.txtResource.Text);
                Assert.Empty(screen.Tree.Nodes);
                Assert.Equal("resourceDtl", FormFunctions.GetActiveSheetKey(screen.Main.resourceDockPanel));
                Assert.True(screen.ResourceDtl.txtResource.Focused);
            }
        }

        [Fact]
        public void PrinterIDIsEditableOnlyOnNewRowsAndTheResourceDescriptionNever()
        {
            using (var screen = new Screen())
            {
                screen.Retrieve("RES-PACK");
                Assert.True(screen.ResourceDtl.txtDescription.ReadOnly);
                // The ID of a saved printer is read-only. The ID of a row added with NewTool can
                // be edited.
                Assert.True(screen.PrinterDtl.txtPrinter.ReadOnly);
                screen.Tool("NewTool");
                Assert.False(screen.PrinterDtl.txtPrinter.ReadOnly);
            }
        }

        [Fact]
        public void RegistersTheChangeLogGroupsOnLoad()
        {
            using (var screen = new Screen())
            {
                // Same checks reference identity: the log group must hold the screen's own view
                // object, not a copy.
                Assert.Same(screen.Trans.ResourceView, screen.Form.ChangeLogGroups["Resource"].Single());
                Assert.Same(screen.Trans.ResourcePrinterView, screen.Form.ChangeLogGroups["ResourcePrinter"].Single());
            }
        }

        [Fact]
        public void TheFormIsBuiltWithoutATransaction()
        {
            // Builds the form directly from launch arguments, without the Screen helper. The
            // control lookups search all nested controls.
            using (var form = new ResourcePrinterForm(new Win2WebArgs()))
            {
                Assert.Equal("Resource Printer Entry", form.Text);
                Assert.NotEmpty(form.Controls.Find("txtPrinter", true));
                Assert.NotEmpty(form.Controls.Find("epiTreeViewPanel1", true));
                EpiMessageBox.Silent = true;
            }
        }
    }
}
