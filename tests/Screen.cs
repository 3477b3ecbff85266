/*
 * Starts the resource printer form the way the host does, with a fixed company, plant and user
 * session, against a temporary copy of ServerData.xml. Static state is reset before each start:
 * the server data path, the message box settings and the search stub. Parallel test runs are
 * turned off for that reason. Helpers reach the panels, grids and tree through the form's
 * controls, and imitate typing, focus moves and tool clicks. Dispose closes the form and clears
 * the search stub.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.App.PkgControlResourcePrinterEntry;
using Ice.Core;
using Ice.Lib.App;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The screen as the host starts it, on a temporary copy of the server's data file.
    /// </summary>
    internal sealed class Screen : IDisposable
    {
        public readonly ResourcePrinterForm Form;
        public readonly RPTransaction Trans;
        public readonly MainPanel Main;

        /// <summary>
        /// If no data file is given, a fresh temporary copy is made, so no test sees another test's
        /// saves.
        /// </summary>
        public Screen(string dataFile = null)
        {
            DataFile = dataFile ?? CopyOfData();
            // This path is static and shared by every screen.
            Erp.Server.ServerStore.DataFile = DataFile;
            // Messages are kept quiet and the recorded list is emptied, so assertions on Shown see
            // only this screen's messages.
            EpiMessageBox.Silent = true;
            EpiMessageBox.Shown.Clear();
            SearchForm.Answer = null;
            var launch = new Launch { Session = new Session { CompanyID = "CO1", PlantID = "PLANT1", UserID = "manager" } };
            // The cast throws if the launch starts any other form type.
            Form = (ResourcePrinterForm)launch.Start();
            Trans = (RPTransaction)Form.Transaction;
            // mainPanel is a private field, so it is read by reflection.
            Main = Field<MainPanel>("mainPanel");
            Form.Show();
            // Pending window messages are processed before a test acts on the shown form.
            Application.DoEvents();
        }

        public string DataFile { get; private set; }

        /// <summary>
        /// GetField returns null for an unknown name, which then throws on GetValue.
        /// </summary>
        public T Field<T>(string name) => (T)typeof(ResourcePrinterForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        public static string CopyOfData()
        {
            // GetTempFileName creates an empty file, which the copy then overwrites.
            string path = Path.GetTempFileName();
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.xml"), path, true);
            return path;
        }

        public ResourceDtlPanel ResourceDtl => Main.resourceDockPanel.resourceDtlPanel1;
        public PrinterDtlPanel PrinterDtl => Main.printerDockPanel.printerDtlPanel;
        public EpiUltraGrid ResourceGrid => Main.resourceDockPanel.resourceListPanel1.GrdList;
        public EpiUltraGrid PrinterGrid => Main.printerDockPanel.printerListPanel.grdList;
        /// <summary>
        /// Find searches all nested controls; First throws if no tree panel is found.
        /// </summary>
        public EpiTreeView Tree => Form.Controls.Find("epiTreeViewPanel1", true).OfType<EpiTreeViewPanel>().First().EpiTreeView;
        public EpiDataView Printers => Trans.ResourcePrinterView;

        public bool ToolEnabled(string key) => Trans.TC[key].SharedProps.Enabled;

        /// <summary>
        /// Types into a box and leaves it, as a person would.
        /// </summary>
        public bool Type(TextBox box, string text)
        {
            Form.ActiveControl = box;
            box.Text = text;
            Form.ActiveControl = Tree;
            // Setting ActiveControl runs validation. A handler that cancels it keeps focus in the
            // box, and the method then returns false.
            return Form.ActiveControl != box;
        }

        /// <summary>
        /// Loading a resource means typing its ID into the resource box and leaving that box.
        /// </summary>
        public bool Retrieve(string id) => Type(ResourceDtl.txtResource, id);

        public void Tool(string key) => Form.OnToolClick(key);

        /// <summary>
        /// Moves focus into a control, so its view becomes the one last used.
        /// </summary>
        public void Enter(Control control)
        {
            Form.ActiveControl = control;
            // DoEvents lets the focus events run before the test checks which view was last used.
            Application.DoEvents();
        }

        /// <summary>
        /// Rows ZEBRA1, LASER1 and one with an empty ID give "ZEBRA1,LASER1,".
        /// </summary>
        public string PrinterIDs => string.Join(",", Enumerable.Range(0, Printers.dataView.Count).Select(i => Printers.dataView[i]["PrinterID"]));

        public void Dispose()
        {
            if (!Form.IsDisposed)
                Form.Dispose();
            // The stub is static, so it is cleared here, even when the form was already disposed.
            SearchForm.Answer = null;
        }
    }
}
