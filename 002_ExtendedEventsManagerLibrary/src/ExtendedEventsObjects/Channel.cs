/*
 * Wraps one catalogue XML node as a read-only channel whose name is read once, at construction,
 * from the node's name attribute; GetChannel is the only way to build one.
 */
using System.Xml;

namespace ExtendedEventsManager.Library.ExtendedEventsObjects
{
    public class Channel
    {
        #region Members

        private string _name;
        public string Name
        {
            get { return _name; }
        }

        #endregion

        #region ctor / dctor

        internal static Channel GetChannel(XmlNode xNode)
        {
            return new Channel(xNode);
        }

        private Channel(XmlNode xNode)
        {
            this.Fetch(xNode);
        }

        #endregion

        #region utility methods

        private void Fetch(XmlNode xNode)
        {
            // The attribute indexer yields null for a missing attribute, so a node without name
            // throws NullReferenceException here.
            this._name = xNode.Attributes["name"].Value;
        }

        #endregion
    }
}
