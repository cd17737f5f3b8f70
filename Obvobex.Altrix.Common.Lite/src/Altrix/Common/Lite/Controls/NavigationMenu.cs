/*
 * An owner-drawn vertical menu of nested items. Painting fills a tiled background and a bottom
 * image, then lays items out top-down from y=90, storing each item's hit rectangle in ClientRect
 * as it draws. Mouse moves highlight the item under the cursor using those rectangles, so hit
 * testing relies on a previous paint. A mouse-up selects the item, raises SelectedItemClick and
 * collapses the old root branch if the new item lies under another root. It then repaints from the
 * higher of the old and new item tops down to the bottom.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Drawing2D;

using Obvobex.Altrix.Common.Lite.Properties;


namespace Obvobex.Altrix.Common.Lite.Controls {
	public class NavigationMenu : ContainerControl {
		public event NavigationItemEventHandler SelectedItemClick;

		public NavigationMenu() {
			this.SetStyle( ControlStyles.AllPaintingInWmPaint, true );
			this.SetStyle( ControlStyles.OptimizedDoubleBuffer, true );
			this.Padding = new Padding( 0 );
			this.Margin = new Padding( 0 );
			items = new NavigationItemCollection( null );
			selected = null;
			focused = null;
		}

		private NavigationItemCollection items;

		/// <summary>
		/// Content serialization makes the designer write out the items themselves rather than
		/// replace the collection.
		/// </summary>
		[DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Content )]
		public List<NavigationItem> Items {
			get {
				return items;
			}
		}

		private Color focusColor = Color.FromArgb( 255, 129, 12 );
		private Color selectedColor = Color.Transparent;

		private NavigationItem selected;

		[Browsable( false )]
		public NavigationItem SelectedItem { get { return selected; } }

		private NavigationItem focused;

		protected override void OnPaint( PaintEventArgs e ) {
			ImageAttributes attr = new ImageAttributes();
			attr.SetWrapMode( WrapMode.Tile );
			// The background stops above the bottom image, and a one-pixel-high strip of
			// NavigatorInner is stretched over it; tile wrap mode keeps the edges from fading.
			Rectangle rect = new Rectangle( 0, 0, this.Width, this.Height - Resources.NavigatorBottom.Height );
			e.Graphics.DrawImage( Resources.NavigatorInner, rect, 0, 0, this.Width, 1, GraphicsUnit.Pixel, attr );
			e.Graphics.DrawImageUnscaled( Resources.NavigatorBottom, 0, rect.Bottom );
			int y = 90;
			DrawNavigationItems( e.Graphics, items, 0, ref y );
		}

		protected void DrawNavigationItems( Graphics g, List<NavigationItem> items, int level, ref int y ) {
			foreach( NavigationItem item in items ) DrawNavigationItem( g, item, level, ref y );
		}

		protected void DrawNavigationItem( Graphics g, NavigationItem item, int level, ref int y ) {
			if( item == null ) return;
			FontFamily fontFamily = new FontFamily( "Open Sans Light" );
			Font font = new Font( fontFamily, 10.0f, FontStyle.Regular, GraphicsUnit.Pixel );
			// A positive item.Height wins; otherwise top-level items are 50 pixels and nested ones
			// 25.
			int height = item.Height <= 0 ? level == 0 ? 50 : 25 : item.Height;
			int x = level * 25;
			// A taller image enlarges the row, capped at 50, e.g. a nested item with a 32-pixel
			// image becomes 32 high instead of 25.
			if( item.Image != null && height < item.Image.Height ) height = Math.Min( item.Image.Height, 50 );
			if( item == focused || item == selected ) {
				Color color = item == focused ? focusColor : selectedColor;
				int rx = x;
				// Nested highlights start 10 pixels further left so they reach under the indent.
				if( level > 0 ) rx -= 10;
				GraphicsUtil.DrawRoundedRectangle( g, new Rectangle( rx, y + 2, this.Width - x - 10, height - 2 ), 10, new Pen( color ), color );
			}
			if( item.Image != null ) {
				int H = Math.Min( (int)item.Image.PhysicalDimension.Height, 50 );
				int W = Math.Min( (int)item.Image.PhysicalDimension.Width, 50 );
				g.DrawImageUnscaledAndClipped( item.Image, new Rectangle( x, y + height / 2 - H / 2, W, H ) );
				// The text moves past the image, with an extra 10-pixel gap for nested items.
				x += W + ( level == 0 ? 0 : 10 );
			}
			int last = y;
			SizeF size = g.MeasureString( item.Text, font );
			Point point = new Point( x + 5, y + height / 2 - (int)size.Height / 2 );
			Font f = font;
			// Top-level captions are bold and one pixel larger.
			if( level == 0 ) f = new Font( f.Name, f.Size + 1.0f, FontStyle.Bold );
			g.DrawString( item.Text, f, new SolidBrush( this.ForeColor ), point );
			y += height;
			if( level == 0 ) {
				// This compares against the last top-level item in the field, so every top-level
				// item except the last gets a separator, and each adds a 20-pixel gap.
				if( item != items[items.Count - 1] ) g.DrawImage( Resources.separador, 5, y + 5 );
				y += 20;
			}
			// The hit rectangle spans the full width and includes the separator gap; children are
			// laid out after it, so their rectangles do not overlap it.
			item.ClientRect = new Rectangle( 0, last, this.Width, y - last );
			// Children continue from the same y, so expanded branches push later items down.
			if( item.Expanded ) DrawNavigationItems( g, item.Items, level + 1, ref y );
		}

		protected override void OnMouseMove( MouseEventArgs e ) {
			base.OnMouseMove( e );
			NavigationItem fm = focused;
			// A new hit test runs only when the cursor leaves the highlighted item, and only the
			// old and new rectangles are repainted.
			if( fm == null || !fm.ClientRect.Contains( e.Location ) ) {
				focused = GetItemFromPoint( e.X, e.Y );
				if( fm != focused ) {
					if( fm != null ) this.Invalidate( fm.ClientRect );
					if( focused != null ) this.Invalidate( focused.ClientRect );
				}
			}
		}

		protected override void OnMouseUp( MouseEventArgs e ) {
			base.OnMouseUp( e );
			OnSelectedItem( GetItemFromPoint( e.X, e.Y ) );
		}

		protected override void OnMouseLeave( EventArgs e ) {
			base.OnMouseLeave( e );
			if( focused != null ) {
				NavigationItem fm = focused;
				focused = null;
				this.Invalidate( fm.ClientRect );
			}
		}

		public NavigationItem GetItemFromPoint( int x, int y ) {
			return GetItemFromPoint( items, x, y );
		}

		/// <summary>
		/// Depth-first search: an item's own rectangle is checked before its expanded children,
		/// returning null when nothing matches.
		/// </summary>
		protected NavigationItem GetItemFromPoint( List<NavigationItem> items, int x, int y ) {
			foreach( NavigationItem item in items ) {
				if( item.ClientRect.Contains( x, y ) ) return item;
				if( item.Expanded ) {
					NavigationItem ci = GetItemFromPoint( item.Items, x, y );
					if( ci != null ) return ci;
				}
			}
			return null;
		}

		protected virtual void OnSelectedItem( NavigationItem item ) {
			// The old root and top are captured before the selection changes, to decide what to
			// collapse and repaint.
			NavigationItem rs = GetRootParent( selected );
			// Int32.MaxValue marks that there is no previous selection to repaint from.
			int cT = selected != null ? selected.ClientRect.Top : Int32.MaxValue;
			selected = item;
			if( SelectedItemClick != null ) SelectedItemClick( this, new NavigationItemEventArgs( item ) );
			if( rs != null && rs != GetRootParent( selected ) ) rs.Expanded = false;
			// The repaint starts at the higher of the old and new tops, because expanding or
			// collapsing moves everything below; the new item's top comes from the last paint.
			if( selected != null && selected.ClientRect.Top < cT ) cT = selected.ClientRect.Top;
			if( cT != Int32.MaxValue ) {
				this.Invalidate( new Rectangle( 0, cT, this.Width, this.Height - cT ) );
			}
		}

		protected NavigationItem GetRootParent( NavigationItem item ) {
			if( item == null ) return null;
			while( item.Parent != null ) item = item.Parent;
			return item;
		}

		public void SelectItem( int index ) {
			// Only top-level items can be selected by index; an out-of-range index is ignored.
			if( index >= 0 && index < items.Count ) OnSelectedItem( items[index] );
		}

		private void InitializeComponent() {
			this.SuspendLayout();
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ResumeLayout( false );

		}
	}
}
