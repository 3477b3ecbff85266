using System;
using System.Configuration;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.App;

namespace Example
{
    /// <summary>
    /// Does the host's part: makes the session from the settings, launches the screen and runs its form.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            var launch = new Launch
            {
                Session = new Session
                {
                    CompanyID = ConfigurationManager.AppSettings["CompanyID"],
                    PlantID = ConfigurationManager.AppSettings["PlantID"],
                    UserID = ConfigurationManager.AppSettings["UserID"]
                }
            };
            Application.Run(launch.Start());
        }
    }
}
