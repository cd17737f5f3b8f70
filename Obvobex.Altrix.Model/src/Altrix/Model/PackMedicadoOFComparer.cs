using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is an implementation of the 'IComparer' interface.
	/// </summary>
	public class PackMedicadoOFComparer : IComparer<PackMedicadoOF>
	{
	
		#region Variable Declarations
		private PackMedicadoOFColumn whichComparison;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the PackMedicadoOFComparer class.
		/// </summary>
		
		public PackMedicadoOFComparer()
		{
			this.whichComparison = (PackMedicadoOFColumn)Enum.GetValues(typeof(PackMedicadoOFColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the PackMedicadoOFComparer class.
		/// </summary>
		
		public PackMedicadoOFComparer(PackMedicadoOFColumn column)
		{
			this.whichComparison = column;
		}

		#endregion Constructors		

		#region IComparer<PackMedicadoOF> Members

		/// <summary>
		/// Compares the two objects
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public int Compare(PackMedicadoOF a, PackMedicadoOF b)
		{
			// An unset column compares by the enum's first (lowest) defined member; the column name is given to
			// EntityPropertyComparer as a property name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		#endregion
		
		#region Equality Members

		/// <summary>
		/// Compares the two objects for equality.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public bool Equals(PackMedicadoOF a, PackMedicadoOF b)
		{
			// Equality follows the chosen column only, so it can disagree with GetHashCode, which
			// always hashes both keys.
			return Compare(a, b) == 0;
			
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>A hash code for the current System.Object.</returns>
		public int GetHashCode(PackMedicadoOF entity)
		{
			// Throws if entity is null.
			return entity.GetHashCode();
		}
		#endregion


		#region Properties


		
		/// <summary>
		/// Represents the column to compare anything against
		/// </summary>
		
		public PackMedicadoOFColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}


		#endregion
	}
}
