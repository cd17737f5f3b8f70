using System.Collections;
using System.Collections.Generic;
using System.Runtime.Remoting;

using Obvobex.Altrix.Model;
						
namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Esta clase extiende la descripción de la entidad utilizada para recorrer los elementos.
	/// </summary>
	public class LoteLineaAlbaranComparer : IComparer<LoteLineaAlbaran> {
		#region Attributes
		/// <summary>
		/// Set by the parameterless constructor, this holds the enum's first (lowest) defined member, so
		/// that instance compares by the column that member names.
		/// </summary>
		private LoteLineaAlbaranColumn whichComparison;
		#endregion
		#region Constructors
		/// <summary>
		/// Constructor por defecto de la clase que compara por Clave.
		/// </summary>
		public LoteLineaAlbaranComparer() {
			this.whichComparison = (LoteLineaAlbaranColumn)System.Enum.GetValues(typeof(LoteLineaAlbaranColumn)).GetValue(0);
		}
		/// <summary>
		/// Constructor de la clase que compara por Clave.
		/// </summary>
		public LoteLineaAlbaranComparer(LoteLineaAlbaranColumn column) {
			this.whichComparison = column;
		}
		#endregion
		#region Methods
		/// <summary>
		/// Equals.
		/// </summary>
		public bool Equals(LoteLineaAlbaran a, LoteLineaAlbaran b) {
			// Two records count as equal when the chosen column compares as zero, so records
			// differing in other columns still match.
			return (Compare(a, b) == 0) ? true : false;
		}
		/// <summary>
		/// GetHashCode.
		/// </summary>
		public int GetHashCode(LoteLineaAlbaran entity) {
			// Uses the entity's own hash, not the chosen column, so equal-by-column records need
			// not share a hash code.
			return entity.GetHashCode();
		}
		// IComparer Implementation
		public int Compare(LoteLineaAlbaran a, LoteLineaAlbaran b) {
			// The comparer is built per call from the column name, so changing WhichComparison
			// affects the next comparison at once.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		#endregion
		#region Properties
		/// <summary>
		/// Acceso al tipo de comparación de objetos.
		/// </summary>
		public LoteLineaAlbaranColumn WhichComparison {
			get { return this.whichComparison; }  
			set { this.whichComparison = value; }  
		}
		#endregion
	}
}
