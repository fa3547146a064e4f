/*
 * Checks how catalogue objects are read from small inline XML: the collection keeps only Channel
 * children, actions get a package-qualified name, and fields read their attributes only when
 * column_id is present. Load is shared with the session tests.
 */
using System.Linq;
using System.Xml;
using ExtendedEventsManager.Library.ExtendedEventsObjects;
using Xunit;
using XeAction = ExtendedEventsManager.Library.ExtendedEventsObjects.Action;

namespace ExtendedEventsManager.Tests
{
    public class EventsCatalogueTests
    {
        /// <summary>
        /// Returns the root element, so node paths in the tests start just below it.
        /// </summary>
        internal static XmlNode Load(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            return document.DocumentElement;
        }

        [Fact]
        public void GetEventsCollection_KeepsOnlyChannelChildren_InDocumentOrder()
        {
            EventsCollection events = EventsCollection.GetEventsCollection(
                Load("<Catalog><Channel name=\"Admin\"/><Package name=\"sqlos\"/><Channel name=\"Debug\"/></Catalog>"));

            // The Package sibling between the two channels is skipped, and document order is kept.
            Assert.Equal(new[] { "Admin", "Debug" }, events.Channels.Select(c => c.Name));
        }

        [Fact]
        public void GetAction_QualifiesNameByTheNameTwoLevelsUp_AndNeedsADescription()
        {
            // The root is the package and FirstChild is Actions, so each action's name is prefixed
            // with "p".
            XmlNode package = Load("<Package name=\"p\"><Actions><Action name=\"a\" description=\"d\"/><Action name=\"b\"/></Actions></Package>");

            XeAction action = XeAction.GetAction(package.FirstChild.ChildNodes[0]);
            Assert.Equal("p.a", action.Name);
            Assert.Equal("d", action.Description);

            // Action b has no description attribute, and the test expects NullReferenceException.
            Assert.Throws<System.NullReferenceException>(() => XeAction.GetAction(package.FirstChild.ChildNodes[1]));
        }

        [Fact]
        public void GetField_ReadsColumnNameAndRequired_OnlyWhenColumnIdStands()
        {
            XmlNode fields = Load("<Fields><Field column_id=\"3\" name=\"id\" required=\"yes\"/><Field column_id=\"4\" name=\"x\" required=\"Yes\"/>"
                + "<Field name=\"ignored\" required=\"yes\"/><Field column_id=\"three\" name=\"bad\" required=\"yes\"/></Fields>");

            Field field = Field.GetField(fields.ChildNodes[0]);
            Assert.Equal(3, field.ColumnID);
            Assert.Equal("id", field.Name);
            Assert.True(field.Required);

            // Only the exact lowercase "yes" counts; "Yes" gives false.
            Assert.False(Field.GetField(fields.ChildNodes[1]).Required);

            Field noColumn = Field.GetField(fields.ChildNodes[2]);
            Assert.Equal(string.Empty, noColumn.Name);
            Assert.Equal(0, noColumn.ColumnID);
            // Without column_id, name and required keep their defaults even though both attributes
            // are present.
            Assert.False(noColumn.Required);

            // "three" is not a whole number, so FormatException is expected.
            Assert.Throws<System.FormatException>(() => Field.GetField(fields.ChildNodes[3]));
        }
    }
}
