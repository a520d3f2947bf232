/*
 * Builds report navigation for the main form from report categories and report descriptions,
 * either as a nested menu under a given menu item or as nested nodes in a tree view, skipping the
 * Sample and "--" categories in both. Each builder makes two passes, adding category entries first
 * and then placing reports by SortOrder under their root category and subcategory, where "--" as
 * the subcategory means directly under the root. The menu builder drops reports whose parents are
 * missing, while the tree builder creates missing root and subcategory nodes. It also resolves
 * full paths of named DLLs beside the running assembly and resets the change flag of an open
 * report viewer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.WinForms.Forms.MainForm
{
   public class MainReportUtility
   {
      /// <summary>
      /// File names looked up by GetReportDll in the directory of this assembly.
      /// </summary>
      public const string ReportLibrary = "FENROVAN.WinLABS.Reports.dll";
      public const string ReportControlsLibrary = "FENROVAN.WinLABS.Reporting.Viewer.dll";
      /// <summary>
      /// Used as the Tag on report menu items and as the image key on report tree nodes.
      /// </summary>
      public const string ReportImageKey = "test";

      public static string GetReportDll()
      {
         return GetReportDll(ReportLibrary);
      }

      public static string GetControlsDll()
      {
         return GetReportDll(ReportControlsLibrary);
      }

      /// <summary>
      /// Does nothing unless the active MDI child is a ReportViewerForm.
      /// </summary>
      public static void ResetChangeFlagOfCurrentReport(Form activeMdiChild)
      {
         var form = activeMdiChild as ReportViewerForm;
         if (form != null)
         {
            form.ResetChangeFlag();
         }
      }

      /// <summary>
      /// Category order matters: a category's ParentKey is looked up only among categoryRoot's
      /// direct items already added, so a parent must come before its children, and a category
      /// whose parent is itself nested ends up at the top level.
      /// </summary>
      public static void LoadReportMenu(List<ReportCategory> reportCategories, List<IReportInfo> reportInstances, ToolStripMenuItem categoryRoot, EventHandler clickCallBack)
      {
         foreach (ReportCategory info in reportCategories)
         {
            var root = (ToolStripMenuItem)categoryRoot.DropDownItems[info.ParentKey];
            if (CanShowCategory(info.Key))
            {
               if (root == null)
               {
                  categoryRoot.DropDownItems.Add(new ToolStripMenuItem
                  {
                     Name = info.Key,
                     Text = info.Name,
                  });
               }
               else
               {
                  root.DropDownItems.Add(new ToolStripMenuItem
                  {
                     Name = info.Key,
                     Text = info.Name,
                  });
               }
            }
         }

         // Reports are visited in ascending SortOrder, so that is the order they appear in within
         // each menu.
         foreach (IReportInfo info in reportInstances.OrderBy(r => r.SortOrder))
         {
            if (!CanShowCategory(info.RootCategory))
            {
               continue;
            }

            var rootMenu = (ToolStripMenuItem)categoryRoot.DropDownItems[info.RootCategory];
            if (rootMenu != null)
            {
               var parent = rootMenu;
               // "--" puts the report directly under its root menu; any other value must name a
               // subcategory item under that root, or the report is skipped.
               if (info.ReportCategory != "--")
               {
                  parent = (ToolStripMenuItem)rootMenu.DropDownItems[info.ReportCategory];
               }

               if (parent != null)
               {
                  var reportmenu = new ToolStripMenuItem
                  {
                     Name = info.ReportPath,
                     Text = info.ReportName.Replace(" & ", " && "),
                     Tag = ReportImageKey
                  };
                  // Every report item shares the same click handler, which can tell reports apart
                  // by the item's Name, holding the ReportPath.
                  reportmenu.Click += clickCallBack;

                  parent.DropDownItems.Add(reportmenu);
               }
            }
         }
      }

      /// <summary>
      /// As in the menu, only the top-level nodes of the collection are searched for a parent, but
      /// here root or subcategory nodes that the category list did not supply are created, using
      /// the key as both key and text.
      /// </summary>
      public static void FillTreeWithReports(List<ReportCategory> reportCategories, List<IReportInfo> reportInstances, TreeNodeCollection treeNodeCollection)
      {
         foreach (ReportCategory info in reportCategories)
         {
            if (!CanShowCategory(info.Key))
            {
               continue;
            }

            // As in the menu, nodes are keyed by category Key, and a missing parent puts the
            // category at the top level.
            var root = treeNodeCollection[info.ParentKey];
            if (root == null)
            {
               treeNodeCollection.Add(info.Key, info.Name);
            }
            else
            {
               root.Nodes.Add(info.Key, info.Name);
            }
         }

         foreach (IReportInfo info in reportInstances.OrderBy(r => r.SortOrder))
         {
            // Reports lacking a root category, subcategory or name get no node.
            if (string.IsNullOrEmpty(info.RootCategory) || string.IsNullOrEmpty(info.ReportCategory) || string.IsNullOrEmpty(info.ReportName))
            {
               continue;
            }

            if (!CanShowCategory(info.RootCategory))
            {
               continue;
            }

            var root = treeNodeCollection[info.RootCategory];
            if (root == null)
            {
               root = treeNodeCollection.Add(info.RootCategory, info.RootCategory);
            }

            // A "--" subcategory is not added by either pass, so the lookup misses and the report
            // is attached to the root itself.
            var folder = root.Nodes[info.ReportCategory];
            if (folder == null)
            {
               if (info.ReportCategory == "--")
               {
                  folder = root;
               }
               else
               {
                  folder = root.Nodes.Add(info.ReportCategory, info.ReportCategory);
               }
            }


            // If the folder already holds a child keyed by the report name, only its tooltip is
            // updated and no second node is added.
            var existingNode = folder.Nodes[info.ReportName];
            if (existingNode != null)
            {
               existingNode.ToolTipText = info.ReportName; 
               continue;
            }

            // New report nodes are keyed by ReportPath and shown with ReportName and the report
            // image key.
            var reportmenu = folder.Nodes.Add(info.ReportPath, info.ReportName, ReportImageKey);
            reportmenu.ToolTipText = info.ReportName;
         }
      }

      /// <summary>
      /// "Sample" and "--" are hidden; any other value, including null or empty, is shown.
      /// </summary>
      private static bool CanShowCategory(string category)
      {
         if (category == "Sample")
         {
            return false;
         }

         if (category == "--")
         {
            return false;
         }

         return true;
      }

      /// <summary>
      /// CodeBase is a file URI, so the path is taken from it and unescaped; a folder name
      /// containing a space arrives as %20 and becomes a real space before Path.GetDirectoryName.
      /// </summary>
      private static string GetReportDll(string reportsDll)
      {
         var assemblyPath = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
         var decodedAssemblyPath = Uri.UnescapeDataString(assemblyPath.Path);
         var directory = Path.GetDirectoryName(decodedAssemblyPath);

         if (directory == null)
         {
            throw new Exception("Directory not found");
         }

         if (String.IsNullOrEmpty(directory)) throw new ArgumentNullException("directory");
         if (String.IsNullOrEmpty(reportsDll)) throw new ArgumentNullException("file");
         
         if (!Directory.Exists(directory))
            throw new DirectoryNotFoundException("Directory doesnt exists: " + directory);

         DirectoryInfo di = new DirectoryInfo(directory);

         // The == comparison is ordinal and case-sensitive, so a file whose name differs only in
         // case is reported as not found.
         var reportDll = di.GetFiles().FirstOrDefault(f => f.Name == reportsDll);
         if (reportDll == null)
         {
            throw new FileNotFoundException("File doesnt exists: " + reportsDll);
         }

         return reportDll.FullName;
      }
   }
}
