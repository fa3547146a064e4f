/*
 * Checks the session side of the library: building a SessionEventCollection from an Events
 * element, deep cloning it, SessionOption equality and hashing, and the script text each option
 * produces. The shared SessionXml fixture is parsed through EventsCatalogueTests.Load.
 */
using System;
using System.Xml;
using ExtendedEventsManager.Library;
using Xunit;

namespace ExtendedEventsManager.Tests
{
    public class SessionTests
    {
        /// <summary>
        /// The first event has an escaped predicate, two actions and a Targets child whose Action
        /// must not count as an action; the second event has neither a predicate nor actions.
        /// </summary>
        private const string SessionXml = "<Events>"
            + "<Event name=\"sqlserver.error_reported\" Predicate=\"severity &gt; 10\">"
            + "<Actions><Action name=\"sqlserver.sql_text\"/><Action name=\"sqlserver.session_id\"/></Actions>"
            + "<Targets><Action name=\"not.an.action\"/></Targets></Event>"
            + "<Event name=\"sqlos.wait_info\"/>"
            + "</Events>";

        [Fact]
        public void GetSessionEventCollection_ReadsOneEventPerChild_WithPredicateAndActions()
        {
            SessionEventCollection events = SessionEventCollection.GetSessionEventCollection(EventsCatalogueTests.Load(SessionXml));

            Assert.Equal(2, events.Count);
            Assert.Equal("sqlserver.error_reported", events[0].Event);
            Assert.Equal("severity > 10", events[0].Predicate);
            // Only children of Actions count, so not.an.action under Targets is absent.
            Assert.Equal(new[] { "sqlserver.sql_text", "sqlserver.session_id" }, events[0].Actions);
            Assert.Equal("sqlos.wait_info", events[1].Event);
            // A missing Predicate attribute reads as empty, not null.
            Assert.Equal(string.Empty, events[1].Predicate);
            Assert.Empty(events[1].Actions);
        }

        [Fact]
        public void GetSessionEventCollection_ThrowsForAChildWithoutName()
        {
            // An Event element without a name is expected to throw NullReferenceException rather
            // than be skipped.
            Assert.Throws<NullReferenceException>(() =>
                SessionEventCollection.GetSessionEventCollection(EventsCatalogueTests.Load("<Events><Event/></Events>")));
        }

        [Fact]
        public void Clone_MakesADeepCopy()
        {
            SessionEventCollection original = SessionEventCollection.GetSessionEventCollection(EventsCatalogueTests.Load(SessionXml));

            SessionEventCollection copy = (SessionEventCollection)original.Clone();

            Assert.Equal(2, copy.Count);
            Assert.Equal("sqlserver.error_reported", copy[0].Event);
            Assert.Equal("severity > 10", copy[0].Predicate);
            Assert.Equal(new[] { "sqlserver.sql_text", "sqlserver.session_id" }, copy[0].Actions);
            Assert.Equal("sqlos.wait_info", copy[1].Event);

            // Changing the copy at each level (the event's predicate, its action list and the
            // collection itself) tests each level of the copy separately; the original must still
            // show severity > 10, two actions and two events.
            copy[0].Predicate = "severity > 20";
            copy[0].AddAction("sqlserver.database_id");
            copy.RemoveAt(1);

            Assert.Equal(2, original.Count);
            Assert.Equal("severity > 10", original[0].Predicate);
            Assert.Equal(2, original[0].Actions.Count);
        }

        [Fact]
        public void SessionOption_EqualsOnlyWhenNameAndValueMatchExactly()
        {
            SessionOption option = new SessionOption("MAX_MEMORY", "4096");

            Assert.True(option.Equals(new SessionOption("MAX_MEMORY", "4096")));
            // Equal options must also have equal hash codes, so they behave correctly as
            // dictionary or set keys.
            Assert.Equal(option.GetHashCode(), new SessionOption("MAX_MEMORY", "4096").GetHashCode());
            Assert.False(option.Equals(new SessionOption("MAX_MEMORY", "8192")));
            // Name comparison is case sensitive.
            Assert.False(option.Equals(new SessionOption("max_memory", "4096")));
            // Equals(null) returns false rather than throwing.
            Assert.False(option.Equals(null));
        }

        /// <summary>
        /// Whole-number values get a unit: KB for the two size options and SECONDS for latency.
        /// Other values such as "4 MB" or INFINITE pass through unchanged. Each result ends with a
        /// comma and a space.
        /// </summary>
        [Theory]
        [InlineData("MAX_MEMORY", "4096", "MAX_MEMORY = 4096KB, ")]
        [InlineData("MAX_MEMORY", "4 MB", "MAX_MEMORY = 4 MB, ")]
        [InlineData("MAX_EVENT_SIZE", "512", "MAX_EVENT_SIZE = 512KB, ")]
        [InlineData("MAX_EVENT_SIZE", "1 MB", "MAX_EVENT_SIZE = 1 MB, ")]
        [InlineData("MAX_DISPATCH_LATENCY", "5", "MAX_DISPATCH_LATENCY = 5 SECONDS, ")]
        [InlineData("MAX_DISPATCH_LATENCY", "INFINITE", "MAX_DISPATCH_LATENCY = INFINITE, ")]
        [InlineData("EVENT_RETENTION_MODE", "ALLOW_SINGLE_EVENT_LOSS", "EVENT_RETENTION_MODE = ALLOW_SINGLE_EVENT_LOSS, ")]
        public void SessionOption_Script(string name, string value, string expected)
        {
            Assert.Equal(expected, new SessionOption(name, value).Script());
        }
    }
}
