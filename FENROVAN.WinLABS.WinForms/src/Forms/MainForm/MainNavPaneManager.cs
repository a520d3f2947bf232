/*
 * Wraps a vNavPane so that navigation panels can be created once by name, looked up, cleared and
 * switched to from code, and so that tree views hosted in those panels can have a node selected,
 * scrolled into view or recolored. The pane's own ExpandedChanged event is re-raised through the
 * public ExpandedChanged handler, except while ShowNavTab is selecting a panel, so selections made
 * through ShowNavTab do not reach listeners.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VIBlend.WinForms.Controls;

namespace FENROVAN.WinLABS.WinForms.Forms.MainForm
{
   public class MainNavPaneManager
   {
      public const string CenterKey = "navPaneItemCenters";
      public const string TournamentKey = "navPaneItemTournaments";
      public const string ReportKey = "navPaneItemReports";
      private readonly vNavPane _navPaneMain;
      /// <summary>
      /// True only while ShowNavTab runs; NavPaneMainClick checks it to drop the expansion events
      /// that the SelectItem call in ShowNavTab raises.
      /// </summary>
      private bool _showingTab;
      /// <summary>
      /// A public delegate field rather than an event; subscribers get the original sender and
      /// arguments from the pane.
      /// </summary>
      public EventHandler<vNavItemEventArgs> ExpandedChanged;

      public MainNavPaneManager(vNavPane navPaneMain)
      {
         _navPaneMain = navPaneMain;
         navPaneMain.ExpandedChanged += NavPaneMainClick;
      }

      private void NavPaneMainClick(object sender, vNavItemEventArgs e)
      {
         if (_showingTab)
         {
            return;
         }

         // Copying to a local before the null check means a handler removed between the check and
         // the call cannot cause a null invocation.
         var expandedChanged = ExpandedChanged;
         if (expandedChanged != null)
         {
            expandedChanged(sender, e);
         }
      }

      /// <summary>
      /// Does nothing if an item with this name already exists, so onCreate runs only once per
      /// panel name and is where callers fill the new item's ItemPanel.
      /// </summary>
      public void CreateNavigationPanel(string panelName, string text, Action<vNavPaneItem> onCreate)
      {
         var navPaneItem = _navPaneMain.Items.FirstOrDefault(p => p.Name == panelName);
         if (navPaneItem == null)
         {
            navPaneItem = new vNavPaneItem
                          {
                             Name = panelName,
                             HeaderText = text,
                             Anchor = AnchorStyles.Top | AnchorStyles.Left,
                          };
            _navPaneMain.Items.Add(navPaneItem);
            onCreate(navPaneItem);
         }
      }

      /// <summary>
      /// Removes the hosted controls but keeps the panel itself; GetNavigationPanel throws if no
      /// item has this name.
      /// </summary>
      public void ClearNavigationPanel(string panelName)
      {
         var navigationPanel = GetNavigationPanel(panelName);
         navigationPanel.ItemPanel.Controls.Clear();
      }

      /// <summary>
      /// Assumes the first control in the panel's ItemPanel is a ListBox; any other control type
      /// makes the cast throw, and an empty panel makes the index throw.
      /// </summary>
      public ListBox GetNavigationPanelListBox(string panelName)
      {
         var navigationPanel = GetNavigationPanel(panelName);
         var listBox = (ListBox)navigationPanel.ItemPanel.Controls[0];
         return listBox;
      }

      /// <summary>
      /// Same precondition as the list box getter, with a TreeView as the first hosted control.
      /// </summary>
      public TreeView GetNavigationPanelTreeview(string panelName)
      {
         var navigationPanel = GetNavigationPanel(panelName);
         var treeView = (TreeView)navigationPanel.ItemPanel.Controls[0];
         return treeView;
      }

      /// <summary>
      /// Switches to the panel first, then looks the node up by its Name key across all levels of
      /// the tree.
      /// </summary>
      public void SetNavigationPanelTreeviewNode(string panelName, string nodeKey)
      {
         ShowNavTab(panelName);
         var treeView = GetNavigationPanelTreeview(panelName);
         if (treeView != null)
         {
            var nodes = treeView.Nodes.Find(nodeKey, true);
            // A key matching no nodes, or several nodes, leaves the current selection unchanged.
            if (nodes.Count() == 1)
            {
               treeView.SelectedNode = nodes[0];
            }

            treeView.Focus();
            // SelectedNode is null if no node was ever selected; there is then nothing to show.
            if (treeView.SelectedNode != null)
            {
               treeView.SelectedNode.EnsureVisible();
            }
         }
      }


      public void SetNavigationPanelTreeviewNodeByText(string panelName, string nodeText)
      {
         ShowNavTab(panelName);
         ShowNode(panelName, nodeText);
      }

      /// <summary>
      /// Unlike the key lookup, this selects the first node whose Text matches, found depth first,
      /// even when several nodes share that text.
      /// </summary>
      private void ShowNode(string panelName, string nodeText)
      {
         var treeView = GetNavigationPanelTreeview(panelName);
         if (treeView != null)
         {
            var tn = FindTreeNodeByText(treeView, nodeText);
            if (tn != null)
            {
               treeView.SelectedNode = tn;
            }

            if (treeView.SelectedNode != null)
            {
               treeView.SelectedNode.EnsureVisible();
            }
         }
      }

      /// <summary>
      /// Sets the back color of the first node with matching text; with no color given it becomes
      /// Gainsboro, and a text that matches no node is ignored.
      /// </summary>
      public void ResetSetNavigationPanelTreeviewNodeColorByText(string panelName, string nodeText, Color? color = null)
      {
         var treeView = GetNavigationPanelTreeview(panelName);
         if (treeView != null)
         {
            var tn = FindTreeNodeByText(treeView, nodeText);
            if (tn != null)
            {
               tn.BackColor = color ?? Color.Gainsboro;
            }
         }
      }

      /// <summary>
      /// The finally block clears the flag even when no panel has this name and GetNavigationPanel
      /// throws, so later user expansions are still forwarded.
      /// </summary>
      public void ShowNavTab(string panelName)
      {
         _showingTab = true;
         try
         {
            var navPaneItem = GetNavigationPanel(panelName);
            _navPaneMain.SelectItem(navPaneItem);
         }
         finally
         {
            _showingTab = false;
         }
      }

      /// <summary>
      /// First throws InvalidOperationException when no item has this name; CreateNavigationPanel
      /// uses FirstOrDefault instead to test for existence.
      /// </summary>
      public vNavPaneItem GetNavigationPanel(string panelName)
      {
         var navPaneItem = _navPaneMain.Items.First(p => p.Name == panelName);
         return navPaneItem;
      }

      private TreeNode FindTreeNodeByText(TreeView reportsTreeview, string nodeText)
      {
         TreeNode result = null;
         foreach (TreeNode node in reportsTreeview.Nodes)
         {
            result = FindTreeNodeByText(node, nodeText);
            if (result != null)
            {
               break;
            }
         }

         return result;
      }

      /// <summary>
      /// Pre-order search: a node is compared before its children, and the first match found ends
      /// the whole search through the returned non-null value.
      /// </summary>
      private TreeNode FindTreeNodeByText(TreeNode parentNode, string nodeText)
      {
         if (parentNode.Text == nodeText)
         {
            return parentNode;
         }

         foreach (TreeNode node in parentNode.Nodes)
         {
            Console.WriteLine(node.Text);
            var childNode = FindTreeNodeByText(node, nodeText);
            if (childNode != null)
            {
               return childNode;
            }
         }

         return null;
      }
   }
}
