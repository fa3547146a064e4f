/*
 * Loads a session's events from XML into a list and deep-copies that list through serialization.
 * The internal factory calls the private constructor, whose Fetch turns each child of the given
 * node into one SessionEvent, in document order. The public constructor gives an empty list for
 * callers to fill.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace ExtendedEventsManager.Library
{
    [Serializable]
    public class SessionEventCollection : List<SessionEvent>, ICloneable
    {
        #region contructor

        public SessionEventCollection() : base()
        {

        }

        #endregion

        #region internal methods

        internal static SessionEventCollection GetSessionEventCollection(XmlNode xNode)
        {
            return new SessionEventCollection(xNode);
        }

        #endregion

        #region constructor

        private SessionEventCollection(XmlNode xNode)
        {
            //fetch the child entities from the xNode
            this.Fetch(xNode);
        }

        #endregion

        #region private methods

        private void Fetch(XmlNode xNode)
        {
            //loop through the xml nodes
            foreach (XmlNode xmlnode in xNode.ChildNodes)
            {
                //create a new session event
                SessionEvent sessionEvt = new SessionEvent();

                //get the event
                sessionEvt.Event = xmlnode.Attributes["name"].Value;


                // The Predicate attribute is optional and its name is case-sensitive. Without it,
                // the event's Predicate is left unset.
                if (xmlnode.Attributes["Predicate"] != null)
                {
                    sessionEvt.Predicate = xmlnode.Attributes["Predicate"].Value;
                }


                //loop through each child
                foreach (XmlNode xChild in xmlnode.ChildNodes)
                {
                    //if it's actions then add all the actions into sessionevent
                    if (xChild.Name == "Actions")
                    {
                        //loop through all the actions
                        foreach (XmlNode xAction in xChild.ChildNodes)
                        {
                            //add an action
                            sessionEvt.AddAction(xAction.Attributes["name"].Value);
                        }
                    }
                }

                //add the session
                this.Add(sessionEvt);

            }
        }
        #endregion

        #region ICloneable Members

        /// <summary>
        /// Clone makes a deep copy by writing the whole list, events included, with
        /// DataContractSerializer and reading it back. The copy therefore shares no SessionEvent
        /// objects with the original.
        /// </summary>
        public object Clone()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(SessionEventCollection));
                serializer.WriteObject(ms, this);
                // Rewinding is needed because WriteObject leaves the position at the end, and
                // ReadObject would otherwise find no data.
                ms.Position = 0;
                object obj = serializer.ReadObject(ms);
                ms.Close();
                return obj;
            }
        }

        #endregion
    }
}
