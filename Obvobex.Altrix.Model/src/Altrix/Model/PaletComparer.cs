using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Class to provide a what to do in comparsion
	/// </summary>
	public class PaletComparer : IComparer<Palet>
	{
		private PaletColumn whichComparison;
		
		/// <summary>
		/// With no column given, the first (lowest) defined PaletColumn member is used.
		/// </summary>
		public PaletComparer()
		{
			this.whichComparison = (PaletColumn)System.Enum.GetValues(typeof(PaletColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Constructor que permite seleccionar la columna por la que se compara
		/// </summary>
		/// <param name="column"></param>
		public PaletComparer(PaletColumn column)
		{
			this.whichComparison  = column;
		}
		
		#region IComparer<Palet> Members

		/// <summary>
		/// Comparador estándar del enumerador
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public bool Equals(Palet a, Palet b)
		{
			// Equality means equal in the selected column only, so two different pallets can be
			// equal here.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Obtener la clave de un Ordenación como código Hash
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int GetHashCode(Palet entity)
		{
			// The hash ignores WhichComparison, so equal-by-column pallets can hash differently.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Comparador ajustable a la columna configurada en la propiedad WhichComparison
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public int Compare(Palet a, Palet b)
		{
			// A new EntityPropertyComparer is built on every call, named after the enum member, so
			// each PaletColumn name must match a Palet property.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}

		#endregion
		
		#region PROPERTIES
		
		/// <summary>
		/// Clase que provisiona los datos de columnas a comparar
		/// </summary>
		public PaletColumn WhichComparison {
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
	}
}
