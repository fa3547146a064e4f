/*
 * Stores a server's connection string in a private field exposed through a read-write property.
 */
namespace ExtendedEventsManager.Library
{
    /// <summary>
    /// Source/server defintion object
    /// </summary>
    public class SqlServer2008
    {
        /// <summary>
        /// Defaults to empty, so ConnectionString returns an empty string rather than null until it
        /// is set.
        /// </summary>
        private string _connStr = string.Empty;
        public string ConnectionString 
        {
            get { return _connStr; }
            set { _connStr = value; }
        }

        private string _name = string.Empty;
    }
}
