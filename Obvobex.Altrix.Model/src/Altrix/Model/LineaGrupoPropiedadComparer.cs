/*
 * Orders LineaGrupoPropiedad entities by one column. Compare passes the enum member name of
 * whichComparison to a new EntityPropertyComparer on each call, so a change to WhichComparison
 * applies to the next comparison.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	#region LineaGrupoPropiedadComparer
    /// <summary>
    /// Sorts by one column chosen through WhichComparison; the parameterless constructor uses the
    /// enum's first (lowest) defined member.
    /// </summary>
    public class LineaGrupoPropiedadComparer : System.Collections.Generic.IComparer<LineaGrupoPropiedad>
	{		
		LineaGrupoPropiedadColumn whichComparison;
		
    	public LineaGrupoPropiedadComparer()
		{
			whichComparison = (LineaGrupoPropiedadColumn)System.Enum.GetValues(typeof(LineaGrupoPropiedadColumn)).GetValue(0);
		}
    	
    	public LineaGrupoPropiedadComparer(LineaGrupoPropiedadColumn column)
		{
			whichComparison = column;
		}

   		public bool Equals(LineaGrupoPropiedad a, LineaGrupoPropiedad b)
   		{
      		return Compare(a, b) == 0;
		}
		
   		public int GetHashCode(LineaGrupoPropiedad entity)
   		{
      		// The entity's hash XORs the hashes of IdGrupoPropiedades and IdPropiedad whatever
      		// column is chosen; for example, 3 and 5 give 3 ^ 5 = 6. A null entity throws
      		// NullReferenceException.
      		return entity.GetHashCode();
		}

		public int Compare(LineaGrupoPropiedad a, LineaGrupoPropiedad b)
		{
			// For LineaGrupoPropiedadColumn.IdPropiedad, the string passed is "IdPropiedad".
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);			
		}
		
		public LineaGrupoPropiedadColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}		
	}
	#endregion
}
