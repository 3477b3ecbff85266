/*
 * Each test builds a fresh Screen on its own copy of the data file and drives it like a user,
 * through tool keys, typing, focus moves and button clicks. It then asserts on the printer view's
 * rows and their RowMod flags, on the messages recorded by EpiMessageBox, or on the transaction's
 * last view. The search dialog is replaced by a SearchForm.Answer callback, and Screen resets that
 * static hook.
 */
using System.Linq;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules, branches and error paths the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void ANewRowStaysAddedWhenItsPrinterChangesWhileASavedRowIsMarkedUpdated()
        {
            using (var screen = new Screen())
            {
                screen.Retrieve("RES-QA");
                screen.Tool("NewTool");
                // The printer is typed twice, so the second change lands on a row that is still
                // unsaved; row 1 of the view is the new one.
                screen.Type(screen.PrinterDtl.txtPrinter, "ZEBRA1");
                screen.Type(screen.PrinterDtl.txtPrinter, "PLOT1");
                Assert.Equal("A", screen.Printers.dataView[1]["RowMod"]);
                screen.Tool("SaveTool");

                // Picking the first node three levels down is expected to make the saved row,
                // index 0, current before the printer button is clicked.
                screen.Tree.SelectedNode = screen.Tree.Nodes[0].Nodes[0].Nodes[0];
                // The callback stands in for the search dialog: it gets the search table and mode
                // and returns only the ZEBRA2 rows, so the click picks that printer without user
                // input.
                SearchForm.Answer = (table, mode) => table.Select("PrinterID = 'ZEBRA2'");
                screen.PrinterDtl.btnPrinter.PerformClick();
                Assert.Equal("U", screen.Printers.dataView[0]["RowMod"]);
                // The description is expected to follow the printer chosen through the search, not
                // stay with the old one.
                Assert.Equal("Zebra label printer, labels", screen.Printers.dataView[0]["SysPrinterDescription"]);
            }
        }

        [Fact]
        public void UncheckingTheDefaultLeavesTheOtherPrintersAsTheyAre()
        {
            using (var screen = new Screen())
            {
                screen.Retrieve("RES-PACK");
                screen.Main.ActivateSheet("printerList");
                screen.Enter(screen.PrinterGrid);
                screen.PrinterGrid.CurrentCell = screen.PrinterGrid.Rows[0].Cells["IsDefaultPrinter"];
                screen.PrinterGrid.CurrentCell.Value = false;
                // EndEdit commits the cell value to the view; without it the change would stay in
                // the grid's editor.
                screen.PrinterGrid.EndEdit();
                // Both rows read false, so clearing one default does not move the flag to the
                // other printer.
                Assert.Equal(new object[] { false, false }, new[] { 0, 1 }.Select(i => screen.Printers.dataView[i]["IsDefaultPrinter"]));
            }
        }

        [Fact]
        public void AFailedSaveStopsANewPrinterAndAChangeOfView()
        {
            using (var screen = new Screen())
            {
                screen.Retrieve("RES-PACK");
                screen.Tool("NewTool");
                // The first NewTool leaves a row with no printer, so the second must first save it
                // and fail. Three rows, with the last ID blank, join to the trailing comma.
                screen.Tool("NewTool");
                Assert.Equal("ZEBRA1,LASER1,", screen.PrinterIDs);
                Assert.Contains(EpiMessageBox.Shown, m => m.Contains("printer must be chosen"));

                screen.Enter(screen.ResourceDtl.txtResource);
                // Had the save gone through, entering the resource box would make the resource
                // view the last one used.
                Assert.Same(screen.Printers, screen.Trans.LastView);
                screen.Tool("UndoTool");
            }
        }

        [Fact]
        public void APrinterAlreadyAssignedToTheResourceIsNotSaved()
        {
            using (var screen = new Screen())
            {
                screen.Retrieve("RES-PACK");
                screen.Tool("NewTool");
                screen.Type(screen.PrinterDtl.txtPrinter, "ZEBRA1");
                screen.Tool("SaveTool");
                Assert.Contains(EpiMessageBox.Shown, m => m.Contains("already assigned"));
                // The duplicate is still the third row with flag A, so it was rejected rather than
                // stored.
                Assert.Equal("A", screen.Printers.dataView[2]["RowMod"]);
                screen.Tool("UndoTool");
            }
        }

        [Fact]
        public void ALoadedResourceIsOnlyMovedToWhenRetrievedAgain()
        {
            using (var screen = new Screen())
            {
                screen.Retrieve("RES-PACK");
                screen.Retrieve("RES-QA");
                // The lower-case ID is expected to match the loaded RES-PACK: the resource view
                // keeps two rows, row 0 becomes current and no printer rows are added.
                screen.Retrieve("res-pack");
                Assert.Equal(2, screen.Trans.ResourceView.dataView.Count);
                Assert.Equal(0, screen.Trans.ResourceView.Row);
                Assert.Equal("ZEBRA1,LASER1", screen.PrinterIDs);
            }
        }
    }
}
