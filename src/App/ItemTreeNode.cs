using Entities;

namespace App
{
    /// <summary>
    /// The parts-list tree node (article, quantity, level) under the name the parts list writes.
    /// </summary>
    public class ItemTreeNode : App.Archiving.ArticleTreeNode
    {
        public ItemTreeNode(DocumentItem item) : base(item)
        {
        }
    }
}
