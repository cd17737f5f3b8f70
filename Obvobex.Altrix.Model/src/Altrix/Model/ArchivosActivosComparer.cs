using System;
using System.Collections;
using System.Collections.Generic;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Compares <see cref="ArchivosActivos"/> objects by a column.
	/// </summary>
	/// <remarks>
	/// This class allows you to sort a <see cref="TList{ArchivosActivos}"/> by calling the <see cref="List{T}.Sort(System.Collections.Generic.IComparer{T})"/>
	/// method, with an instance of this class.
	/// </remarks>
	public class ArchivosActivosComparer : IComparer<ArchivosActivos> 
	{
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used.
		/// </summary>
		private ArchivosActivosColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ArchivosActivosComparer"/> class.
		/// </summary>
		public ArchivosActivosComparer()
		{
			this.whichComparison = (ArchivosActivosColumn)Enum.GetValues(typeof(ArchivosActivosColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ArchivosActivosComparer"/> class.
		/// </summary>
		/// <param name="column">The ArchivosActivosColumn column to compare to.</param>
		public ArchivosActivosComparer(ArchivosActivosColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="archivosActivos1">The first <see cref="ArchivosActivos"/>.</param>
		/// <param name="archivosActivos2">The second <see cref="ArchivosActivos"/>.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		public bool Equals(ArchivosActivos archivosActivos1, ArchivosActivos archivosActivos2)
		{
			// Equality here means equal in the chosen column only, not equal as entities.
			return (Compare(archivosActivos1, archivosActivos2) == 0);
		}

		/// <summary>
		/// Gets the hash code.
		/// </summary>
		/// <param name="theEntityObject">The ArchivosActivos object to generate a hash code for.</param>
		/// <returns>A hash code for the current Object.</returns>
		public int GetHashCode(ArchivosActivos theEntityObject)
		{
			// Hashes the whole key and ignores WhichComparison, so equal-column items may hash
			// differently; throws on null.
			return theEntityObject.GetHashCode();
		}
		
		/// <summary>
		/// Compares two ArchivosActivos instances.
		/// Uses the <see cref="WhichComparison"/> property to determine which property to
		/// compare against.
		/// </summary>		
		/// <param name="archivosActivos1">The first <see cref="ArchivosActivos"/> instance to use in the comparison.</param>
		/// <param name="archivosActivos2">The second <see cref="ArchivosActivos"/> instance to use in the comparison.</param>
		/// <returns>An integer value indicating the relationship between the two instances.</returns>
		public int Compare(ArchivosActivos archivosActivos1, ArchivosActivos archivosActivos2)
		{
			// The enum name is used as the property name, so each column member must match a
			// property of ArchivosActivos.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(archivosActivos1, archivosActivos2);
		}
		
		/// <summary>
		/// The type of column to compare.
		/// </summary>
		public ArchivosActivosColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}//End of Class
} // end of namespace
