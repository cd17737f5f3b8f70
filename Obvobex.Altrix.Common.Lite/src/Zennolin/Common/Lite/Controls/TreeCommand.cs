/*
 * A borderless tree that fills its parent and shows folder icons from an image service. Pressing
 * Enter on a selected node is turned into a synthetic click and double-click just inside that
 * node's top-left corner, so keyboard use triggers the same mouse handlers. Labels can be
 * re-translated by using each node's Tag as a resource key.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Infragistics.Win.UltraWinTree;
using Obvobex.Zennolin.Common.Lite.Services;
using Obvobex.Zennolin.Core;
using Obvobex.Zennolin.Core.Services;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public class TreeCommand : UltraTree
    {

        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONUP = 0x0202;
        private const int WM_LBUTTONDBLCLICK = 0x0203;

        [DllImport("user32.dll",
             CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(HandleRef hWnd, int msg, int wParam,
          int lParam);


        public TreeCommand(IImageService imageService)
        {
            Dock = System.Windows.Forms.DockStyle.Fill;
            ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.Standard;
            BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ImageList = imageService.ImageList;
            Override.NodeAppearance.Image = imageService.GetIndex("VSFolder_closed");
            Override.ExpandedNodeAppearance.Image = imageService.GetIndex("VSFolder_open");
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e) {
            base.OnKeyDown(e);
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                if (this.SelectedNodes.Count > 0) {
                    UltraTreeNode node = this.SelectedNodes[0];
                    int pointX = (int)(node.Bounds.X + 1);
                    int pointY = (int)(node.Bounds.Y + 1);
                    // lParam packs client coordinates with y in the high word and x in the low
                    // word; a node at (20, 36) gives (37 << 16) + 21 = 2424853.
                    int lParam = (pointY << 16) + pointX;
                    // Down, up, double-click, up mirrors the message order Windows sends for a
                    // real double-click; wParam 1 marks the left button as pressed.
                    SendMessage(new HandleRef(null, Handle), WM_LBUTTONDOWN, 1, lParam);
                    SendMessage(new HandleRef(null, Handle), WM_LBUTTONUP, 1, lParam);
                    SendMessage(new HandleRef(null, Handle), WM_LBUTTONDBLCLICK, 1, lParam);
                    SendMessage(new HandleRef(null, Handle), WM_LBUTTONUP, 1, lParam);
                }
            }
        }

        public void UpdateLabels() {
            IResourcesService resourceService = ZennolinApp.Services.Get<IResourcesService>();
            InternalUpdateLabels(this.Nodes, resourceService);
        }

        void InternalUpdateLabels(Infragistics.Win.UltraWinTree.TreeNodesCollection nodes, IResourcesService resourceService) {
            foreach (UltraTreeNode node in nodes) {
                // A node without a Tag keeps its text, and its children are not visited, so an
                // untagged node ends the recursion for its subtree.
                if (node.Tag != null) {
                    node.Text = resourceService.GetString(node.Tag.ToString());
                    if (node.Nodes.Count > 0)
                        InternalUpdateLabels(node.Nodes, resourceService); 
                }
            }
        }


    }
}
