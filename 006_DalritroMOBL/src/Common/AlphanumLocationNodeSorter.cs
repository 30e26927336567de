using System.Collections;
using System.Windows.Forms;
using Obledor.AlphaNumericSorter;

namespace Dalritro.MO.BL.Common
{
    /// <summary>
    /// Sorts location tree nodes by their text in natural order ("Box 2" before "Box 10"); set as
    /// TreeView.TreeViewNodeSorter.
    /// </summary>
    public class AlphanumLocationNodeSorter : IComparer
    {
        public int Compare(object x, object y)
        {
            TreeNode nodeX = x as TreeNode;
            TreeNode nodeY = y as TreeNode;
            return AlphanumericStringSort.Compare(nodeX == null ? null : nodeX.Text, nodeY == null ? null : nodeY.Text);
        }
    }
}
