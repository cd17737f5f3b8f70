using System.Collections.Generic;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provee propiedades y métodos para comparar dos objetos del tipo <see cref="Obvobex.Altrix.Model.LineasAlbaranes">LineasAlbaranes</see>.
	/// </summary>
	public class LineasAlbaranesComparer : IComparer<LineasAlbaranes>
	{
		#region Miembros Privados

		private LineasAlbaranesColumn whichComparison;

		#endregion

		#region Constructores

		/// <summary>
		/// Inicializa una nueva instancia de <see cref="Obvobex.Altrix.Model.LineasAlbaranesComparer">LineasAlbaranesComparer</see> con los valores por defecto.
		/// </summary>
		public LineasAlbaranesComparer()
		{
			this.whichComparison = (LineasAlbaranesColumn)System.Enum.GetValues(typeof(LineasAlbaranesColumn)).GetValue(0);
		}

		/// <summary>
		/// Inicializa una nueva instancia de <see cref="Obvobex.Altrix.Model.LineasAlbaranesComparer">LineasAlbaranesComparer</see> con los valores indicados.
		/// </summary>
		/// <param name="column">Columna a comparar.</param>
		public LineasAlbaranesComparer(LineasAlbaranesColumn column)
		{
			// With the default constructor whichComparison keeps the enum's first (lowest) defined member, so Compare
			// sorts by that column unless WhichComparison is set.
			this.whichComparison = column;
		}

		#endregion

		#region Métodos

		/// <summary>
		/// Comprueban si los dos objetos especificados son iguales.
		/// </summary>
		/// <param name="a">Primer objeto a comparar.</param>
		/// <param name="b">Segundo objeto a comparar.</param>
		/// <returns>true si los dos objetos son iguales, en caso contrario false.</returns>
		public bool Equals(LineasAlbaranes a, LineasAlbaranes b)
		{
			// Equality means equal in the chosen column only, so two different lines can be equal
			// here.
			return (this.Compare(a, b) == 0);
		}

		/// <summary>
		/// Devuelve su código hash.
		/// </summary>
		/// <param name="entity">Entidad.</param>
		/// <returns>Entero que representa el código hash de la entidad.</returns>
		public int GetHashCode(LineasAlbaranes entity)
		{
			// The hash ignores the chosen column, so lines that Equals reports as equal can still
			// hash differently.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Realiza una comparación entre dos objetos. 
		/// </summary>
		/// <param name="a">Primer objeto a comparar.</param>
		/// <param name="b">Segundo objeto a comparar.</param>
		/// <returns>Devuelve un número entero que indica el orden relativo de los dos objetos comparados. El número devuelto representa una relación de orden lineal.</returns>
		public int Compare(LineasAlbaranes a, LineasAlbaranes b)
		{
			// A new EntityPropertyComparer is built on every call, using the enum name of the
			// column as the property name, so the enum member names must match property names of
			// LineasAlbaranes.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		#endregion

		#region Propiedades

		/// <summary>
		/// Obtiene o establece la columna que se va utilizar en la comparación.
		/// </summary>
		public LineasAlbaranesColumn WhichComparison
		{
			get { return this.whichComparison; }
			// Changing the column on a comparer in use alters the ordering mid-sort; set it before
			// sorting.
			set { this.whichComparison = value; }
		}

		#endregion
	}
}
