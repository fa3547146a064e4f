/*
 * Shows the library's public calls end to end: it loads a catalogue XML file named by the first
 * argument and prints its channel names, then builds two session events by hand, clones the
 * collection and prints the clone, and finally compares session options.
 */
using System;
using System.Xml;
using ExtendedEventsManager.Library;
using ExtendedEventsManager.Library.ExtendedEventsObjects;

namespace ExtendedEventsManager.Example
{
    /// <summary>
    /// Short example of the library's public calls.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            //read the event catalogue named by the first argument and print its channels
            XmlDocument document = new XmlDocument();
            // With no argument, args[0] throws IndexOutOfRangeException.
            document.Load(args[0]);
            EventsCollection events = EventsCollection.GetEventsCollection(document.DocumentElement);
            foreach (Channel channel in events.Channels)
            {
                Console.WriteLine(channel.Name);
            }

            //build a session's events by hand, copy them and print the copy
            SessionEventCollection sessionEvents = new SessionEventCollection();
            SessionEvent errorEvt = new SessionEvent();
            errorEvt.Event = "sqlserver.error_reported";
            errorEvt.Predicate = "severity > 10";
            errorEvt.AddAction("sqlserver.sql_text");
            errorEvt.AddAction("sqlserver.session_id");
            sessionEvents.Add(errorEvt);
            SessionEvent waitEvt = new SessionEvent();
            waitEvt.Event = "sqlos.wait_info";
            // waitEvt keeps its empty predicate and has no actions, so both parts of its printed
            // line are blank.
            sessionEvents.Add(waitEvt);

            // Clone returns object, hence the cast; the tests check that the copy is deep.
            SessionEventCollection copy = (SessionEventCollection)sessionEvents.Clone();
            foreach (SessionEvent sessionEvt in copy)
            {
                // For errorEvt this prints the actions as "sqlserver.sql_text,
                // sqlserver.session_id".
                Console.WriteLine("{0}; predicate: {1}; actions: {2}", sessionEvt.Event, sessionEvt.Predicate, string.Join(", ", sessionEvt.Actions));
            }

            //compare session options
            SessionOption option = new SessionOption("MAX_MEMORY", "4096");
            Console.WriteLine("MAX_MEMORY 4096 equals MAX_MEMORY 4096: {0}", option.Equals(new SessionOption("MAX_MEMORY", "4096")));
            // Prints False, because equality needs both the name and the value to match.
            Console.WriteLine("MAX_MEMORY 4096 equals MAX_MEMORY 8192: {0}", option.Equals(new SessionOption("MAX_MEMORY", "8192")));
        }
    }
}
