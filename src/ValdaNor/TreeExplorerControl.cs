/*
 * A two-pane folder browser: the left tree lists Documents, Desktop and each ready drive, and the
 * right tree lists the .cpt files in the selected folder. Folder children load on first expansion
 * through a placeholder child node, so only opened branches touch the disk. Selecting a folder
 * rebuilds the file tree, parses each file with SgfReader, and stores the folder through
 * UserSettings.UserSettingsHandler. When a start path is given, ExpandToPath walks the folder tree
 * down to it and selects it while isInitializing is set, so the file tree is filled without
 * writing the setting back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ValdaNor
{
    /// <summary>
    /// Wraps two TreeView instances supplied by the caller; it only attaches handlers to them and
    /// does not add them to its own Controls.
    /// </summary>
    public class TreeExplorerControl : UserControl
    {
        private readonly TreeView _folderTree;
        private readonly TreeView _fileTree;
        /// <summary>
        /// Only read in the constructor; ExpandToPath takes the path as an argument.
        /// </summary>
        private readonly string _initialPath;
        /// <summary>
        /// True only while ExpandToPath runs, so FolderTree_AfterSelect skips storing the setting
        /// during the start-up selection.
        /// </summary>
        private bool isInitializing;

        public TreeExplorerControl(TreeView folderTree, TreeView fileTree, string initialPath = null)
        {
            _folderTree = folderTree ?? throw new ArgumentNullException(nameof(folderTree));
            _fileTree = fileTree ?? throw new ArgumentNullException(nameof(fileTree));
            _initialPath = initialPath;

            // Handlers are attached before the roots are added, so the Expand calls in
            // ExpandToPath already trigger lazy loading.
            _folderTree.BeforeExpand += FolderTree_BeforeExpand;
            _folderTree.AfterSelect += FolderTree_AfterSelect;

            PopulateRootNodes();

            // A null, empty or no-longer-existing start path leaves the tree collapsed with
            // nothing selected.
            if (!string.IsNullOrEmpty(_initialPath) && Directory.Exists(_initialPath))
            {
                ExpandToPath(_initialPath);
            }
        }

        private void PopulateRootNodes()
        {
            // Clearing first lets the method rebuild from scratch; roots are Documents, then
            // Desktop, then drives.
            _folderTree.Nodes.Clear();

            AddFolderNode("Documents", System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), TreeExplorerImage.Document);
            AddFolderNode("Desktop", System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop), TreeExplorerImage.Desktop);


            // Drives are sorted by name, such as "C:\" before "D:\", and drives that are not ready
            // (an empty optical drive, for example) are left out.
            foreach (var drive in DriveInfo.GetDrives().OrderBy(d => d.Name))
            {
                if (drive.IsReady)
                {
                    // The drive name doubles as its path tag, so a drive node's Tag is the root
                    // string like "C:\" that ExpandToPath compares against.
                    AddFolderNode(drive.Name, drive.Name, DriveIconForType(drive.DriveType));
                }
            }
        }




        private void AddFolderNode(string text, string path, TreeExplorerImage icon)
        {
            var node = new TreeNode(text)
            {
                Tag = path,
                ImageIndex = (int)icon,
                SelectedImageIndex = (int)icon
            };
            // An empty child with a null Tag marks the node as not yet loaded and makes the tree
            // show an expand button; FolderTree_BeforeExpand relies on exactly this shape.
            node.Nodes.Add(new TreeNode()); // placeholder
            _folderTree.Nodes.Add(node);
        }

        private void FolderTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            var node = e.Node;
            string path = node.Tag as string;

            // A lone child with a null Tag is the placeholder. The "Access Denied" and error nodes
            // also have null Tags, so a folder whose load failed is retried the next time it is
            // expanded.
            if (node.Nodes.Count == 1 && node.Nodes[0].Tag == null)
            {
                node.Nodes.Clear();

                try
                {
                    // Subfolders are sorted case-insensitively under the current culture, so
                    // "alpha" and "Beta" sort as a, B.
                    var subdirs = Directory.GetDirectories(path)
                                           .OrderBy(d => d, StringComparer.CurrentCultureIgnoreCase);

                    foreach (var subdir in subdirs)
                    {
                        try
                        {
                            var dirInfo = new DirectoryInfo(subdir);
                            // Hidden, system and reparse-point folders (junctions and symbolic
                            // links) are skipped, which also keeps a link from looping back into
                            // its own parent.
                            if ((dirInfo.Attributes & (FileAttributes.Hidden | FileAttributes.System | FileAttributes.ReparsePoint)) != 0)
                            {
                                continue;
                            }

                            var child = new TreeNode(dirInfo.Name)
                            {
                                Tag = subdir,
                                ImageIndex = (int)TreeExplorerImage.FolderClosed,
                                SelectedImageIndex = (int)TreeExplorerImage.FolderClosed
                            };
                            // Each child gets its own placeholder, so it loads the same way when
                            // it is expanded.
                            child.Nodes.Add(new TreeNode()); // placeholder
                            node.Nodes.Add(child);
                        }
                        catch { }
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    node.Nodes.Add(new TreeNode("Access Denied")
                    {
                        ForeColor = System.Drawing.Color.Gray,
                        ImageIndex = (int)TreeExplorerImage.Error,
                        SelectedImageIndex = (int)TreeExplorerImage.Error
                    });
                }
                catch (IOException)
                {
                    node.Nodes.Add(new TreeNode("Error reading folder")
                    {
                        ForeColor = System.Drawing.Color.Red,
                        ImageIndex = (int)TreeExplorerImage.Error,
                        SelectedImageIndex = (int)TreeExplorerImage.Error
                    });
                }
            }
        }

        private void FolderTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Tags are path strings for folder nodes; the placeholder and error nodes have a null
            // Tag, so selecting them returns early.
            string folderPath = e.Node.Tag as string;

            if (string.IsNullOrEmpty(folderPath) || !Directory.Exists(folderPath))
                return;

            if(!isInitializing)
            {
                // Every user selection is stored as the current directory; the start-up selection
                // is not, because it only restores the path that was already given.
                UserSettings.UserSettingsHandler.StoringDirectory = folderPath;
            }

            _fileTree.Nodes.Clear();

            // The file tree has a single root labeled with the full folder path, under which all
            // file entries hang.
            var folderNode = new TreeNode(folderPath)
            {
                Tag = folderPath,
                ImageIndex = (int)TreeExplorerImage.Folder,
                SelectedImageIndex = (int)TreeExplorerImage.Folder
            };
            _fileTree.Nodes.Add(folderNode);

            string[] files;
            try
            {
                // Only the top level of the folder is searched, for files ending in .cpt.
                files = Directory.GetFiles(folderPath, "*.cpt");
            }
            catch (UnauthorizedAccessException)
            {
                folderNode.Nodes.Add(new TreeNode("Access Denied")
                {
                    ForeColor = System.Drawing.Color.Gray,
                    ImageIndex = (int)TreeExplorerImage.Error,
                    SelectedImageIndex = (int)TreeExplorerImage.Error
                });
                folderNode.Expand();
                return;
            }
            catch (Exception)
            {
                folderNode.Nodes.Add(new TreeNode("Error reading files")
                {
                    ForeColor = System.Drawing.Color.Red
                });
                folderNode.Expand();
                return;
            }

            var goodNodes = new List<TreeNode>();
            var badNodes = new List<TreeNode>();

            // Files are ordered by full path with the default string comparison before being split
            // into good and bad groups, so each group keeps that order.
            foreach (string file in files.OrderBy(f => f))
            {
                SgfReader reader = null;
                bool isErrorFree = false;
                string fileName = System.IO.Path.GetFileName(file);

                try
                {
                    // A reader that constructs but reports errors is still kept as the Tag; when
                    // the constructor throws, the Tag stays null and the label carries the
                    // exception message.
                    reader = new SgfReader(new FileInfo(file));

                    if (!reader.Errors.Any())
                    {
                        isErrorFree = true;

                        // FinalDepth is divided by 1000 and shown with two decimals and an "m"
                        // suffix; a FinalDepth of 12345 gives " [12.35 m]".
                        string depthStr = string.Format("{0:F2} m", reader.FieldTest.FinalDepth / 1000.0);
                        fileName += $" [{depthStr}]";
                    }
                }
                catch (Exception ex)
                {
                    fileName += " - " + ex.Message;
                }

                var fileNode = new TreeNode(fileName)
                {
                    Tag = reader,
                    ImageIndex = (int)(isErrorFree ? TreeExplorerImage.TickOk : TreeExplorerImage.Error),
                    SelectedImageIndex = (int)(isErrorFree ? TreeExplorerImage.TickOk : TreeExplorerImage.Error)
                };

                if (isErrorFree)
                    goodNodes.Add(fileNode);
                else
                    badNodes.Add(fileNode);
            }

            // Add good files first
            foreach (var node in goodNodes)
                folderNode.Nodes.Add(node);

            // Then bad/corrupt files
            foreach (var node in badNodes)
                folderNode.Nodes.Add(node);

            folderNode.Expand();
            // ExpandAll is needed because the file nodes sit one level below the folder root.
            _fileTree.ExpandAll();
        }

        private void ExpandToPath(string path)
        {
            // The flag spans the whole walk, covering the explicit AfterSelect call at the end.
            isInitializing = true;
            string desktop = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            string documents = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

            string knownRoot = null;
            TreeNode rootNode = null;

            // Desktop is tested before Documents, so a path under both uses the Desktop root;
            // anything else falls through to the drive walk.
            if (path.StartsWith(desktop, StringComparison.OrdinalIgnoreCase))
            {
                knownRoot = desktop;
                rootNode = _folderTree.Nodes.Cast<TreeNode>()
                    .FirstOrDefault(n => string.Equals(n.Tag as string, desktop, StringComparison.OrdinalIgnoreCase));
            }
            else if (path.StartsWith(documents, StringComparison.OrdinalIgnoreCase))
            {
                knownRoot = documents;
                rootNode = _folderTree.Nodes.Cast<TreeNode>()
                    .FirstOrDefault(n => string.Equals(n.Tag as string, documents, StringComparison.OrdinalIgnoreCase));
            }

            TreeNode currentNode = null;
            TreeNodeCollection currentNodes;

            if (rootNode != null)
            {
                currentNode = rootNode;
                currentNodes = currentNode.Nodes;

                // The known-root prefix is cut off and the remainder is split; for Desktop plus
                // "\A\B" the parts are "A" and "B", giving cumulative paths Desktop\A and then
                // Desktop\A\B.
                var relativeParts = path.Substring(knownRoot.Length)
                                        .TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                                        .Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

                string cumulative = knownRoot;

                foreach (var part in relativeParts)
                {
                    if (string.IsNullOrWhiteSpace(part)) continue;
                    cumulative = Path.Combine(cumulative, part);

                    // Expanding the parent first runs FolderTree_BeforeExpand, which fills
                    // currentNodes, the same collection object, before the child is searched for.
                    currentNode.Expand();

                    currentNode = currentNodes
                        .Cast<TreeNode>()
                        .FirstOrDefault(n => string.Equals(n.Tag as string, cumulative, StringComparison.OrdinalIgnoreCase));

                    // A missing step stops the walk with currentNode null, so nothing is selected.
                    if (currentNode == null) break;
                    currentNodes = currentNode.Nodes;
                }
            }
            else
            {
                var pathParts = path.Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                currentNodes = _folderTree.Nodes;
                string cumulative = string.Empty;

                foreach (var part in pathParts)
                {
                    // The first part is replaced by the full root: for "C:\Data\X" the parts are
                    // "C:", "Data" and "X", and the cumulative paths become "C:\", "C:\Data" and
                    // "C:\Data\X", matching the drive node Tag and then the folder Tags.
                    cumulative = string.IsNullOrEmpty(cumulative) && Path.IsPathRooted(path)
                        ? Path.GetPathRoot(path)
                        : Path.Combine(cumulative, part);

                    currentNode = currentNodes
                        .Cast<TreeNode>()
                        .FirstOrDefault(n => string.Equals(n.Tag as string, cumulative, StringComparison.OrdinalIgnoreCase));

                    if (currentNode == null) break;

                    currentNode.Expand();
                    currentNodes = currentNode.Nodes;
                }
            }

            if (currentNode != null)
            {
                _folderTree.SelectedNode = currentNode;
                currentNode.EnsureVisible();
                // The handler is called directly so the file tree is filled for the restored
                // folder while isInitializing is still true.
                FolderTree_AfterSelect(this, new TreeViewEventArgs(currentNode));
            }

            isInitializing = false;
        }


        private TreeExplorerImage DriveIconForType(DriveType type)
        {
            switch (type)
            {
                case DriveType.Fixed:
                    return TreeExplorerImage.Hdd;
                case DriveType.Network:
                    return TreeExplorerImage.NetworkStorage;
                case DriveType.CDRom:
                    return TreeExplorerImage.CdRom;
                case DriveType.Removable:
                    return TreeExplorerImage.UsbDrive;
                default:
                    // Drive types without a dedicated image, such as RAM disks or unknown drives,
                    // use the error image.
                    return TreeExplorerImage.Error;
            }
        }


        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TreeExplorerControl
            // 
            this.Name = "TreeExplorerControl";
            this.Load += new System.EventHandler(this.TreeExplorerControl_Load);
            this.ResumeLayout(false);

        }

        private void TreeExplorerControl_Load(object sender, EventArgs e)
        {
            
        }
    }

}
