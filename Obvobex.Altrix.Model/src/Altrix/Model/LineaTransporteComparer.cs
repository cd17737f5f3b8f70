using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Summary description for LineaTransporteComparer.
 	/// </summary>
	public class LineaTransporteComparer :
			IComparer<LineaTransporte>
		{
			/// <summary>
			/// With the parameterless constructor this holds the enum's first (lowest) defined member, so Compare
			/// sorts on whichever column that is until WhichComparison is set.
			/// </summary>
			private LineaTransporteColumn whichComparison;
			public LineaTransporteComparer()
			{
				whichComparison = (LineaTransporteColumn)System.Enum.GetValues(typeof(LineaTransporteColumn)).GetValue(0);
			}
			public LineaTransporteComparer(LineaTransporteColumn column)
			{
				whichComparison = column;
			}

			/// <summary>
			/// Equality follows the chosen column only, so two lines with different keys compare
			/// equal when that column matches.
			/// </summary>
			public bool Equals(LineaTransporte a, LineaTransporte b) 
			{
				return Compare(a, b) == 0;
			}

			public int GetHashCode(LineaTransporte entity) 
			{
				return entity.GetHashCode();
			}

			public int Compare(LineaTransporte a, LineaTransporte b)
			{
				// The column is passed by name, so each enum member must spell a property of
				// LineaTransporte exactly; a new comparer is built on every call.
				EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
				return comparer.Compare(a, b);
			}

			public LineaTransporteColumn WhichComparison
			{
				get {return whichComparison;}
				set {whichComparison = value;}
			}
		}
}
