using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the GPPesadaEntrada Comparer class which is a custom business comparer implementation
	/// used to support the <see cref="TList{GPPesadaEntrada}.Sort(string property)"/> method.
	/// </summary>
	/// <remarks>
	///	This class will be used to compare two GPPesadaEntrada instances so that they may be sorted in an ordered fashion.
	///	The objects are compared based on the specified GPPesadaEntradaColumn property.
	/// </remarks>
	public class GPPesadaEntradaComparer : System.Collections.Generic.IComparer<GPPesadaEntrada>
	{
		#region Private Variables
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used.
		/// </summary>
		GPPesadaEntradaColumn whichComparison;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the GPPesadaEntradaComparer class.
		/// </summary>
		public GPPesadaEntradaComparer()
		{
			//Default constructor
			this.whichComparison = (GPPesadaEntradaColumn)Enum.GetValues(typeof(GPPesadaEntradaColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the GPPesadaEntradaComparer class.
		/// </summary>
		public GPPesadaEntradaComparer(GPPesadaEntradaColumn column)
		{
			this.whichComparison = column;
		}
		#endregion
		
		#region Equality Members

		/// <summary>
		/// Determines whether two GPPesadaEntrada entities compare as equal.
		/// </summary>
		/// <param name="a">One of the GPPesadaEntrada instances involved in the comparison.</param>
		/// <param name="b">One of the GPPesadaEntrada instances involved in the comparison.</param>
		/// <returns>True when both instances compare as equal.</returns>
		public bool Equals(GPPesadaEntrada a, GPPesadaEntrada b)
		{
			// Equality follows the selected column only, so two different records with the same
			// value in that column compare as equal.
			int result = Compare(a, b);
			return result==0;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>System.Int32</returns>
		public int GetHashCode(GPPesadaEntrada entity)
		{
			// This hash comes from the entity itself, not the compared column, so it can differ
			// for two entities that Equals reports as equal; the pair does not suit hashed
			// collections.
			return entity.GetHashCode();
		}
		#endregion
		
		#region IComparer<GPPesadaEntrada> Members
		
		/// <summary>
		/// Compares two GPPesadaEntrada entities and returns an indication of their relative values.
		/// </summary>
		/// <param name="a">First compared entity.</param>
		/// <param name="b">Second compared entity.</param>
		/// <returns>int</returns>
		public int Compare(GPPesadaEntrada a, GPPesadaEntrada b)
		{
			// A property comparer is built on every call, using the enum member's name as the
			// property name; that name must match a property of GPPesadaEntrada.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		///  Gets or sets the column to compare with.
		/// </summary>
		public GPPesadaEntradaColumn WhichComparison
		{
			get { return this.whichComparison; }
			// Changing the column between sorts changes the ordering of later comparisons made by
			// this instance.
			set { this.whichComparison = value; }
		}
		#endregion
	} // End GPPesadaEntradaComparer class
} // End namespace
