using Ice.Lib.Framework;


namespace Ice.Lib.App

{
    /// <summary>
    /// Launch entry point for the resource printer entry screen.
    /// </summary>
    public class Launch : EpiBaseLaunch
    {
        /// <summary>
        /// This is executed once during launch, override this method to execute custom 
        /// initialization before launch
        /// </summary>
        protected override void InitializeLaunch()
        {
            // The transaction must be created before the form, because the form is constructed
            // around it.
            lTrans = new Erp.UI.App.PkgControlResourcePrinterEntry.RPTransaction(this);
            lForm = new Erp.UI.App.PkgControlResourcePrinterEntry.ResourcePrinterForm(lTrans); 
        }
    }
}
