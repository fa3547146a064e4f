/*
 * Checks that GetParentNodeByLevel walks up a WinForms tree to the ancestor at a given depth,
 * counting the root as level 0.
 */
using System.Windows.Forms;
using Xunit;

namespace ExtendedEventsManager.Tests
{
    public class UtilitiesTests
    {
        [Fact]
        public void GetParentNodeByLevel_FindsTheAncestorAtTheLevel()
        {
            TreeNode root = new TreeNode("server");
            TreeNode session = root.Nodes.Add("session");
            TreeNode evt = session.Nodes.Add("event");

            Assert.Same(root, Utilities.GetParentNodeByLevel(evt, 0));
            Assert.Same(session, Utilities.GetParentNodeByLevel(evt, 1));
            Assert.Same(evt, Utilities.GetParentNodeByLevel(evt, 2));
            // A level deeper than the node's own gives null.
            Assert.Null(Utilities.GetParentNodeByLevel(session, 2));
        }
    }
}
