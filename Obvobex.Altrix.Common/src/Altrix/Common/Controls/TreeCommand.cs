/*
 * Full-size tree with folder icons whose Enter key replays a mouse double-click on the selected
 * node, and whose captions can be refreshed from resource keys kept in each node's Tag.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core;
using System.Runtime.InteropServices;

namespace Obvobex.Altrix.Common.Controls
{
	public class TreeCommand : Infragistics.Win.UltraWinTree.UltraTree
   {
      /// <summary>
      /// Win32 SendMessage, used to deliver synthetic mouse messages to the tree's own window.
      /// </summary>
      [DllImport("user32.dll", CharSet = CharSet.Auto)]
      public static extern IntPtr SendMessage(
                          HandleRef hWnd,
                          int msg,
                          int wParam,
                          int lParam);

      private const int WM_LBUTTONDOWN = 0x0201;
      private const int WM_LBUTTONUP = 0x0202;
      private const int WM_LBUTTONDBLCLICK = 0x0203;

      /// <summary>
      /// The image service supplies the list and the indices of the closed and open folder images,
      /// used for collapsed and expanded nodes.
      /// </summary>
      public TreeCommand(IImageService imageService)
      {
		   this.Dock = DockStyle.Fill;
		   this.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.Standard;
		   this.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
		   this.ImageList = imageService.ImageList;
		   this.Override.NodeAppearance.Image = imageService.GetIndex("VSFolder_closed");
		   this.Override.ExpandedNodeAppearance.Image = imageService.GetIndex("VSFolder_open");
      }

      protected override void OnKeyDown(KeyEventArgs e)
      {
         base.OnKeyDown(e);
         // Acts only on Return with at least one selected node, and only on the first selected
         // node.
         if (e.KeyCode == Keys.Return)
            if (this.SelectedNodes.Count > 0)
            {
               Infragistics.Win.UltraWinTree.UltraTreeNode node = this.SelectedNodes[0];
               // One pixel inside the node's top-left corner so the click lands on the node.
               int x = node.Bounds.X + 1;
               int y = node.Bounds.Y + 1;
               // Client coordinates packed as y in the high word and x in the low word: bounds at
               // (20, 40) give x 21, y 41 and lParam 41*65536+21 = 2686997.
               int lParam = (y << 16) + x;
               
               
               // wParam 1 marks the left button as down; down, up, double-click, up is the order
               // Windows sends for a real double-click, so the tree reacts as if the user
               // double-clicked.
               SendMessage(new HandleRef(null, this.Handle), WM_LBUTTONDOWN, 1, lParam);
               SendMessage(new HandleRef(null, this.Handle), WM_LBUTTONUP, 1, lParam);
               SendMessage(new HandleRef(null, this.Handle), WM_LBUTTONDBLCLICK, 1, lParam);
               SendMessage(new HandleRef(null, this.Handle), WM_LBUTTONUP, 1, lParam);

               
            }
      }

      public void UpdateLabels()
      {
            // The resource service is fetched from the application services on each call.
            var resourceService = AltrixApp.Services.Get<Altrix.Core.Services.IResourcesService>();
            InternalUpdateLabels(this.Nodes, resourceService);
      }

      private void InternalUpdateLabels(Infragistics.Win.UltraWinTree.TreeNodesCollection nodes, Altrix.Core.Services.IResourcesService resourceService)
      {
         // A node without a Tag keeps its text and its children are not visited, since the
         // recursion happens only inside this check.
         foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in nodes)
            if (node.Tag != null)
            {
               node.Text = resourceService.GetString(node.Tag.ToString());
               if (node.Nodes.Count > 0)
                  this.InternalUpdateLabels(node.Nodes, resourceService);
            }

      }
   }
}
