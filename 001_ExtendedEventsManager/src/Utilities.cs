/*
 * Finds the ancestor of a tree node at a given depth, returning the node itself at that depth and
 * null when the depth is deeper or the node is a root.
 */
using System.Windows.Forms;

namespace ExtendedEventsManager
{
    /// <summary>
    /// Static utility class for helping out.
    /// </summary>
    static class Utilities
    {
        internal static TreeNode GetParentNodeByLevel(TreeNode tn, int level)
        {
            if (level == tn.Level)
            {
                return tn;
            }
            else if (level > tn.Level || tn.Parent == null)
            {
                return null;
            }
            else
            {
                TreeNode parentNode = tn.Parent;
                // Climbs one level per step, so a node at Level 3 asked for level 1 starts at its
                // Level 2 parent and stops at the Level 1 node.
                while (parentNode.Level > level)
                {
                    parentNode = parentNode.Parent;
                }
                return parentNode;
            }
        }
    }
}
