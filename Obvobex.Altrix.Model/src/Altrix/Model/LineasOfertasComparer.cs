using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Clase de comparación del tipo LineasOfertas
	/// </summary>
	public class LineasOfertasComparer : IComparer<LineasOfertas>
	{
		/// <summary>
		/// Without a column set, the enum's first (lowest) defined member decides the sort order.
		/// </summary>
		LineasOfertasColumn whichComparison;

		/// <summary>
		///		Constructor por defecto
		/// </summary>
		public LineasOfertasComparer() { whichComparison = (LineasOfertasColumn)System.Enum.GetValues(typeof(LineasOfertasColumn)).GetValue(0); }

		/// <summary>
		///		Constructor especificando el nombre de la columna a ordenar
		/// </summary>
		/// <param name="column">Columna por la que se efectua la comparación</param>
		public LineasOfertasComparer(LineasOfertasColumn column) { whichComparison = column; }

		/// <summary>
		///		Método para determinar si dos entidades son iguales
		/// </summary>
		/// <param name="a">Entidad sobre la que se hace la llamada</param>
		/// <param name="b">Entidad a comparar</param>
		public bool Equals(LineasOfertas a, LineasOfertas b)
		{
			// Equality follows the selected column only, so two different lines with the same
			// value in that column count as equal.
			return Compare(a, b) == 0;
		}

		/// <summary>
		///		Calcula un código de Hash para la Entidad especificada
		/// </summary>
		public int GetHashCode(LineasOfertas entity)
		{
			// The hash comes from the entity itself and ignores the selected column, so it may not
			// agree with Equals.
			return entity.GetHashCode();
		}

		/// <summary>
		///		Método para la comparación de dos entidades del tipo LineasOfertas
		/// </summary>
		public int Compare(LineasOfertas a, LineasOfertas b)
		{
			// The column enum name is used as the property name to compare, so each enum member
			// must match a property of LineasOfertas.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		/// <summary>
		///		Propiedad para especificar por que propiedad se ordena
		/// </summary>
		public LineasOfertasColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
