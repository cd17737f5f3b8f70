using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Compares two PreparacionEtiquetas entities on the single column chosen in WhichComparison;
	/// the parameterless constructor leaves that column at the enum's first (lowest) defined member.
	/// </summary>
	public class PreparacionEtiquetasComparer : IComparer<PreparacionEtiquetas>
	{
		private PreparacionEtiquetasColumn whichComparison;
		
		public PreparacionEtiquetasComparer()
		{
			this.whichComparison = (PreparacionEtiquetasColumn)System.Enum.GetValues(typeof(PreparacionEtiquetasColumn)).GetValue(0);
		}
		
		/// <param name="column">The column used for the comparison.</param>
		public PreparacionEtiquetasComparer(PreparacionEtiquetasColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Equality here means the chosen column compares as zero, so two different records can be
		/// equal under this comparer.
		/// </summary>
		public bool Equals( PreparacionEtiquetas a, PreparacionEtiquetas b )
		{
			return ( Compare(a, b) == 0 );
		}
		
		public int GetHashCode(PreparacionEtiquetas entity)
		{
 			return entity.GetHashCode();
		}
		
		public int Compare( PreparacionEtiquetas a, PreparacionEtiquetas b )
		{			
			// A new property comparer is built on every call, looked up by the column's enum name,
			// so enum member names must match property names.
			EntityPropertyComparer comparer = new EntityPropertyComparer( this.whichComparison.ToString() );
			return comparer.Compare(a,b);
		}

		public PreparacionEtiquetasColumn WhichComparison
		{
			get{ return whichComparison; }
			set{ whichComparison = value; }
		}
	} // End Class
} // End Namespace
