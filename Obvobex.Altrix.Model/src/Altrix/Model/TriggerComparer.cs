namespace Obvobex.Altrix.Model
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// This class is used for TList sorting. 
	/// </summary>
	/// <remarks>
	/// Any properties or fields within the <see cref="Trigger"/> class
	/// that support the <see cref="IComparable"/> interface will automatically
	/// be sortable using the <see cref="TList{T}.ApplySort(string sortExpression)"/>
	/// method.
	/// </remarks>
	public class TriggerComparer : IComparer<Trigger>
	{
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used.
		/// </summary>
		private TriggerColumn whichComparison;
		
		/// <summary>
		/// Instantiates a new instance of the
		/// <see cref="TriggerComparer"/> class.
		/// </summary>
		public TriggerComparer()
		{
			
			whichComparison = (TriggerColumn)Enum.GetValues(typeof(TriggerColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Instantiates a new instance of the <see cref="TriggerComparer"/> class
		/// using the column specified as the sort column.
		/// </summary>
		/// <param name="column">The <see cref="Trigger"/> column to perform the sort on.</param>
		public TriggerComparer(TriggerColumn column)
		{
			whichComparison = column;
		}

		#region IComparer<Trigger> Members

		/// <summary>
		/// Determines whether two objects of type <see cref="Trigger"/>
		/// compare as equal on the column specified in the
		/// <see cref="WhichComparison"/> property.
		/// </summary>
		/// <param name="a">Object one</param>
		/// <param name="b">Object two</param>
		/// <returns>True if the compared values are equal.</returns>
		public bool Equals(Trigger a, Trigger b) 
		{
			// Equal means equal on the chosen sort column only, not on the whole entity.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns the type specific hash code
		/// </summary>
		/// <param name="entity">the entity to hash</param>
		/// <returns>the hash code of the entity</returns>
		public int GetHashCode(Trigger entity) 
		{
			// Uses the entity's full-value hash, so entities that are equal on the sort column can
			// still hash differently.
			return entity.GetHashCode();
		}

		public int Compare(Trigger a, Trigger b)
		{
			// Looks up the property whose name matches the enum member's name, so column names and
			// property names must stay the same.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}

		public TriggerColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}

		#endregion
	}
}
