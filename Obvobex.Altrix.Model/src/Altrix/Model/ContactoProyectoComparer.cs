using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// This class is used for comparison between two entities.
	///</summary>
	public class ContactoProyectoComparer : IComparer<ContactoProyecto>
	{
		/// <summary>
		/// Holds the enum's first (lowest) defined member when no column is chosen.
		/// </summary>
		ContactoProyectoColumn whichComparison;
	
		public ContactoProyectoComparer()
		{
			whichComparison = (ContactoProyectoColumn)System.Enum.GetValues(typeof(ContactoProyectoColumn)).GetValue(0);
		}
		
		public ContactoProyectoComparer(ContactoProyectoColumn column)
		{
			whichComparison = column;
		}
		
		public bool Equals(ContactoProyecto a, ContactoProyecto b)
		{
			return this.Compare(a, b) == 0;
		}
		
		public int GetHashCode(ContactoProyecto entity)
		{
			// The hash uses every field, while equality compares only the chosen column, so the
			// two can disagree.
			return entity.GetHashCode();
		}
		
		public int Compare(ContactoProyecto a, ContactoProyecto b)
		{
			// Column names must match property names, since the comparer looks the property up by
			// the enum name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}		

		public ContactoProyectoColumn WhichComparison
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
