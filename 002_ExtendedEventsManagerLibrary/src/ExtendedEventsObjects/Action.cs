/*
 * Builds read-only action descriptions from XML. GetAction calls the private constructor, and its
 * Fetch reads the node's attributes once. The public parameterless constructor reads nothing, so
 * Name and Description stay null.
 */
using System;
using System.Xml;

namespace ExtendedEventsManager.Library.ExtendedEventsObjects
{
    public class Action
    {
        private string _name;
        public string Name
        {
            get { return _name; }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
        }



        internal static Action GetAction(XmlNode xNode)
        {
            return new Action(xNode);
        }

        public Action()
        {

        }

        private Action(XmlNode xNode)
        {
            this.Fetch(xNode);
        }

        private void Fetch(XmlNode xNode)
        {
            // The name is qualified by the grandparent node's name attribute. For example,
            // grandparent "pkg" and node "act" give "pkg.act".
            this._name = xNode.ParentNode.ParentNode.Attributes["name"].Value + "." + xNode.Attributes["name"].Value;
            this._description = xNode.Attributes["description"].Value;
        }
    }
}
