using System.Collections;
using System.Collections.Generic;
namespace Obvobex.Altrix.Model {
	///	<summary>
	/// Encapsula la lógica relativa a las operaciones de comparación entre miembros <see cref="Tarea"/>.
	///	</summary>
	public class TareaComparer : IComparer<Tarea> {
		/// <summary>
		/// Defaults to the first TareaColumn member when the parameterless constructor is used.
		/// </summary>
		private TareaColumn whichComparison;

		///	<summary>
		///	Inicializa una nueva instancia de la clase <see cref="TareaComparer"/>.
		///	</summary>
		public TareaComparer() {
			this.whichComparison = (TareaColumn)System.Enum.GetValues(typeof(TareaColumn)).GetValue(0);
		}

		///	<summary>
		///	Inicializa una nueva instancia de la clase <see cref="TareaComparer"/>.
		///	</summary>
		public TareaComparer(TareaColumn column) {
			this.whichComparison = column;
		}

		/// <summary>
		/// Determina si el objeto especificado es igual al objeto actual.
		/// </summary>
		/// <param name="a">
		/// El objeto <see cref="Tarea"/> que se suele comparar con el actual.
		/// </param>
		/// <param name="b">
		/// El objeto <see cref="Tarea"/> que se suele comparar con el actual.
		/// </param>
		/// <returns>
		/// Devuelve true si el objeto especificado es igual al objeto actual; de lo contrario, false.
		/// </returns>
		public bool Equals(Tarea a, Tarea b) {
			// Equality follows only the selected column, so two different tasks with the same
			// value in that column count as equal.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		///	Sirve como una función hash.
		/// </summary>
		/// <param name="entity">
		/// El objeto <see cref="Tarea"/> del cual se quiere obtener el código hash.
		/// </param>
		/// <returns>
		/// Devuelve un código hash para el objeto actual.
		/// </returns>
		public int GetHashCode(Tarea entity) {
			// The hash comes from the entity itself, not from the compared column, so it need not
			// agree with Equals for use in hashed collections.
			return entity.GetHashCode();
		}

		/// <summary>
		///	Compara dos objetos <see cref="Tarea"/> y devuelve un valor que indica si una es menor, mayor o igual a la otra.
		/// </summary>
		/// <param name="a">
		/// Primer objeto <see cref="Tarea"/> que se va a comparar.
		/// </param>
		/// <param name="b">
		/// Segundo objeto <see cref="Tarea"/> que se va a comparar.
		/// </param>
		/// <returns>
		/// Un entero de signo negativo, cero o positivo, que indican si el primer objeto es menor
		/// igual o mayor que el segundo objeto.
		/// </returns>
		public int Compare(Tarea a, Tarea b) {
			// A new comparer is built on every call, keyed by the column name, so changing
			// WhichComparison takes effect on the next comparison.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}

		#region Properties

		///	<summary>
		///	Tipo de Comparación que realiza la clase
		///	</summary>
		public TareaColumn WhichComparison {
			set { whichComparison = value;}
			get { return whichComparison;}
		}
		#endregion
	}
}
