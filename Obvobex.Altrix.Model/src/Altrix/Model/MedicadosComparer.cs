using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Allows you to sort Medicados objects in many ways.
	/// An overload of the constructor allows you to set the <see cref="MedicadosComparer.WhichComparison"/>
	/// property in the constructor.
	/// </summary>
	public class MedicadosComparer : IComparer<Medicados> {
		#region Constructors
		/// <summary>
		/// Without a column, whichComparison keeps the enum's first (lowest) defined member, and that member
		/// decides the sort.
		/// </summary>
		public MedicadosComparer() {
			whichComparison = (MedicadosColumn)System.Enum.GetValues(typeof(MedicadosColumn)).GetValue(0);
		}
	
		public MedicadosComparer(MedicadosColumn column) {
			whichComparison = column;
		}
		#endregion
		
		/// <summary>
		/// Equality here means only that the chosen column compares equal, so two different
		/// entities can be "equal" while their hash codes differ.
		/// </summary>
		public bool Equals(Medicados a, Medicados b) {
			return (this.Compare(a , b) == 0);
		}

		public int GetHashCode(Medicados entity) {
			return (entity.GetHashCode());
		}

		public int Compare(Medicados a, Medicados b) {
			// The column name is passed as the property name, so each MedicadosColumn member must
			// match a Medicados property exactly.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		MedicadosColumn whichComparison;
		/// <summary>
		/// Gets or sets the column that will be compared.
		/// </summary>
		/// <value>The which comparison.</value>
		public MedicadosColumn WhichComparison {
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	} // End of MedicadosComparer
}
