/*
 * Plain data holders for a table and a row. Each constructor copies its arguments into settable
 * properties, and nothing here queries a database or checks the values.
 */
using System.Data;

namespace ExtendedEventsManager.Library.PowerShell
{
    public class DatabaseTableInfo
    {
        private DataRow data;
        private string name;
        private int rowCount;
        private DataColumnCollection columns;


        public DataRow Data
        {
            get { return data; }
            set { data = value; }
        }
        
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int RowCount
        {
            get { return rowCount; }
            set { rowCount = value; }
        }

        public DataColumnCollection Columns
        {
            get { return columns; }
            set { columns = value; }
        }

        /// <summary>
        /// The row, name, count and columns are stored as given. RowCount is not derived from the
        /// row or the columns, so callers must keep these values consistent.
        /// </summary>
        public DatabaseTableInfo(DataRow row, string name, int rowCount, DataColumnCollection columns)
        {
            this.Name = name;
            this.Data = row;
            RowCount = rowCount;
            Columns = columns;
        }

    }

    public class DatabaseRowInfo
    {
        private DataRow data;
        private string rowNumber;


        public DataRow Data
        {
            get { return data; }
            set { data = value; }
        }
        
        public string RowNumber
        {
            get { return rowNumber; }
            set { rowNumber = value; }
        }

        /// <summary>
        /// The name parameter becomes RowNumber and stays a string, not parsed as a number.
        /// </summary>
        public DatabaseRowInfo(DataRow row, string name)
        {
            this.RowNumber = name;
            this.Data = row;

        }
        
    }

}
