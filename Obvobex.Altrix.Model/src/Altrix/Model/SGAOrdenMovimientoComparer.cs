using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Comparador de SGAOrdenMovimiento
	/// </summary>
	public class SGAOrdenMovimientoComparer : IComparer<SGAOrdenMovimiento> 
	{
		/// <summary>
		/// Determina que comparador usar de todos los que dispones
		/// </summary>
		private SGAOrdenMovimientoColumn whichComparison;

		/// <summary>
		/// Constructor del comparador
		/// </summary>
		public SGAOrdenMovimientoComparer() 
		{
			whichComparison = (SGAOrdenMovimientoColumn)System.Enum.GetValues(typeof(SGAOrdenMovimientoColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructor del comparador con la columna por la que ordenar
		/// </summary>
		/// <param name="column">Valor del enum SGAOrdenMovimientoColumn</param>
		public SGAOrdenMovimientoComparer(SGAOrdenMovimientoColumn column)
		{
			// Without this, the comparison uses the enum's first (lowest) defined member.
			whichComparison = column;
		}

		/// <summary>
		/// Compara si dos elementos son iguales
		/// </summary>
		public bool Equals(SGAOrdenMovimiento a, SGAOrdenMovimiento b)
		{
			// Equality here means only that the chosen column compares equal, so two different
			// orders can count as equal.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Devuelve el código resumen de la entidad
		/// </summary>
		public int GetHashCode(SGAOrdenMovimiento entity)
		{
			// The hash ignores the chosen column, so it does not line up with Equals above.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compara dos elementos de tipo SGAOrdenMovimiento
		/// </summary>
		/// <param name="a">Primer elemento a comparar</param>
		/// <param name="b">Segundo elmento a comparar</param>
		/// <returns>-1 primer menor. 0 iguales. 1 segundo menor.</returns>
		public int Compare(SGAOrdenMovimiento a, SGAOrdenMovimiento b)
		{
			// The column enum's name is passed as the property name, so each enum member must
			// match a property of the entity by name.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		#region Propiedades

		/// <summary>
		/// Columna por la que realizar la comparación
		/// </summary>
		public SGAOrdenMovimientoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}

		#endregion
	}
}
