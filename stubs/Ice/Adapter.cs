// Stand-in for the client framework's adapter base, message boxes and process caller (Ice.Lib.Framework).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    /// <summary>
    /// Base of the server adapters; the first one made for a transaction becomes its primary adapter.
    /// </summary>
    public abstract class EpiBaseAdapter
    {
        protected EpiBaseAdapter(object sender)
        {
            this.Transaction = sender as EpiTransaction;
            if (this.Transaction != null && this.Transaction.PrimaryAdapter == null)
                this.Transaction.PrimaryAdapter = this;
        }

        public EpiTransaction Transaction { get; private set; }

        public virtual string PrimarySearchForm
        {
            get { return string.Empty; }
        }

        public abstract bool BOConnect();

        public abstract DataSet InvokeSearch(SearchOptions opts);
    }

    public static class ProcessCaller
    {
        /// <summary>
        /// Finds the adapter by its class name, connects it and runs its search.
        /// </summary>
        public static object LaunchSearch(object sender, string adapterName, SearchOptions opts)
        {
            Type type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes())
                .First(t => t.Name == adapterName && typeof(EpiBaseAdapter).IsAssignableFrom(t));
            var adapter = (EpiBaseAdapter)Activator.CreateInstance(type, sender);
            adapter.BOConnect();
            return adapter.InvokeSearch(opts);
        }
    }

    /// <summary>
    /// A message box; what it showed stays readable in Shown, and Silent keeps it off the screen.
    /// </summary>
    public static class EpiMessageBox
    {
        public static bool Silent;
        public static readonly List<string> Shown = new List<string>();

        public static DialogResult Show(string text)
        {
            Shown.Add(text);
            return Silent ? DialogResult.OK : MessageBox.Show(text);
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            EpiMessageBox.Show(ex.Message);
        }
    }

    public class UIException : Exception
    {
        public UIException()
        {
        }

        public UIException(string message) : base(message)
        {
        }
    }
}
