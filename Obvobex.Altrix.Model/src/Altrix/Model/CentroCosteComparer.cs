using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// Compares two <see cref="CentroCoste"/> objects.
	///</summary>
	public class CentroCosteComparer : IComparer<CentroCoste>
	{
		/// <summary>
		/// Holds the enum's default member until a column is given.
		/// </summary>
		private CentroCosteColumn whichComparison;
		
		///<summary>
		/// Initializes a new instance of the <see cref="CentroCosteComparer"/> class.
		///</summary>
		public CentroCosteComparer()
		{
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="CentroCosteComparer"/> class.
		///</summary>
		public CentroCosteComparer(CentroCosteColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Equal when the chosen column compares as zero, not when the whole records match.
		/// </summary>
		public bool Equals( CentroCoste a, CentroCoste b )
		{
			return ( Compare(a, b) == 0 );
		}
		
		public int GetHashCode(CentroCoste entity)
		{
 			// Throws on a null entity; the hash covers every field, so it can differ for records
 			// this comparer calls equal.
 			return entity.GetHashCode();
		}
		
		public int Compare( CentroCoste a, CentroCoste b )
		{			
			// The property is looked up by the enum name on each call.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a,b);
		}

		public CentroCosteColumn WhichComparison
		{
			get{ return whichComparison; }
			set{ whichComparison = value; }
		}
	}
}
