/*
 * Holds one session event as plain mutable data: the event name, an optional predicate and an
 * ordered list of action names, with unset values reading as empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace ExtendedEventsManager.Library
{
    [Serializable]
    public class SessionEvent
    {
        #region members

        private string _event = string.Empty;
        public string Event
        {
            get { return _event; }
            set { _event = value; }
        }

        private string _predicate = string.Empty;
        public string Predicate
        {
            get { return _predicate; }
            set { _predicate = value; }
        }

        private List<string> _actions = new List<string>();
        public List<string> Actions
        {
            // Returns the live list, so callers can change it directly as well as through
            // AddAction.
            get { return _actions; }
        }

        #endregion

        #region public methods

        public void AddAction(string action)
        {
            _actions.Add(action);
        }

        #endregion
    }
}
