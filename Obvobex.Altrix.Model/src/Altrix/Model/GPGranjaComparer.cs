using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		Specialized Comparer object for type <see cref="GPGranja"/>
	///		that allows custom comparision for sorting and other functions between 
	///		two instances based off of a selected "Column" in the entity.
	/// </summary>
	public class GPGranjaComparer : IComparer<GPGranja>
	{
		/// <summary>
		/// A comparer built with no column uses the enum's first (lowest) defined member.
		/// </summary>
		private GPGranjaColumn whichComparison;
		
		///  <summary>
		/// Initializes a new instance of the GPGranjaComparer class.
		/// </summary>	
		public GPGranjaComparer()
		{
			whichComparison = (GPGranjaColumn)Enum.GetValues(typeof(GPGranjaColumn)).GetValue(0);
		}
		
		///  <summary>
		/// Initializes a new instance of the GPGranjaComparer class.
		/// </summary>	
		public GPGranjaComparer(GPGranjaColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		public bool Equals(GPGranja a, GPGranja b)
		{
			// Equality follows the compared column alone, so two different farms with the same
			// value in that column count as equal.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		public int GetHashCode(GPGranja entity)
		{
			// The hash comes from the entity itself, not from the chosen column, so it does not
			// agree with Equals for items with equal column values.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two GPGranja objects using the specified <see cref="GPGranjaColumn"/>.
		/// </summary>
		public int Compare(GPGranja a, GPGranja b)
		{
			// The property is looked up by the enum member's name, so each GPGranjaColumn member
			// name must match a property name on GPGranja.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
				return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the GPGranjaColumn to be used when 
		/// comparing two GPGranja objects.
		/// </summary>
		public GPGranjaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
