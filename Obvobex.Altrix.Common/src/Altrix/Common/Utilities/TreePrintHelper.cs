/*
 * Prints or previews an Infragistics UltraTree as a picture. Before any print run,
 * PrepareTreeImage expands all nodes and measures the full content from the node bounds. It then
 * temporarily resizes the control to that size without border or docking, passes a bitmap's device
 * context to the control window through SendMessage, scales the result to 75% and restores the
 * control. The PrintDocument handlers then cut that shared image into margin-sized slices, one per
 * page. They walk left to right across each band, then down, keeping their position and page
 * number in fields.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Common.UI;
using Obvobex.Altrix.Common.UI.Localization;
using Infragistics.Win;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinTree;

namespace Obvobex.Altrix.Common.Utilities
{
	public class TreePrintHelper
	{
		private enum PrintDirection
		{
			Horizontal,
			Vertical
		}

		/// <summary>
		/// Printed as a header on the first page only, and skipped when empty.
		/// </summary>
		private string _title = string.Empty;

		private PrintDocument _printDoc;
		/// <summary>
		/// Top-left corner, in image pixels, of the slice the next page will print.
		/// </summary>
		private Point _lastPrintPosition;
		private Image _controlImage;
		/// <summary>
		/// Height of the first root node, used to trim each page slice to whole rows.
		/// </summary>
		private int _nodeHeight;
		private PrintDirection _currentDir;
		/// <summary>
		/// Extra size of the control beyond its display rectangle, subtracted from the image size
		/// when deciding whether more pages remain.
		/// </summary>
		private int _scrollBarHeight;
		private int _scrollBarWidth;
		private int _pageNumber;
		private DateTime _date;

		[DllImport( "user32.dll" )]
		private static extern IntPtr SendMessage( IntPtr hWnd, int msg, IntPtr wParam, int lParam );
		[DllImport( "user32.dll" )]
		private static extern IntPtr GetDC( IntPtr hWnd );
		[DllImport( "user32.dll" )]
		private static extern int ReleaseDC( IntPtr hWnd, IntPtr hDC );
		[DllImport( "gdi32.dll" )]
		private static extern IntPtr CreateCompatibleBitmap( IntPtr hDC, int width, int height );

		public TreePrintHelper()
		{
			_lastPrintPosition = new Point( 0, 0 );

			_printDoc = new PrintDocument();
			_printDoc.BeginPrint += new PrintEventHandler( printDoc_BeginPrint );
			_printDoc.PrintPage += new PrintPageEventHandler( printDoc_PrintPage );
			_printDoc.EndPrint += new PrintEventHandler( _printDoc_EndPrint );
		}

		void _printDoc_EndPrint( object sender, PrintEventArgs e )
		{
			// The image is built once per print or preview call and kept so a preview can still print it;
			// it is freed when the next image is built.
		}

		/// <summary>
		/// The preview dialog is shown modelessly, and the image built here stays in _controlImage
		/// until the next print or preview replaces it.
		/// </summary>
		public void PrintPreviewTree( UltraTree tree, string title )
		{
			_title = title;
			PrepareTreeImage( tree );

			UltraPrintPreviewDialog printPreview = new UltraPrintPreviewDialog();
			printPreview.Document = _printDoc;
			printPreview.Show();
		}

		public void PrintTree( UltraTree tree, string title )
		{
			_title = title;
			PrepareTreeImage( tree );
			PrintDialog printDialog = new PrintDialog();
			printDialog.Document = _printDoc;
			// The document prints only when the user accepts the dialog. The image is prepared
			// either way.
			if ( printDialog.ShowDialog() == DialogResult.OK )
				_printDoc.Print();
		}

		/// <summary>
		/// Needs at least one root node, since the measuring starts from Nodes[0]. After ExpandAll,
		/// NextVisibleNode visits every node. The total height is the sum of the node heights, and
		/// the width is the largest right edge.
		/// </summary>
		private void PrepareTreeImage( UltraTree tree )
		{
			_scrollBarWidth = tree.Width - tree.DisplayRectangle.Width;
			_scrollBarHeight = tree.Height - tree.DisplayRectangle.Height;

			// Obtengo el tamaño completo del árbol
			tree.ExpandAll();
			int height = tree.Nodes[ 0 ].Bounds.Height;
			_nodeHeight = height;
			int right = tree.Nodes[ 0 ].Bounds.Right;
			UltraTreeNode node = tree.Nodes[ 0 ].NextVisibleNode;
			while ( node != null )
			{
				height += node.Bounds.Height;
				if ( node.Bounds.Right > right )
					right = node.Bounds.Right;
				node = node.NextVisibleNode;
			}

			int heightAux = tree.Height;
			int widthAux = tree.Width;
			UIElementBorderStyle borderAux = tree.BorderStyle;
			Scrollbar scrollAux = tree.Scrollable;
			UltraTreeNode activeNodeAux = tree.ActiveNode;
			// The active node is cleared for the capture and restored afterwards, like the other
			// saved settings.
			tree.ActiveNode = null;

			DockStyle dockAux = tree.Dock;

			// Cambio variables para sacar un print con todas sus partes
			tree.Height = height + _scrollBarHeight;
			// Adding back the non-client size lets the whole content fit inside the display area.
			tree.Width = right + _scrollBarWidth;
			tree.BorderStyle = UIElementBorderStyle.None;
			tree.Dock = DockStyle.None;

			// Saco imagen
			if ( _controlImage != null )
				_controlImage.Dispose();
			_controlImage = GetImage( tree.Handle, tree.Width, tree.Height );

			// Vuelvo variables
			tree.BorderStyle = borderAux;
			tree.Width = widthAux;
			tree.Height = heightAux;
			tree.Dock = dockAux;
			tree.Scrollable = scrollAux;
			tree.ActiveNode = activeNodeAux;

			Application.DoEvents();
		}

		#region HandlingBitmap
		private Image GetImage( IntPtr handle, int width, int height )
		{
			// The bitmap is created compatible with the screen device context and sized to the
			// enlarged control.
			IntPtr screenHdc = GetDC( IntPtr.Zero );
			IntPtr bitmap = CreateCompatibleBitmap( screenHdc, width, height );

			Image image = Image.FromHbitmap( bitmap );
			Graphics imageGfx = Graphics.FromImage( image );
			IntPtr imageHdc = imageGfx.GetHdc();

			SendMessage( handle, 792, imageHdc, 22 );

			imageGfx.ReleaseHdc( imageHdc );
			ReleaseDC( IntPtr.Zero, screenHdc );
			// The capture is scaled to 75%. For example, an 800 by 1200 capture comes back as 600
			// by 900.
			return ScaleByPercent( image, 75 );
		}

		/// <summary>
		/// Draws the image into a new 24-bit bitmap at Percent of its size, using bicubic
		/// interpolation. Sizes are truncated, so 75% of 801 pixels gives 600.
		/// </summary>
		private Image ScaleByPercent( Image imgPhoto, int Percent )
		{
			float nPercent = ( float )Percent / 100;

			int sourceWidth = imgPhoto.Width;
			int sourceHeight = imgPhoto.Height;
			int sourceX = 0;
			int sourceY = 0;
			int destX = 0;
			int destY = 0;

			int destWidth = ( int )( sourceWidth * nPercent );
			int destHeight = ( int )( sourceHeight * nPercent );

			Bitmap bmPhoto = new Bitmap( destWidth                          // Width
										, destHeight                        // Height
										, PixelFormat.Format24bppRgb );     // PixelFormat

			// Copying the resolution keeps the physical size tied to the source's DPI.
			bmPhoto.SetResolution( imgPhoto.HorizontalResolution, imgPhoto.VerticalResolution );

			Graphics grPhoto = Graphics.FromImage( bmPhoto );
			grPhoto.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

			grPhoto.DrawImage( imgPhoto
			    , new Rectangle( destX, destY, destWidth, destHeight )            // destRect
				, new Rectangle( sourceX, sourceY, sourceWidth, sourceHeight )    // souce
				, GraphicsUnit.Pixel );

			grPhoto.Dispose();
			return bmPhoto;
		}

		/// <summary>
		/// Fits the image into a Width by Height bitmap, keeping its aspect ratio. It uses the
		/// smaller of the two scale factors, centres the image on the other axis and fills the
		/// bands with red. For example, 400 by 200 into 100 by 100 picks 0.25, draws 100 by 50 and
		/// sets destY to 25.
		/// </summary>
		private Image FixedSize( Image imgPhoto, int Width, int Height )
		{
			int sourceWidth = imgPhoto.Width;
			int sourceHeight = imgPhoto.Height;
			int sourceX = 0;
			int sourceY = 0;
			int destX = 0;
			int destY = 0;
			float nPercent = 0;
			float nPercentW = 0;
			float nPercentH = 0;

			nPercentW = ( ( float )Width / ( float )sourceWidth );
			nPercentH = ( ( float )Height / ( float )sourceHeight );
			if ( nPercentH < nPercentW )
			{
				nPercent = nPercentH;
				destX = System.Convert.ToInt16( ( Width - ( sourceWidth * nPercent ) ) / 2 );
			}
			else
			{
				nPercent = nPercentW;
				destY = System.Convert.ToInt16( ( Height - ( sourceHeight * nPercent ) ) / 2 );
			}

			int destWidth = ( int )( sourceWidth * nPercent );
			int destHeight = ( int )( sourceHeight * nPercent );

			Bitmap bmPhoto = new Bitmap( Width, Height,
				PixelFormat.Format24bppRgb );
			bmPhoto.SetResolution( imgPhoto.HorizontalResolution, imgPhoto.VerticalResolution );

			Graphics grPhoto = Graphics.FromImage( bmPhoto );
			grPhoto.Clear( Color.Red );
			grPhoto.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

			grPhoto.DrawImage( imgPhoto,
				new Rectangle( destX, destY, destWidth, destHeight ),
				new Rectangle( sourceX, sourceY, sourceWidth, sourceHeight ),
				GraphicsUnit.Pixel );

			grPhoto.Dispose();
			return bmPhoto;
		}
		#endregion

		#region PrintHandling
		/// <summary>
		/// Resets the position, direction and page count at the start of every run. This lets a
		/// preview and a later print of the same document each start from page 1 at the top-left.
		/// </summary>
		private void printDoc_BeginPrint( object sender, PrintEventArgs e )
		{
			// inicialización
			_lastPrintPosition = new Point( 0, 0 );
			_currentDir = PrintDirection.Horizontal;
			_pageNumber = 0;
			_date = DateTime.Now;
		}

		private void printDoc_PrintPage( object sender, PrintPageEventArgs e )
		{
			_pageNumber++;

			// Print the next part of the tree image.
			Graphics edgGraphik = e.Graphics;

			// The source slice has the size of the margin box, measured in image pixels.
			Rectangle originRectangle = new Rectangle( _lastPrintPosition, e.MarginBounds.Size );
			Rectangle destinationRectangle = e.MarginBounds;

			// Cortar origin y Recalcular destination de ser necesario
			if ( originRectangle.Height % _nodeHeight > 0 )
				originRectangle.Height -= originRectangle.Height % _nodeHeight;

			edgGraphik.DrawImage( _controlImage,
								  destinationRectangle,
								  originRectangle,
								  GraphicsUnit.Pixel );

			// Check for more pages
			if ( ( _controlImage.Height - _scrollBarHeight > originRectangle.Bottom )
				 || ( _controlImage.Width - _scrollBarWidth > originRectangle.Right ) )
				e.HasMorePages = true;

			// When in horizontal mode, the position moves right while content remains in the band.
			// At the band's end it returns to X 0 one band lower and switches to vertical. In
			// vertical mode, a band wider than one slice switches back to horizontal and moves
			// right. Otherwise it keeps moving down, so a narrow image simply prints page after
			// page downward. Each next slice starts one pixel past the end of the previous one.
			if ( _currentDir == PrintDirection.Horizontal )
			{
				if ( originRectangle.Right < _controlImage.Width - _scrollBarWidth )
					_lastPrintPosition.X = _lastPrintPosition.X + originRectangle.Width + 1;
				else
				{
					_lastPrintPosition.X = 0;
					_lastPrintPosition.Y = _lastPrintPosition.Y + originRectangle.Height + 1;
					_currentDir = PrintDirection.Vertical;
				}
			}
			else if ( _currentDir == PrintDirection.Vertical && originRectangle.Right < _controlImage.Width - _scrollBarWidth )
			{
				_currentDir = PrintDirection.Horizontal;
				_lastPrintPosition.X = _lastPrintPosition.X + originRectangle.Width + 1;
			}
			else
				_lastPrintPosition.Y = _lastPrintPosition.Y + originRectangle.Height + 1;

			// Print Page for page number
			Brush brush = new SolidBrush( Color.Black );
			string drawnString = _pageNumber.ToString( System.Globalization.NumberFormatInfo.CurrentInfo );
			Font font = new Font( FontFamily.GenericSansSerif, 10 );
			SizeF stringSize = edgGraphik.MeasureString( drawnString, font );
			// The page number is centred across the page width and vertically within the bottom
			// margin.
			PointF printPoint = new PointF( e.PageBounds.Width / 2, e.MarginBounds.Bottom + ( e.PageBounds.Bottom - e.MarginBounds.Bottom ) / 2 );
			PointF pointFinal = new PointF( printPoint.X - stringSize.Width / 2, printPoint.Y - stringSize.Height / 2 );
			edgGraphik.DrawString( drawnString, font, brush, pointFinal );

			// Print Header
			if ( _pageNumber == 1 && _title.Length > 0 )
			{
				Font fontTitle = new Font( FontFamily.GenericSansSerif, 24, FontStyle.Bold, GraphicsUnit.Point );
				SizeF stringSizeTitle = edgGraphik.MeasureString( _title, fontTitle );
				// The title starts at the left margin and is centred vertically within the top
				// margin.
				PointF pointFinalTitle = new PointF( e.MarginBounds.Left,
						   ( e.MarginBounds.Top - e.PageBounds.Top ) / 2 - stringSizeTitle.Height / 2 );
				edgGraphik.DrawString( _title, fontTitle, brush, pointFinalTitle );
			}
		}
		#endregion
	}
}
