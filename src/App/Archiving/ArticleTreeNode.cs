using System;
using App.Text;
using Entities;

namespace App.Archiving
{
    /// <summary>
    /// Einfache TreeNode-Erweiterung für Artikelpositionen
    /// </summary>
    public class ArticleTreeNode : System.Windows.Forms.TreeNode
    {
        public int Id { get; set; }
        public int ParentId { get; set; }
        public string Typ { get; set; }
        public int ArtikelCode { get; set; }
        public decimal Menge { get; set; }
        public int Position { get; set; }
        public int RecLevel { get; set; }
        public string Bemerkung { get; set; }

        /// <summary>
        /// Parent-Knoten (typisiert)
        /// </summary>
        public new ArticleTreeNode Parent => base.Parent as ArticleTreeNode;
        
        /// <summary>
        /// Letzter Kind-Knoten (typisiert)
        /// </summary>
        public new ArticleTreeNode LastNode => base.LastNode as ArticleTreeNode;
        
        /// <summary>
        /// Erster Kind-Knoten (typisiert)
        /// </summary>
        public new ArticleTreeNode FirstNode => base.FirstNode as ArticleTreeNode;
        
        /// <summary>
        /// Vorheriger Geschwisterknoten (typisiert)
        /// </summary>
        public new ArticleTreeNode PrevNode => base.PrevNode as ArticleTreeNode;
        
        /// <summary>
        /// Index im übergeordneten Knoten
        /// </summary>
        public new int Index => base.Index;

        /// <summary>
        /// Artikel-Objekt
        /// </summary>
        public Article Artikel { get; set; }

        /// <summary>
        /// Anzeigetext für Treenode
        /// </summary>
        public string DisplayText
        {
            get
            {
                // Without a loaded article, a fallback text from the string table is shown in
                // place of the article text.
                string artNrDisplay = Artikel?.Artikeltext ?? StringTable.GetText5();
                // Only the first 19 characters are kept, so a 25-character article text is shown
                // with its first 19 characters.
                if (artNrDisplay.Length > 19) artNrDisplay = artNrDisplay.Substring(0, 19);
                // Quantity, article number and shortened text are passed as format arguments 0, 1
                // and 2. The article number is null when no article is loaded.
                return string.Format(StringTable.GetText291(), Menge, Artikel?.ArtikelNr, artNrDisplay);
            }
        }

        /// <summary>
        /// Konstruktor aus DocumentItem-Entity
        /// </summary>
        public ArticleTreeNode(DocumentItem item)
        {
            Id = item.Id;
            ParentId = item.ParentId;
            Typ = item.Typ;
            ArtikelCode = item.ArtikelCode;
            Menge = item.Menge;
            Position = item.Position;
            RecLevel = item.RecLevel;
            Bemerkung = item.Bemerkung;
            // Artikel must be set before Text, because DisplayText reads it.
            Artikel = Article.GetById(item.ArtikelCode);
            // The label is computed once here. Later changes to Menge or Artikel do not update
            // Text by themselves.
            Text = DisplayText;
        }

        /// <summary>
        /// Traversierung: Alle Nachfolger (rekursiv)
        /// </summary>
        public System.Collections.Generic.IEnumerable<ArticleTreeNode> Descendants()
        {
            // Every child must be an ArticleTreeNode, because the foreach casts each entry and a
            // plain TreeNode child throws an InvalidCastException.
            foreach (ArticleTreeNode child in Nodes)
            {
                // Depth-first pre-order: each node comes before its own subtree, and the results
                // are produced lazily.
                yield return child;
                foreach (ArticleTreeNode descendant in child.Descendants())
                {
                    yield return descendant;
                }
            }
        }
        
        /// <summary>
        /// Prüft ob dies der Wurzelknoten ist
        /// </summary>
        public bool IsRoot => RecLevel == 0;
        
        /// <summary>
        /// Prüft ob Kinder vorhanden sind
        /// </summary>
        public bool HasChildren => Nodes.Count > 0;
        
        /// <summary>
        /// Prüft ob Knoten expandiert ist
        /// </summary>
        public new bool IsExpanded => base.IsExpanded;
    }
}
