using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// This class is used for comparison between two entities.
	///</summary>
	public class ContactosComparer : IComparer<Contactos>
	{
		/// <summary>
		/// Holds the enum's first (lowest) defined member until a column is chosen, so a comparer built with the
		/// parameterless constructor compares on that column's property.
		/// </summary>
		ContactosColumn whichComparison;
	
		public ContactosComparer()
		{
			whichComparison = (ContactosColumn)System.Enum.GetValues(typeof(ContactosColumn)).GetValue(0);
		}
		
		public ContactosComparer(ContactosColumn column)
		{
			whichComparison = column;
		}
		
		public bool Equals(Contactos a, Contactos b)
		{
			return this.Compare(a, b) == 0;
		}
		
		public int GetHashCode(Contactos entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(Contactos a, Contactos b)
		{
			// A new property comparer is built on every call, keyed by the column's enum name, so
			// enum names must match property names.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}		

		public ContactosColumn WhichComparison
		{
			get
			{
				return whichComparison;
			}
			set
			{
				whichComparison = value;
			}
		}
	}
}
