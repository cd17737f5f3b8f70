/*
 * Thin control that paints a 2-pixel etched line along its top edge, or its bottom edge when Edge
 * is Bottom.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls.Wizard
{
	/// <summary>
	/// Línea grabada que separa los botones del asistente de sus páginas.
	/// </summary>
	public class EtchedLine : Control
	{
		private EtchEdge edge = EtchEdge.Top;

		public EtchedLine()
		{
			SetStyle(ControlStyles.ResizeRedraw, true);
			TabStop = false;
		}

		[Category("Appearance"), DefaultValue(EtchEdge.Top)]
		public EtchEdge Edge
		{
			get { return edge; }
			set { edge = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// With Edge set to Bottom, the 2-pixel etch starts two pixels above the bottom edge.
			// For example, Height 10 gives y = 8. ResizeRedraw keeps it in place when the control
			// is resized.
			int y = (edge == EtchEdge.Bottom) ? Height - 2 : 0;
			ControlPaint.DrawBorder3D(e.Graphics, 0, y, Width, 2, Border3DStyle.Etched, Border3DSide.Top);
		}
	}
}
