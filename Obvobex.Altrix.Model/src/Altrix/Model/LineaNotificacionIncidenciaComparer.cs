/*
 * Sorts notification lines by a single column whose name is handed to EntityPropertyComparer on
 * every comparison. Setting WhichComparison switches the column for all later comparisons made by
 * the same instance.
 */
#region Usings
using System.Collections.Generic;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Orders notification lines by one column, chosen by name through EntityPropertyComparer; with
	/// no column given, the enum's first (lowest) defined member is used.
	/// </summary>
	public class LineaNotificacionIncidenciaComparer : IComparer<LineaNotificacionIncidencia>
	{
		private LineaNotificacionIncidenciaColumn whichComparison;

		public LineaNotificacionIncidenciaComparer()
		{
			this.whichComparison = (LineaNotificacionIncidenciaColumn)System.Enum.GetValues(typeof(LineaNotificacionIncidenciaColumn)).GetValue(0);
		}

		public LineaNotificacionIncidenciaComparer(LineaNotificacionIncidenciaColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Two lines count as equal when the selected column compares as zero, so equality follows
		/// the current WhichComparison.
		/// </summary>
		public bool Equals(LineaNotificacionIncidencia a, LineaNotificacionIncidencia b)
		{
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(LineaNotificacionIncidencia entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(LineaNotificacionIncidencia a, LineaNotificacionIncidencia b)
		{
			// The enum member's name becomes the property name passed to EntityPropertyComparer,
			// and a new comparer is built on each call.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}

		#region Properties


		public LineaNotificacionIncidenciaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
	}
}
