/*
 * Reads one field description from an XML node through the GetField factory. Values are set once
 * in Fetch and exposed only through read-only properties.
 */
using System;
using System.Data.SqlClient;
using System.Xml;

namespace ExtendedEventsManager.Library.ExtendedEventsObjects
{
    public class Field
    {
        #region Members

        private string _name = string.Empty;

        private int _columnID;
        public int ColumnID
        {
            get { return this._columnID; }
        }

        public string Name
        {
            get { return this._name; }
        }

        private string _typename = string.Empty;

        private string _columntype = string.Empty;

        private bool _required = false;
        public bool Required
        {
            get { return _required; }
        }
        #endregion

        #region ctor / dctor

        internal static Field GetField(XmlNode xNode)
        {
            return new Field(xNode);
        }

        private Field(XmlNode xNode)
        {
            Fetch(xNode);
        }

        #endregion

        #region utility methods

        private void Fetch(XmlNode xNode)
        {
            // A node without column_id leaves every value at its default: an empty name, ColumnID
            // 0 and Required false.
            if (xNode.Attributes["column_id"] != null)
            {
                // Convert.ToInt32 throws a FormatException on a non-numeric column_id.
                this._columnID = Convert.ToInt32(xNode.Attributes["column_id"].Value);
                this._name = xNode.Attributes["name"].Value;
                // Only the exact lowercase "yes" sets Required, so "Yes" or "no" leave it false.
                this._required = xNode.Attributes["required"].Value == "yes";
            }
        }
        #endregion
    }
}
