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
	///		Specialized Comparer object for type <see cref="Images"/>
	///		that allows custom comparision for sorting and other functions between 
	///		two instances based off of a selected "Column" in the entity.
	/// </summary>
	public class ImagesComparer : IComparer<Images>
	{
		/// <summary>
		/// A comparer built with no column uses the enum's first (lowest) defined member.
		/// </summary>
		private ImagesColumn whichComparison;
		
		///  <summary>
		/// Initializes a new instance of the ImagesComparer class.
		/// </summary>	
		public ImagesComparer()
		{
			whichComparison = (ImagesColumn)Enum.GetValues(typeof(ImagesColumn)).GetValue(0);
		}
		
		///  <summary>
		/// Initializes a new instance of the ImagesComparer class.
		/// </summary>	
		public ImagesComparer(ImagesColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		public bool Equals(Images a, Images b)
		{
			// Equality follows the compared column alone, so two different images with the same
			// value in that column count as equal.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		public int GetHashCode(Images entity)
		{
			// This uses the entity's value hash over all fields, which does not agree with
			// column-based Equals.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two Images objects using the specified <see cref="ImagesColumn"/>.
		/// </summary>
		public int Compare(Images a, Images b)
		{
			// The property is looked up by the enum member's name, so each ImagesColumn member
			// name must match a property name on Images.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
				return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the ImagesColumn to be used when 
		/// comparing two Images objects.
		/// </summary>
		public ImagesColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
