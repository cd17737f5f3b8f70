using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Summary description for ProcedimientoClienteComparer.
	/// </summary>
	public class ProcedimientoClienteComparer : IComparer<ProcedimientoCliente>
	{
		ProcedimientoClienteColumn whichComparison;
		
		/// <summary>
		/// WhichComparison keeps the enum's first (lowest) defined member until it is set, so that column is the
		/// one compared.
		/// </summary>
		public ProcedimientoClienteComparer() {
			this.whichComparison = (ProcedimientoClienteColumn)System.Enum.GetValues(typeof(ProcedimientoClienteColumn)).GetValue(0);
		}
		
		public ProcedimientoClienteComparer(ProcedimientoClienteColumn column) {
			this.whichComparison = column;
		}
		
		/// <summary>
		/// True when the two entities match on the chosen column only, not on every field.
		/// </summary>
		public bool Equals( ProcedimientoCliente a, ProcedimientoCliente b ) {
			return (this.Compare(a,b) == 0);
		}
		
		public int GetHashCode(ProcedimientoCliente entity) {
			return entity.GetHashCode();
		}
		
		public int Compare(ProcedimientoCliente a, ProcedimientoCliente b) {
			// The column's enum name is the string handed to the comparer, so a new one is built
			// on every call.
			EntityPropertyComparer comparer = new EntityPropertyComparer(WhichComparison.ToString());
			return comparer.Compare(a,b);
		}
		
		public ProcedimientoClienteColumn WhichComparison {
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
}
