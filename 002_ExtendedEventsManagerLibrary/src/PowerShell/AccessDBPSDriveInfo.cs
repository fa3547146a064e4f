/*
 * A PowerShell drive that copies an existing drive's settings through the base copy constructor
 * and carries an ODBC connection that whoever sets Connection supplies.
 */
using System.Data.Odbc;
using System.Management.Automation;

namespace ExtendedEventsManager.Library.PowerShell
{
    internal class AccessDBPSDriveInfo : PSDriveInfo
    {
        private OdbcConnection connection;

        public OdbcConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        public AccessDBPSDriveInfo(PSDriveInfo driveInfo)
            : base(driveInfo)
        {
        }
    }
} 
