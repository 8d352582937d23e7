/*
 * Edits the parts list of one article as a tree. LoadBom fetches a flat list of BomItem rows, and
 * BuildTree makes the rows with RecLevel 0 the top nodes, hanging each other row under the row
 * whose Id is its ParentId, one RecLevel deeper. That flat list is the state every action works
 * on: adding, deleting and drag-and-drop swaps change it, renumber the top-level positions and
 * rebuild the whole tree, while a quantity change updates the list item and the selected node in
 * place. New rows get negative Ids, and removed Ids are gathered in a delete list; SaveDeletions
 * hands list, delete list and article code to BomItem.SaveForArticle. Selecting a node fills the
 * disabled detail fields on the right, and adding is refused until LoadBom has run with a positive
 * article code.
 */
using System;
using System.Collections.Generic;

using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;


using System.ComponentModel;
using System.Data;
using System.Linq;
using App.Controls;
using App.Entities;
using App.Resources;
using App.SerialNumbers;
using AddressEditor;
using Components;
using Grids;
using Data;

namespace App
{
	public class BomControl : UserControl
	{
		public BomControl()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Creates the image list on first access. The inner reads of this property already find
		/// the field assigned, so they return it instead of recursing.
		/// </summary>
		private ImageList imageList1
		{
			get
			{
				if (this.images == null)
				{
					this.images = new ImageList();
					
					this.imageList1.Images.Add(Icons.add_on20);
					this.treeView1.ImageList = this.imageList1;
				}
				return this.images;
			}
		}
		/// <summary>
		/// A code of zero or below returns at once and leaves the list, mainnode and tree as they
		/// were. A non-empty result is expected to contain a row carrying the article's own code,
		/// and that row becomes mainnode.
		/// </summary>
		public void LoadBom(int num = 0)
		{
			if (num > 0) 
			{
				this.ArtikelCode = num;
				this.StueckListenItems = BomItem.LoadForArticle(this.ArtikelCode);
				//Das Array ist leer, wenn der Artikel keine Stuecklistenreferenzen hat
				if(this.StueckListenItems.Count>0) this.mainnode = new ItemTreeNode(this.StueckListenItems.First((BomItem f) => f.ArtikelCode==ArtikelCode));
				else
				{
					// With no stored rows, a placeholder root with Id -1 becomes mainnode so that
					// top-level parts can be added. Its RecLevel of -1 keeps it out of BuildTree,
					// which shows RecLevel 0 only. Its ParentId (0, a root's) differs from its
					// temporary Id, so saving does not point the root at itself.
					BomItem stueckliste = new BomItem()
					{
						Typ = StringTable.GetCachedString847(),
						Id = -1,
						ParentId = 0,
						Menge = 1m,
						ArtikelCode = this.ArtikelCode,
						Position = 0,
						RecLevel = -1
					};
					this.StueckListenItems.Add(stueckliste);
					this.mainnode = new ItemTreeNode(stueckliste);
				}
			}
			else
			{
				return;
			}
			this.treeView1.ImageList = this.imageList1;
			// Repainting stays suspended while BuildTree clears and refills the nodes, and
			// EndUpdate must follow on every path through this block.
			this.treeView1.BeginUpdate();
			if (this.StueckListenItems.Count > 0)
			{
				this.BuildTree();
				bool flag = this.treeView1.Nodes.Count > 0;
				if (flag)
				{
					this.OnTreeAfterSelect(this.treeView1.Nodes[0], new TreeViewEventArgs(null));
				}
			}
			this.treeView1.EndUpdate();
		}

		/// <summary>
		/// Before any LoadBom the list is null, so the null-conditional count compares as false and
		/// nothing is saved.
		/// </summary>
		public void SaveDeletions()
		{
			if (this.StueckListenItems?.Count > 0) BomItem.SaveForArticle(this.StueckListenItems, this.iDeleteListe, this.ArtikelCode);
		}

		/// <summary>
		/// Discards all nodes and rebuilds them from StueckListenItems, so after any change to the
		/// list this is the one way to bring the display in line.
		/// </summary>
		private void BuildTree()
		{
			this.treeView1.Nodes.Clear();
			IEnumerable<BomItem> enumerable = this.StueckListenItems.Where((BomItem f) => f.RecLevel == 0);
			foreach (BomItem i_enumerable in enumerable)
			{
				// A row that names itself as parent is left out together with its subtree.
				bool flag = i_enumerable.Id == i_enumerable.ParentId;
				if (!flag)
				{
					ItemTreeNode tvnode = new ItemTreeNode(i_enumerable);
					tvnode.Text = tvnode.DisplayText;
					this.treeView1.Nodes.Add(tvnode);
					// Top rows are level 0, so their children are looked up at level 1.
					this.AddChildNodes(tvnode, this.StueckListenItems, i_enumerable.Id, 1);
				}
			}
			this.treeView1.ExpandAll();
			// GetNodeCount(false) counts only top nodes. Drag-and-drop is switched on only once at
			// least one exists.
			if (this.treeView1.GetNodeCount(false) > 0)
			{
				this.miAllesAufklappen.Visible = true;
				// Runs on every rebuild, but the -= before each += keeps every drag handler
				// attached exactly once.
				EnableDragDrop();
			}
			else
			{
				this.miAllesAufklappen.Visible = false;
			}

		}

		/// <summary>
		/// Both ParentId and RecLevel must match, so a row whose level does not equal its parent's
		/// plus one never appears. Because the level rises with each call and each row has a fixed
		/// level, a ParentId cycle cannot recurse without end.
		/// </summary>
		private void AddChildNodes(ItemTreeNode tvnode, List<BomItem> stl, int ParentId, int level)
		{
			IEnumerable<BomItem> enumerable = from f in stl
										   where f.ParentId==ParentId && f.RecLevel==level
										   select f;
			foreach (BomItem i_enumerable in enumerable)
			{
				// Every node holds a copy of its list item's values (child nodes from a clone), so
				// edits to a node must also be written to StueckListenItems.
				ItemTreeNode tvc_Node = new ItemTreeNode(this.CloneItem(i_enumerable));
				tvc_Node.Text = tvc_Node.DisplayText;
				tvc_Node.ToolTipText = tvc_Node.Artikel.Artikeltext;
				tvnode.Nodes.Add(tvc_Node);
				this.AddChildNodes(tvc_Node, stl, i_enumerable.Id, level + 1);
			}
		}


		/// <summary>
		/// The copy carries these seven values. Anything else on it starts as a new BomItem sets
		/// it.
		/// </summary>
		private BomItem CloneItem(BomItem source)
		{
			BomItem dest = new BomItem()
			{
				Id = source.Id,
				ParentId = source.ParentId,
				Typ = source.Typ,
				ArtikelCode = source.ArtikelCode,
				Menge = source.Menge,
				Position = source.Position,
				RecLevel = source.RecLevel
			};
			return dest;
		}

		/// <summary>
		/// With a null node the handler returns at once. With an Artikel, both prices use the same
		/// format string. Without an Artikel, the detail fields keep the previous node's values.
		/// </summary>
		private void OnTreeAfterSelect(object sender, TreeViewEventArgs e)
		{
			ItemTreeNode _artnode = e.Node as ItemTreeNode;
			if (_artnode == null) return;

			int f_position = _artnode.Position;
			decimal f_ArtikelMenge = _artnode.Menge;
			int f_level = _artnode.RecLevel;
			string f_bemerkung = _artnode.Bemerkung;
			string artnr = _artnode.Artikel?.ArtikelNr;
			string artText = _artnode.Artikel?.Artikeltext;

			if (_artnode.Artikel != null)
			{
				this.rtfText.Rtf = _artnode.Artikel.ArtikelRtf;
				this.tArtikelNr.Text = _artnode.Artikel.ArtikelNr;
				this.tMatchCode.Text = _artnode.Artikel.MatchCode;
				this.rtfBemerkung.Rtf = _artnode.Artikel.Bemerkung;
				this.tPreisEK.Text = string.Format(StringTable.GetCachedString848(), _artnode.Artikel.PreisEK);
				this.tPreisVK.Text = string.Format(StringTable.GetCachedString848(), _artnode.Artikel.Preis);
				this.tEinheit.Text = _artnode.Artikel.Einheit;
				this.pbArtikelBild.ImageLocation = _artnode.Artikel.BildUrl;
			}

		}

		/// <summary>
		/// Serves the toolbar item, the context menu item and a click on the control itself. Only
		/// the toolbar item counts as main and adds a top-level row under mainnode; the others add
		/// a child to the selected node.
		/// </summary>
		private void OnAddClick(object sender, EventArgs e)
		{
			if (this.ArtikelCode < 1)
			{
				Toast.Show(StringTable.GetCachedString849(), StringTable.GetCachedString850(), null, 5000);
				return;
			}

			bool isMain = sender == this.miNewMain;


			// A child needs a selected parent. A main addition does not, because it always uses
			// mainnode.
			if (treeView1.SelectedNode == null && !isMain) return;

			ItemTreeNode parentNode = (ItemTreeNode)treeView1.SelectedNode;

			HashSet<int> stuecklistenl = new HashSet<int>();
			string suchtext = StringTable.GetCachedStringC();
			if (isMain)
			{
				foreach (BomItem item in StueckListenItems.Where(f => f.RecLevel == 0))
				{
					stuecklistenl.Add(item.Artikel.ArtikelCode);
				}
				parentNode = mainnode;
			}
			if (stuecklistenl.Count() > 0)
			{
				string s = EnumerableExtensions.ListingBy(stuecklistenl, (int f) => f, false, StringTable.GetCachedString181());
				suchtext = StringTable.GetCachedString851() + s + StringTable.GetCachedString193();
			}
			ArticleSearchForm dF_search = new ArticleSearchForm(0, MenuSection.Stueckliste, suchtext);
			bool flag = DialogResult.OK == App.Ui.DraggableForm.ShowFormDialog(dF_search);
			if (flag)
			{
				// A missing or unconvertible code column yields 0.
				int artCode = ValueConverter.ToInt(dF_search.CurrentRow[StringTable.GetCachedString115()], 0);

				// The article may not be part of its own parts list.
				if (ArtikelCode == artCode)
				{
					MessageBox.Show(StringTable.GetCachedString852());
					return;
				}

				// The same article may appear only once under one parent, but it may appear under
				// different parents.
				IEnumerable<BomItem> first = StueckListenItems.Where(f => f.ParentId == parentNode.Id && f.ArtikelCode == artCode );
				if (first.Count()>0)
				{
					MessageBox.Show(StringTable.GetCachedString853());
					return;
				}
				int lowestId = StueckListenItems.Min(f => f.Id);
				if (lowestId >= 0) lowestId = -1;
				else lowestId--;
				BomItem neuenEU = new BomItem()
				{
					Id = lowestId,
					ParentId = parentNode.Id,
					RecLevel = (isMain ? 0 : parentNode.RecLevel + 1),
					Typ = StringTable.GetCachedString854(),
					ArtikelCode = artCode,
					Menge = 1m
				};

				// The new Id is one below the smallest negative Id, or -1 if there is none, so it
				// differs from every Id in the list. With only the placeholder root (Id -1), a
				// first top-level row gets Id -2 and ParentId -1.
				neuenEU.Id = StueckListenItems.Any(f => f.Id < 0) ? StueckListenItems.Where(f => f.Id < 0) .Min(f => f.Id)- 1 : -1;
				// A main row gets Position 1 when the list holds one row, otherwise one past the
				// highest top-level Position, for example 4 after 1, 2 and 3. A child gets one
				// past its parent's last child, or 2 if the parent has none. Only top-level
				// positions are renumbered afterwards.
				if (isMain) neuenEU.Position = StueckListenItems.Count() == 1? 1 : StueckListenItems.Where(f=>f.RecLevel==0).Max(f => f.Position) + 1;
				else neuenEU.Position = (parentNode.LastNode?.Position??1) + 1;
				// A parent whose Typ is the default type for new parts takes the other type once
				// it gets a child. The node holds a copy, so the list item is changed too.
				if (!isMain && parentNode.Typ == StringTable.GetCachedString854())
				{
					StueckListenItems.First(f => f.Id == parentNode.Id).Typ = parentNode.Typ = StringTable.GetCachedString855();
				}

				StueckListenItems.Add(neuenEU);
				// Position neu ausrechnen
				this.RenumberPositions();
				// Anzeige neu aufbauen
				this.BuildTree();
			}
		}

		/// <summary>
		/// The dialog is prefilled with the current quantity, which is also the fallback when the
		/// input does not convert.
		/// </summary>
		private void OnChangeQuantityClick(object sender, EventArgs e)
		{
			ItemTreeNode node = (ItemTreeNode)treeView1.SelectedNode;
			if (node == null) return;

			App.Ui.InputDialog cr = new App.Ui.InputDialog(StringTable.GetCachedString856(), StringTable.GetCachedString857() + node.Artikel?.ArtikelNr + StringTable.GetCachedString858(),  true, false, node.Menge.ToString(), true);
			try
			{
				if (cr.ShowDialog() == DialogResult.OK)
				{
					decimal menge = DataExtensions.ConvertOrDefault(cr.Inputvalue, node.Menge);
					// The node holds a copy, so the list item, which is what gets saved, is
					// written as well as the node and its text.
					StueckListenItems.First(f => f.Id == node.Id).Menge = menge;
					node.Menge = menge;
					node.Text = node.DisplayText;
				}
			}
			finally
			{
				// The finally disposes the dialog even when showing it or converting the input
				// throws.
				if (cr != null) ((IDisposable)cr).Dispose();
			}
		}

		private void OnExpandAllClick(object sender, EventArgs e)
		{
			this.treeView1.ExpandAll();
			this.treeView1.SelectedNode = null;
			this.OnTreeAfterSelect(this.treeView1, new TreeViewEventArgs(null));
		}
		/// <summary>
		/// Collects the Ids of every row removed since loading. The list starts empty and is passed
		/// unchanged to SaveForArticle.
		/// </summary>
		private List<int> iDeleteListe
		{
			get
			{
				return this.deleteIds;
			}
			set
			{
				this.deleteIds = value;
			}
		}



		/// <summary>
		/// Removing a node also removes its whole subtree. Every removed Id, negative ones
		/// included, goes into the delete list.
		/// </summary>
		private void OnDeleteClick(object sender, EventArgs e)
		{
			bool flag = this.treeView1.SelectedNode == null;
			if (!flag)
			{
				ItemTreeNode node = (ItemTreeNode)treeView1.SelectedNode;
				if (DialogResult.Yes == MessageBox.Show(StringTable.GetCachedString859() + node.Artikel?.ArtikelNr + StringTable.GetCachedString469() + node.Artikel?.Artikeltext + StringTable.GetCachedString860(), StringTable.GetCachedString861(), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
				{
					List<int> iDelIds = new List<int>();
					iDelIds.Add(node.Id);
					// Ids are collected while the rows are still in the list, because the lookup
					// of children by ParentId depends on them.
					this.CollectChildIds(node.Id, iDelIds);
					int[] array = iDelIds.ToArray();

					int[] array2 = array;
					// Each collected Id must still be present in the list, since First throws when
					// no row matches.
					for (int i = 0; i < array2.Length; i++)
					{
						int itemId = array2[i];
						BomItem item = this.StueckListenItems.First(f => f.Id == itemId);
						this.iDeleteListe.Add(item.Id);
						this.StueckListenItems.Remove(item);
					}
					// Position neu ausrechnen
					this.RenumberPositions();


					// Anzeige neu aufbauen
					this.treeView1.BeginUpdate();
					this.BuildTree();
					this.treeView1.EndUpdate();
				}
			}
		}
		/// <summary>
		/// Depth-first: each child's Id is added before the Ids of its own children. Matching is by
		/// ParentId alone, whatever the RecLevel.
		/// </summary>
		private void CollectChildIds(int Id, List<int> iDelIds)
		{
			List<BomItem> list = (from f in this.StueckListenItems
							   where f.ParentId == Id
							   select f).ToList<BomItem>();
			foreach (BomItem item in list)
			{
				iDelIds.Add(item.Id);
				this.CollectChildIds(item.Id, iDelIds);
			}
		}
		
		/// <summary>
		/// The help button is created and added to the controls on the first click only. Later
		/// clicks reuse it.
		/// </summary>
		private void OnHelpClick(object sender, EventArgs e)
		{
			if (this.AllgemeinHilfe == null)
			{
				this.AllgemeinHilfe = new HelpButton
				{
					HilfeDBName = "ARTIKEL",
					HilfeKopfzeile = StringTable.GetCachedString862()
				};
				this.Controls.Add(this.AllgemeinHilfe);
			}
			this.AllgemeinHilfe.PerformClick();
		}

		private void EnableDragDrop()
		{
			this.treeView1.AllowDrop = true;
			// Wird beim Dragstart ausgeloest und startet den DragDrop-Vorgang mit 'DoDragDrop()'
			this.treeView1.ItemDrag -= this.OnTreeItemDrag;
			this.treeView1.ItemDrag += this.OnTreeItemDrag;
			// Wird fuer alle Objekte, die als Ziel in Frage kommen, mit der Mausbewegung ausgeloest
			this.treeView1.DragEnter -= this.OnTreeDragEnter;
			this.treeView1.DragEnter += this.OnTreeDragEnter;
			// Wird beim Beenden des DragDrop-Vorgangs mit der Freigabe der Maustaste ausgeloest
			this.treeView1.DragDrop -= this.OnTreeDragDrop;
			this.treeView1.DragDrop += this.OnTreeDragDrop;
		}
		/// <summary>
		/// The node itself is the drag data, so the drop handler reads it back under the
		/// ItemTreeNode type.
		/// </summary>
		private void OnTreeItemDrag(object sender, ItemDragEventArgs e)
		{
			// Ein DoDragDrop, kann nur in diesem Ereignis initiiert werden - im Beispiel durch die Ziehbewegung
			// Bei Beendigung des DragDrop-Vorgangs wird die Steuerung an das Ereignis des Zielsteuerelements   
			// mit der Nachricht 'DragDrop' zurueckgegeben.
			this.DoDragDrop(e.Item, DragDropEffects.Move);
		}
		private void OnTreeDragEnter(object sender, DragEventArgs e)
		{
			// Only a dragged parts-list node is accepted as a move; the data is stored under the
			// node's own type, so the base TreeNode format would never match.
			e.Effect = (e.Data.GetDataPresent(typeof(ItemTreeNode)) ? DragDropEffects.Move : DragDropEffects.None);
		}
		/// <summary>
		/// The drop point comes in screen coordinates and is converted to tree coordinates before
		/// the hit lookup.
		/// </summary>
		private void OnTreeDragDrop(object sender, DragEventArgs e)
		{
			TreeNode treeNode = (TreeNode)e.Data.GetData(typeof(ItemTreeNode));
			TreeNode nodeAt = this.treeView1.GetNodeAt(this.treeView1.PointToClient(new Point(e.X, e.Y)));
			// Dropping a node on itself or on empty space does nothing.
			bool flag = treeNode != nodeAt && nodeAt != null;
			if (flag)
			{
				BomItem euItem = (BomItem)treeNode.Tag;
				BomItem euDest = (BomItem)nodeAt.Tag;
				if (euItem == null || euDest == null) return;
				// Only two top-level rows can swap. Any drop involving a child is ignored.
				if (euItem.RecLevel != 0 || euDest.RecLevel != 0) return;
				int i_tempPos = euItem.Position;
				// Positions are swapped, for example 1 and 3 become 3 and 1, and the renumbering
				// then closes any gaps.
				euItem.Position = euDest.Position;
				euDest.Position = i_tempPos;

				this.RenumberPositions();

				this.treeView1.BeginUpdate();
				this.BuildTree();
				this.treeView1.EndUpdate();

				this.treeView1.SelectedNode = nodeAt;
			}
		}

		/// <summary>
		/// Numbers top-level rows 1, 2, 3 in their current Position order, so 2, 5, 9 become 1, 2,
		/// 3. OrderBy is stable, so equal positions keep list order. Child positions are left as
		/// they are.
		/// </summary>
		private void RenumberPositions()
		{
			List<BomItem> euList = this.StueckListenItems.Where(f => f.RecLevel == 0).OrderBy(f => f.Position).ToList();
			for (int i = 0; i < euList.Count; i++)
			{
				euList[i].Position = i + 1;
			}
		}

		/// <summary>
		/// Depth-first search that returns the first node with the given Id, or null when no node
		/// in the collection or below it has that Id.
		/// </summary>
		private ItemTreeNode FindNode(TreeNodeCollection tnc, int Id)
		{
			foreach (ItemTreeNode node in tnc)
			{
				bool flag = node.Id == Id;
				ItemTreeNode result;
				if (flag)
				{
					result = node;
					return result;
				}
				ItemTreeNode treeNode = this.FindNode(node.Nodes, Id);
				if (treeNode != null)
				{
					return treeNode;
				}
			}
			return null;
		}
		/// <summary>
		/// Any mouse button selects the node under the pointer, so the context menu acts on the
		/// clicked node. A click on empty space clears the selection and hides the menu.
		/// </summary>
		private void OnTreeMouseDown(object sender, MouseEventArgs e)
		{
			TreeViewHitTestInfo thti_HitTestInfo = this.treeView1.HitTest(e.X, e.Y);
			this.treeView1.SelectedNode = thti_HitTestInfo.Node;

			if (this.treeView1.SelectedNode == null)
				this.cmTreeView.Hide();

			// A left click on a node also toggles it between expanded and collapsed.
			if (e.Button == MouseButtons.Left && this.treeView1.SelectedNode != null)
			{
				if (this.treeView1.SelectedNode.IsExpanded)
				{
					this.treeView1.SelectedNode.Collapse();
				}
				else
				{
					this.treeView1.SelectedNode.Expand();
				}
			}
		}
		/// <summary>
		/// True only for a row that carries the loaded article's own code.
		/// </summary>
		private bool IsMainArticle(BomItem f) =>  f.ArtikelCode == this.ArtikelCode;

		/// <summary>
		/// The components container is disposed only when disposing is true, and the base class is
		/// told in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);

		}

		#region InitializeComponent
		/// <summary>
		/// Builds the detail panel on the right, the tree on the left and the menus. It wires
		/// AfterSelect, MouseDown and every menu click, and also points the control's own Click at
		/// OnAddClick.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pRechts = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.tArtikelgruppe = new System.Windows.Forms.TextBox();
			this.pbArtikelBild = new System.Windows.Forms.PictureBox();
			this.tPreisEK = new System.Windows.Forms.TextBox();
			this.tPreisVK = new System.Windows.Forms.TextBox();
			this.tEinheit = new System.Windows.Forms.TextBox();
			this.tMatchCode = new System.Windows.Forms.TextBox();
			this.tArtikelNr = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lMatchCode = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.hilfeStueckliste = new Components.HelpButton();
			this.label7 = new System.Windows.Forms.Label();
			this.rtfBemerkung = new Components.RichTextEditor();
			this.rtfText = new Components.RichTextEditor();
			this.label8 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.pLeft = new System.Windows.Forms.Panel();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.cmTreeView = new Grids.GridContextMenu();
			this.cmAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.cmMenge = new System.Windows.Forms.ToolStripMenuItem();
			this.cmDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.menu = new Components.InfoMenuStrip();
			this.miNewMain = new System.Windows.Forms.ToolStripMenuItem();
			this.miAllesAufklappen = new System.Windows.Forms.ToolStripMenuItem();
			this.pRechts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbArtikelBild)).BeginInit();
			this.panel2.SuspendLayout();
			this.pLeft.SuspendLayout();
			this.cmTreeView.SuspendLayout();
			this.menu.SuspendLayout();
			this.SuspendLayout();
			// 
			// pRechts
			// 
			this.pRechts.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pRechts.BackColor = System.Drawing.Color.Silver;
			this.pRechts.Controls.Add(this.panel3);
			this.pRechts.Controls.Add(this.tArtikelgruppe);
			this.pRechts.Controls.Add(this.pbArtikelBild);
			this.pRechts.Controls.Add(this.tPreisEK);
			this.pRechts.Controls.Add(this.tPreisVK);
			this.pRechts.Controls.Add(this.tEinheit);
			this.pRechts.Controls.Add(this.tMatchCode);
			this.pRechts.Controls.Add(this.tArtikelNr);
			this.pRechts.Controls.Add(this.label5);
			this.pRechts.Controls.Add(this.label4);
			this.pRechts.Controls.Add(this.label3);
			this.pRechts.Controls.Add(this.lMatchCode);
			this.pRechts.Controls.Add(this.label2);
			this.pRechts.Controls.Add(this.label1);
			this.pRechts.Controls.Add(this.panel2);
			this.pRechts.Controls.Add(this.rtfText);
			this.pRechts.Controls.Add(this.label8);
			this.pRechts.Controls.Add(this.label6);
			this.pRechts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pRechts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pRechts.ForeColor = System.Drawing.SystemColors.Control;
			this.pRechts.Location = new System.Drawing.Point(420, 32);
			this.pRechts.Name = "pRechts";
			this.pRechts.Size = new System.Drawing.Size(642, 506);
			this.pRechts.TabIndex = 1;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(1, 297);
			this.panel3.TabIndex = 171;
			// 
			// tArtikelgruppe
			// 
			this.tArtikelgruppe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tArtikelgruppe.Enabled = false;
			this.tArtikelgruppe.Location = new System.Drawing.Point(113, 145);
			this.tArtikelgruppe.Name = "tArtikelgruppe";
			this.tArtikelgruppe.Size = new System.Drawing.Size(226, 22);
			this.tArtikelgruppe.TabIndex = 168;
			// 
			// pbArtikelBild
			// 
			this.pbArtikelBild.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pbArtikelBild.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
			this.pbArtikelBild.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pbArtikelBild.Enabled = false;
			this.pbArtikelBild.ErrorImage = null;
			this.pbArtikelBild.InitialImage = null;
			this.pbArtikelBild.Location = new System.Drawing.Point(338, 145);
			this.pbArtikelBild.Name = "pbArtikelBild";
			this.pbArtikelBild.Size = new System.Drawing.Size(280, 147);
			this.pbArtikelBild.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbArtikelBild.TabIndex = 164;
			this.pbArtikelBild.TabStop = false;
			// 
			// tPreisEK
			// 
			this.tPreisEK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tPreisEK.Enabled = false;
			this.tPreisEK.Location = new System.Drawing.Point(113, 208);
			this.tPreisEK.Name = "tPreisEK";
			this.tPreisEK.Size = new System.Drawing.Size(226, 22);
			this.tPreisEK.TabIndex = 6;
			this.tPreisEK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tPreisVK
			// 
			this.tPreisVK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tPreisVK.Enabled = false;
			this.tPreisVK.Location = new System.Drawing.Point(113, 187);
			this.tPreisVK.Name = "tPreisVK";
			this.tPreisVK.Size = new System.Drawing.Size(226, 22);
			this.tPreisVK.TabIndex = 5;
			this.tPreisVK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tEinheit
			// 
			this.tEinheit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tEinheit.Enabled = false;
			this.tEinheit.Location = new System.Drawing.Point(113, 166);
			this.tEinheit.Name = "tEinheit";
			this.tEinheit.Size = new System.Drawing.Size(226, 22);
			this.tEinheit.TabIndex = 4;
			this.tEinheit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tMatchCode
			// 
			this.tMatchCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tMatchCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tMatchCode.Enabled = false;
			this.tMatchCode.Location = new System.Drawing.Point(113, 124);
			this.tMatchCode.Name = "tMatchCode";
			this.tMatchCode.Size = new System.Drawing.Size(506, 22);
			this.tMatchCode.TabIndex = 3;
			// 
			// tArtikelNr
			// 
			this.tArtikelNr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tArtikelNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tArtikelNr.Enabled = false;
			this.tArtikelNr.Location = new System.Drawing.Point(113, 16);
			this.tArtikelNr.Name = "tArtikelNr";
			this.tArtikelNr.Size = new System.Drawing.Size(506, 22);
			this.tArtikelNr.TabIndex = 1;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.DimGray;
			this.label5.Location = new System.Drawing.Point(23, 209);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(91, 21);
			this.label5.TabIndex = 0;
			this.label5.Text = "VK:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.DimGray;
			this.label4.Location = new System.Drawing.Point(23, 188);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(130, 20);
			this.label4.TabIndex = 0;
			this.label4.Text = "EK:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.DimGray;
			this.label3.Location = new System.Drawing.Point(23, 167);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(91, 20);
			this.label3.TabIndex = 0;
			this.label3.Text = "Einheit:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lMatchCode
			// 
			this.lMatchCode.BackColor = System.Drawing.Color.DimGray;
			this.lMatchCode.Location = new System.Drawing.Point(23, 125);
			this.lMatchCode.Name = "lMatchCode";
			this.lMatchCode.Size = new System.Drawing.Size(91, 20);
			this.lMatchCode.TabIndex = 0;
			this.lMatchCode.Text = "MatchCode:";
			this.lMatchCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.DimGray;
			this.label2.Location = new System.Drawing.Point(23, 37);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(91, 87);
			this.label2.TabIndex = 0;
			this.label2.Text = "Text:";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.DimGray;
			this.label1.Location = new System.Drawing.Point(23, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(130, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "Artikel-Nr.:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label9);
			this.panel2.Controls.Add(this.hilfeStueckliste);
			this.panel2.Controls.Add(this.label7);
			this.panel2.Controls.Add(this.rtfBemerkung);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 297);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.panel2.Size = new System.Drawing.Size(642, 209);
			this.panel2.TabIndex = 170;
			// 
			// label9
			// 
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.label9.ForeColor = System.Drawing.Color.Crimson;
			this.label9.Location = new System.Drawing.Point(55, 167);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(520, 32);
			this.label9.TabIndex = 168;
			this.label9.Text = "Hochgestellte Zahlen für \"Anzahlsvorschlag\", Zeilenumbruch mit \"\\r\\n\" und Zeilenumbr" +
    "uch ohne Zeilenabstand mit \"\\n\"";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// hilfeStueckliste
			// 
			this.hilfeStueckliste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.hilfeStueckliste.BackColor = System.Drawing.Color.Silver;
			this.hilfeStueckliste.BackgroundImage = global::Data.Icons.iHelp;
			this.hilfeStueckliste.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.hilfeStueckliste.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hilfeStueckliste.FlatAppearance.BorderSize = 0;
			this.hilfeStueckliste.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.hilfeStueckliste.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.hilfeStueckliste.HilfeDBName = "ARTIKEL";
			this.hilfeStueckliste.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
			this.hilfeStueckliste.HilfeGlobal_ReadOnly = false;
			this.hilfeStueckliste.HilfeKopfzeile = "Hilfe zum Artikel";
			this.hilfeStueckliste.Image = null;
			this.hilfeStueckliste.Location = new System.Drawing.Point(21, 171);
			this.hilfeStueckliste.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.hilfeStueckliste.Name = "hilfeStueckliste";
			this.hilfeStueckliste.Size = new System.Drawing.Size(26, 27);
			this.hilfeStueckliste.TabIndex = 181;
			this.hilfeStueckliste.ToolTipText = null;
			this.hilfeStueckliste.UseVisualStyleBackColor = false;
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.label7.BackColor = System.Drawing.Color.DimGray;
			this.label7.Location = new System.Drawing.Point(22, 17);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(91, 136);
			this.label7.TabIndex = 167;
			this.label7.Text = "Interne Bemerkung:";
			// 
			// rtfBemerkung
			// 
			this.rtfBemerkung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rtfBemerkung.BackgroundColorOnEnter = true;
			this.rtfBemerkung.BorderColor = System.Drawing.Color.DimGray;
			this.rtfBemerkung.BorderSize = 1;
			this.rtfBemerkung.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtfBemerkung.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rtfBemerkung.Enabled = false;
			this.rtfBemerkung.FontDefaultStyle = new System.Drawing.Font("Arial", 8.25F);
			this.rtfBemerkung.FontDefaultUseStammSettings = false;
			this.rtfBemerkung.Location = new System.Drawing.Point(113, 17);
			this.rtfBemerkung.Name = "rtfBemerkung";
			this.rtfBemerkung.Size = new System.Drawing.Size(505, 136);
			this.rtfBemerkung.TabIndex = 166;
			this.rtfBemerkung.Text = "";
			this.rtfBemerkung.TextModus = Components.RichTextEditor.TextMode.RTFOnly;
			this.rtfBemerkung.UseRTF = true;
			// 
			// rtfText
			// 
			this.rtfText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rtfText.BackgroundColorOnEnter = true;
			this.rtfText.BorderColor = System.Drawing.Color.DimGray;
			this.rtfText.BorderSize = 1;
			this.rtfText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtfText.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rtfText.Enabled = false;
			this.rtfText.FontDefaultStyle = new System.Drawing.Font("Arial", 8.25F);
			this.rtfText.FontDefaultUseStammSettings = false;
			this.rtfText.Location = new System.Drawing.Point(113, 37);
			this.rtfText.Name = "rtfText";
			this.rtfText.Size = new System.Drawing.Size(506, 88);
			this.rtfText.TabIndex = 2;
			this.rtfText.Text = "";
			this.rtfText.TextModus = Components.RichTextEditor.TextMode.RTFOnly;
			this.rtfText.UseRTF = true;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.DimGray;
			this.label8.Location = new System.Drawing.Point(23, 146);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(91, 20);
			this.label8.TabIndex = 169;
			this.label8.Text = "Artikelgruppe:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label6.BackColor = System.Drawing.Color.DimGray;
			this.label6.Location = new System.Drawing.Point(282, 272);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(57, 20);
			this.label6.TabIndex = 165;
			this.label6.Text = "Artikelbild";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// splitter1
			// 
			this.splitter1.BackColor = System.Drawing.Color.Silver;
			this.splitter1.Location = new System.Drawing.Point(420, 32);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 506);
			this.splitter1.TabIndex = 0;
			this.splitter1.TabStop = false;
			// 
			// pLeft
			// 
			this.pLeft.BackColor = System.Drawing.Color.Silver;
			this.pLeft.Controls.Add(this.treeView1);
			this.pLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pLeft.Location = new System.Drawing.Point(0, 32);
			this.pLeft.Margin = new System.Windows.Forms.Padding(0);
			this.pLeft.Name = "pLeft";
			this.pLeft.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.pLeft.Size = new System.Drawing.Size(420, 506);
			this.pLeft.TabIndex = 173;
			// 
			// treeView1
			// 
			this.treeView1.BackColor = System.Drawing.Color.Silver;
			this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeView1.ContextMenuStrip = this.cmTreeView;
			this.treeView1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.treeView1.ForeColor = System.Drawing.Color.Black;
			this.treeView1.LineColor = System.Drawing.Color.DimGray;
			this.treeView1.Location = new System.Drawing.Point(0, 7);
			this.treeView1.Name = "treeView1";
			this.treeView1.Size = new System.Drawing.Size(420, 499);
			this.treeView1.TabIndex = 0;
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnTreeAfterSelect);
			this.treeView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTreeMouseDown);
			// 
			// cmTreeView
			// 
			this.cmTreeView.BackgroundColorMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
			this.cmTreeView.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.cmTreeView.ForeColor = System.Drawing.Color.White;
			this.cmTreeView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmAdd,
            this.cmMenge,
            this.cmDelete});
			this.cmTreeView.Linie_Color = System.Drawing.Color.White;
			this.cmTreeView.LinieFuss_PosY = -2;
			this.cmTreeView.LinieKopf_PosY = 0;
			this.cmTreeView.Name = "contextMenuStrip1";
			this.cmTreeView.Size = new System.Drawing.Size(209, 82);
			// 
			// cmAdd
			// 
			this.cmAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.cmAdd.ForeColor = System.Drawing.Color.White;
			this.cmAdd.Image = global::Data.Icons.add_on;
			this.cmAdd.Name = "cmAdd";
			this.cmAdd.Size = new System.Drawing.Size(208, 26);
			this.cmAdd.Text = "Artikel hinzufügen";
			this.cmAdd.Click += new System.EventHandler(this.OnAddClick);
			// 
			// cmMenge
			// 
			this.cmMenge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.cmMenge.ForeColor = System.Drawing.Color.White;
			this.cmMenge.Image = global::Data.Icons.itemamount;
			this.cmMenge.Name = "cmMenge";
			this.cmMenge.Size = new System.Drawing.Size(208, 26);
			this.cmMenge.Text = "Menge ändern";
			this.cmMenge.Click += new System.EventHandler(this.OnChangeQuantityClick);
			// 
			// cmDelete
			// 
			this.cmDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.cmDelete.ForeColor = System.Drawing.Color.White;
			this.cmDelete.Image = global::Data.Icons.delete20active;
			this.cmDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.cmDelete.Name = "cmDelete";
			this.cmDelete.Size = new System.Drawing.Size(208, 26);
			this.cmDelete.Text = "Artikelzeile löschen!";
			this.cmDelete.Click += new System.EventHandler(this.OnDeleteClick);
			// 
			// menu
			// 
			this.menu.InfoCheckbox = false;
			this.menu.InfoChecked = false;
			this.menu.InfoFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.menu.InfoForeColor = System.Drawing.Color.Gold;
			this.menu.InfoImage = null;
			this.menu.InfoImageAbstandX = 0;
			this.menu.InfoImageAbstandY = 0;
			this.menu.InfoImageChecked = null;
			this.menu.InfoImageUnchecked = null;
			this.menu.InfoText = "";
			this.menu.ItemMouseHover = false;
			this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNewMain,
            this.miAllesAufklappen});
			this.menu.Linie_Color = System.Drawing.Color.White;
			this.menu.LinieFuss_PosY = -2;
			this.menu.LinieFuss_Visible = true;
			this.menu.LinieKopf_PosY = 0;
			this.menu.LinieKopf_Visible = true;
			this.menu.Location = new System.Drawing.Point(0, 0);
			this.menu.Name = "menu";
			this.menu.Padding = new System.Windows.Forms.Padding(7, 6, 0, 6);
			this.menu.Size = new System.Drawing.Size(1062, 32);
			this.menu.TabIndex = 174;
			this.menu.Text = "Menü";
			// 
			// miNewMain
			// 
			this.miNewMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.miNewMain.ForeColor = System.Drawing.Color.White;
			this.miNewMain.Image = global::Data.Icons.add_on;
			this.miNewMain.Name = "miNewMain";
			this.miNewMain.Size = new System.Drawing.Size(167, 20);
			this.miNewMain.Text = "Artikel für Stückliste";
			this.miNewMain.Click += new System.EventHandler(this.OnAddClick);
			// 
			// miAllesAufklappen
			// 
			this.miAllesAufklappen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.miAllesAufklappen.ForeColor = System.Drawing.Color.White;
			this.miAllesAufklappen.Image = global::Data.Icons.alignleft;
			this.miAllesAufklappen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.miAllesAufklappen.Name = "miAllesAufklappen";
			this.miAllesAufklappen.Size = new System.Drawing.Size(138, 20);
			this.miAllesAufklappen.Text = "Alles Aufklappen";
			this.miAllesAufklappen.Click += new System.EventHandler(this.OnExpandAllClick);
			// 
			// BomControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.pRechts);
			this.Controls.Add(this.pLeft);
			this.Controls.Add(this.menu);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "BomControl";
			this.Size = new System.Drawing.Size(1062, 538);
			this.Click += new System.EventHandler(this.OnAddClick);
			this.pRechts.ResumeLayout(false);
			this.pRechts.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbArtikelBild)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.pLeft.ResumeLayout(false);
			this.cmTreeView.ResumeLayout(false);
			this.menu.ResumeLayout(false);
			this.menu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Felder

		/// <summary>
		/// Stays 0 until LoadBom receives a positive code. OnAddClick refuses to add anything below
		/// 1.
		/// </summary>
		private int ArtikelCode
		{
			get
			{
				return this.artikelCodeValue;
			}
			set
			{
				this.artikelCodeValue = value;
			}
		}
		/// <summary>
		/// Backing list for iDeleteListe. It starts empty and is never replaced in this class.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<int> deleteIds = new List<int>();
		/// <summary>
		/// Parent for top-level additions: its Id becomes the ParentId of every new top-level row.
		/// </summary>
		private ItemTreeNode mainnode
		{
			get
			{
				return this.mainnodeValue;
			}
			set
			{
				this.mainnodeValue = value;
			}
		}

		/// <summary>
		/// The flat row list that all actions edit and that the tree is rebuilt from. It is null
		/// until LoadBom loads it.
		/// </summary>
		private List<BomItem> StueckListenItems
		{
			get
			{
				return this.stueckListenItemsValue;
			}
			set
			{
				this.stueckListenItemsValue = value;
			}
		}

		private int pRechtsWidth = 569;

		private IContainer components = null;


		/// <summary>
		/// Backing field for imageList1, null until that property is first read.
		/// </summary>
		private ImageList images;

		/// <summary>
		/// Created by the first help click and kept for later clicks.
		/// </summary>
		private HelpButton AllgemeinHilfe;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int artikelCodeValue;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ItemTreeNode mainnodeValue;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<BomItem> stueckListenItemsValue;
		/// <summary>
		/// Its nodes are discarded and recreated on every BuildTree, so references to old nodes do
		/// not survive a rebuild.
		/// </summary>
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.Panel pRechts;

		private System.Windows.Forms.Label lMatchCode;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tPreisEK;
		private System.Windows.Forms.TextBox tPreisVK;
		private System.Windows.Forms.TextBox tEinheit;
		private System.Windows.Forms.TextBox tMatchCode;

		private Components.RichTextEditor rtfText;
		private System.Windows.Forms.TextBox tArtikelNr;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.PictureBox pbArtikelBild;
		private System.Windows.Forms.Label label7;
		private Components.RichTextEditor rtfBemerkung;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox tArtikelgruppe;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private Components.HelpButton hilfeStueckliste;
		private System.Windows.Forms.Panel pLeft;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Label label9;
		#endregion

		#region ToolStrip
		private Components.InfoMenuStrip menu;
		private System.Windows.Forms.ToolStripMenuItem miNewMain;
		private System.Windows.Forms.ToolStripMenuItem miAllesAufklappen;
		private Grids.GridContextMenu cmTreeView;
		private System.Windows.Forms.ToolStripMenuItem cmAdd;
		private System.Windows.Forms.ToolStripMenuItem cmDelete;
		private System.Windows.Forms.ToolStripMenuItem cmMenge;
		#endregion
	}
}
