/*
 * Turns an XML node into a list of channels. The static factory calls the private constructor,
 * whose Fetch walks the node's direct children and hands each Channel element to
 * Channel.GetChannel, keeping document order.
 */
using System.Collections.Generic;
using System.Xml;

namespace ExtendedEventsManager.Library.ExtendedEventsObjects
{
    public class EventsCollection
    {
        #region Members

        private List<Channel> _channels = new List<Channel>();
        public List<Channel> Channels
        {
            get { return _channels; }
        }


        #endregion

        #region ctor / dctor

        public static EventsCollection GetEventsCollection(XmlNode xNode)
        {
            return new EventsCollection(xNode);
        }

        private EventsCollection(XmlNode xNode)
        {
            this.Fetch(xNode);
        }

        #endregion

        #region utility methods

        private void Fetch(XmlNode xNode)
        {
            

            foreach (XmlNode xmlNode in xNode.ChildNodes)
            {

                // Element names compare case-sensitively and any other child is skipped, so a node
                // with no Channel children yields an empty list.
                if (xmlNode.Name == "Channel")
                {
                    _channels.Add(Channel.GetChannel(xmlNode));
                }
                
            }

        }
        #endregion
    }

}
