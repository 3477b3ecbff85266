// Stand-in for the client framework's session, errors and tracing (Ice.Core, Ice.Common, Ice.Lib): a plain host, not the real framework.
using System;

namespace Ice.Core
{
    /// <summary>
    /// The user's session: who is signed in, and to which company and plant.
    /// </summary>
    public class Session
    {
        public string CompanyID { get; set; }
        public string PlantID { get; set; }
        public string UserID { get; set; }
    }
}

namespace Ice.Common
{
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message)
        {
        }
    }

    public class RecordNotFoundException : BusinessObjectException
    {
        public RecordNotFoundException(string message) : base(message)
        {
        }
    }
}

namespace Ice.Lib
{
    public static class TraceProvider
    {
        public static void TraceCatchException(Exception ex)
        {
            System.Diagnostics.Trace.WriteLine(ex);
        }
    }
}
