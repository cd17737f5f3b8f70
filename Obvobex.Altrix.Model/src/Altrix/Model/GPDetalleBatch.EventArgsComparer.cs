using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	#region GPDetalleBatchEventArgs class

	/// <summary>
	/// Represents the class with event data used in <see cref="List{T}.Sort(IComparer{T})"/> and <see cref="List{T}.BinarySearch(T, IComparer{T})"/>.
	/// </summary>
	/// <remarks>Used in conjunction with the GPDetalleBatchColumn enumeration.</remarks>
	/// <seealso cref="GPDetalleBatchProperty"/>
	/// <seealso cref="GPDetalleBatchColumn"/>
	/// <seealso cref="GPDetalleBatchComparer"/>
	public class GPDetalleBatchEventArgs : EventArgs
	{
		private GPDetalleBatchColumn column;
		private object value;

		/// <summary>
		/// Value stays null when only the column is given.
		/// </summary>
		public GPDetalleBatchEventArgs(GPDetalleBatchColumn column)
		{
			 this.column = column;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="GPDetalleBatchEventArgs"/> class. 
		/// </summary>
		public GPDetalleBatchEventArgs(GPDetalleBatchColumn column, object value)
		{
			 this.column = column;
			 this.value = value;
		}

		/// <summary>
		/// Provides the information.
		/// </summary>
		public GPDetalleBatchColumn Column
		{
			get { return this.column; }
		}

		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion

	#region GPDetalleBatchComparer class

	/// <summary>
	/// Represents a comparer class used to perform generic sorts of <see cref="GPDetalleBatchCollection"/>.
	/// </summary>
	/// <remarks>Used with the <see cref="List{T}.Sort(IComparer{T})"/> and <see cref="List{T}.BinarySearch(T, IComparer{T})"/> methods.</remarks>
	/// <seealso cref="GPDetalleBatchEventArgs"/>
	public class GPDetalleBatchComparer : IComparer<GPDetalleBatch>
	{
		/// <summary>
		/// Left at the enum's first (lowest) defined member when the parameterless constructor is used and
		/// WhichComparison is never set.
		/// </summary>
		private GPDetalleBatchColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="GPDetalleBatchComparer"/> class. 
		/// </summary>
		public GPDetalleBatchComparer()
		{
			this.whichComparison = (GPDetalleBatchColumn)Enum.GetValues(typeof(GPDetalleBatchColumn)).GetValue(0);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="GPDetalleBatchComparer"/> class. 
		/// </summary>
		/// <param name="column">One of the GPDetalleBatchColumn enumeration values.</param>
		public GPDetalleBatchComparer(GPDetalleBatchColumn column)
		{
			this.whichComparison = column;
		}
		
		#region IComparer<GPDetalleBatch> Members

		/// <remarks>Used with the <see cref="List{T}.Sort(IComparer{T})"/>
		/// and <see cref="List{T}.BinarySearch(T, IComparer{T})"/> methods.</remarks>
		public int Compare(GPDetalleBatch a, GPDetalleBatch b)
		{
			// A new property comparer is built for every comparison, so changing WhichComparison
			// takes effect on the next call, even during a sort.
			EntityPropertyComparer myComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return myComparer.Compare(a, b);
		}

		/// <remarks>Used with the <see cref="List{T}.Sort(IComparer{T})"/>
		/// and <see cref="List{T}.BinarySearch(T, IComparer{T})"/> methods.</remarks>
		public bool Equals(GPDetalleBatch a, GPDetalleBatch b)
		{
			// Equality follows only the selected column, so two different entities with the same
			// value in that column count as equal.
			return (this.Compare(a, b) == 0);
		}
		
		/// <summary>
		/// Computes a hash code.
		/// </summary>
		public int GetHashCode(GPDetalleBatch entity)
		{
			// Hashing uses the entity itself, not the compared column, so entities that are equal
			// here can still hash differently; a null entity throws.
			return entity.GetHashCode();
		}
		#endregion


		/// <summary>
		/// Gets or sets which comparison.
		/// </summary>
		/// <remarks>Used with the GPDetalleBatchColumn enumeration.</remarks>
		public GPDetalleBatchColumn WhichComparison
		{
			set { this.whichComparison = value; }
			get { return this.whichComparison; }
		}
	}
	#endregion
}
