/*
 * Builds a folder-picker tree in a WinForms TreeView. The tree holds the Documents and Desktop
 * folders and then every logical drive, each loaded one level deep. Folders load lazily: an
 * unloaded node has a "..." child with a null Tag. AddFoldersToTreeView replaces that child with
 * real subfolder nodes, each tagged with its full path. While filling, it steers toward the
 * Preselect path: it expands the nodes whose path is a prefix of it, and it selects the exact
 * match. The public IsPreselectFolderFound and FoundSoFar fields carry that search state across
 * calls. Construct the explorer, call PopulateTreeView, then call AddFoldersToTreeView on deeper
 * nodes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ValdaNor
{
    public class TreeViewExplorer
    {
        TreeView Tree;
        string Preselect;
        CultureInfo CI;
        /// <summary>
        /// Once true, no later call matches or expands anything toward Preselect.
        /// </summary>
        public bool IsPreselectFolderFound;
        /// <summary>
        /// Longest matching path seen so far. A candidate must be at least this long to count.
        /// </summary>
        public string FoundSoFar = "";
        public TreeViewExplorer(CultureInfo ci, TreeView tree, string preselect)
        {
            CI = ci;
            Preselect = preselect;
            Tree = tree;
            Tree.Nodes.Clear();
            // Keeps the selected folder highlighted when the tree loses focus.
            tree.HideSelection = false;
        }

        public string SelectedFolder
        {
            get
            {
                // Needs a selected node. Error nodes have a null Tag, so selecting one yields
                // null.
                return Tree.SelectedNode.Tag as string;
            }
        }
        /// <summary>
        /// AddFoldersToTreeView sets this to false on each of its return paths.
        /// </summary>
        public bool IsAdding = false;

        private void AddSpecialFolder(Environment.SpecialFolder folder, string folderName, TreeExplorerImage image)
        {
            var node = new TreeNode(Environment.GetFolderPath(folder), (int)image, (int)image);
            node.Text = folderName;
            node.Tag = Environment.GetFolderPath(folder);
            // The placeholder makes the call below load this folder's subfolders at once.
            node.Nodes.Add("...");  // Dummy node
            Tree.Nodes.Add(node);
            AddFoldersToTreeView(node);
        }

        public void PopulateTreeView()
        {
            List<string> drives = new List<string>();
            AddSpecialFolder(Environment.SpecialFolder.Personal, Resource.Folders.MyDocuments, TreeExplorerImage.Document);
            AddSpecialFolder(Environment.SpecialFolder.Desktop, Resource.Folders.Desktop, TreeExplorerImage.Desktop);
            // Add drive letters
            drives.AddRange(Environment.GetLogicalDrives().ToList());

            foreach (string drive in drives)
            {
                var di = new DriveInfo(drive);
                int imageIndex;

                switch (di.DriveType)
                {
                    case DriveType.Fixed:
                        imageIndex = (int)TreeExplorerImage.Hdd;
                        break;
                    case DriveType.CDRom:
                        imageIndex = (int)TreeExplorerImage.CdRom;
                        break;
                    case DriveType.Network:
                        imageIndex = (int)TreeExplorerImage.NetworkStorage;
                        break;
                    case DriveType.Removable:
                        imageIndex = (int)TreeExplorerImage.UsbDrive;
                        break;
                    case DriveType.Unknown:
                        // Unknown drives share the USB image.
                        imageIndex = (int)TreeExplorerImage.UsbDrive;
                        break;
                    default:
                        // Any other drive type gets image 0.
                        imageIndex = 0;
                        break;
                }
                TreeNode Node;
                Node = new TreeNode(drive, imageIndex, imageIndex);
                Node.Tag = drive;
                // A drive that isn't ready gets no placeholder, so it shows no expand arrow and is
                // left unloaded.
                if (di.IsReady == true) Node.Nodes.Add("...");

                Tree.Nodes.Add(Node);
                AddFoldersToTreeView(Node);
            }
        }

        public TreeNode AddFoldersToTreeView(TreeNode Node)
        {
            TreeNode ret = null;
            if (Node.Nodes.Count > 0)
            {
                // A placeholder is recognised by text "..." with a null Tag. Real folder nodes
                // always carry a path or an error state, so a node that is already loaded is left
                // unchanged and the method returns null.
                if (Node.Nodes[0].Text == "..." && Node.Nodes[0].Tag == null)
                {
                    Node.Nodes.Clear();
                    // An unreadable folder is left with no subfolders.
                    List<string> dirs;
                    try
                    {
                        dirs = new List<string>(Directory.GetDirectories(Node.Tag.ToString()));
                    }
                    catch (Exception)
                    {
                        dirs = new List<string>();
                    }
                    foreach (string dir in dirs.ToList())
                    {
                        DirectoryInfo info = new DirectoryInfo(dir);
                        // Image 0 is shown normally and image 1 when the node is selected.
                        TreeNode Subnode = new TreeNode(info.Name, 0, 1);
                        try
                        {
                            Subnode.Tag = dir;
                            // Reading the subfolders decides whether to add a placeholder. This is
                            // also where an inaccessible folder throws, so it gets the error image
                            // and a null Tag, which keeps it from being loaded or matched later.
                            if (info.GetDirectories().Any())
                            {
                                Subnode.Nodes.Add(null, "...", 0, 0);
                            }
                        }
                        catch (UnauthorizedAccessException)
                        {
                            Subnode.ImageIndex = (int)TreeExplorerImage.Error;
                            Subnode.SelectedImageIndex = (int)TreeExplorerImage.Error;
                            Subnode.Tag = null;
                        }
                        catch (Exception)
                        {
                            Subnode.Tag = null;
                            Subnode.ImageIndex = (int)TreeExplorerImage.Error;
                            Subnode.SelectedImageIndex = (int)TreeExplorerImage.Error;
                        }
                        finally
                        {
                            // Every subfolder is added, including one that failed.
                            Node.Nodes.Add(Subnode);
                            // Example: with Preselect "C:\Data\Logs", a node tagged "C:\Data"
                            // passes, so FoundSoFar becomes "C:\Data" and the node is expanded.
                            // "C:\Data\Logs" later passes the exact test. The match compares plain
                            // string prefixes, not whole path components.
                            if (Subnode.Tag is string tag && !IsPreselectFolderFound && Preselect.StartsWith(tag) && tag.Length >= FoundSoFar.Length)
                            {
                                FoundSoFar = tag;
                                // An exact match is selected, focused and scrolled into view, and
                                // it ends the search.
                                if (Preselect == tag)
                                {
                                    IsPreselectFolderFound = true;
                                    ret = Subnode;
                                    Subnode.Expand();
                                    Tree.SelectedNode = Subnode;
                                    Tree.Select();
                                    Tree.Refresh();
                                    Subnode.EnsureVisible();
                                }

                                // A partial match is expanded so that its children come into view.
                                if (!IsPreselectFolderFound)
                                {
                                    Subnode.Expand();
                                }
                            }
                        }
                    }
                    IsAdding = false;
                    // Returns the exactly matched node from this call, or null.
                    return ret;
                }
                else
                {
                    IsAdding = false;
                    return ret;
                }
            }
            else
            {
                IsAdding = false;
                return ret;
            }
        }
    }
}
