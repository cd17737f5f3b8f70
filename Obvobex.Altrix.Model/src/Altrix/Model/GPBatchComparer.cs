using System.Collections.Generic;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Compares one <see cref="GPBatch"/> to another.
	/// </summary>
	public class GPBatchComparer : IComparer<GPBatch>
	{
		private GPBatchColumn whichComparison;
		

		/// <summary>
		/// Initializes a new instance of the <see cref="GPBatchComparer"/> class.
		/// </summary>
		public GPBatchComparer()
		{
			whichComparison = (GPBatchColumn)System.Enum.GetValues(typeof(GPBatchColumn)).GetValue(0);
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="GPBatchComparer"/> class.
		/// </summary>
		/// <param name="column"> The GPBatchColumn to compare.</param>
		public GPBatchComparer(GPBatchColumn column)
		{
			// With the parameterless constructor this stays at the enum's first (lowest) defined member until
			// WhichComparison is set.
			whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified <see cref="GPBatch"/> instances are considered equal 
		///  based on the <see cref="GPBatchColumn"/> specified by the <see cref="WhichComparison"/> property.
		/// </summary>
		/// <param name="a">First <see cref="GPBatch"/> to compare.</param>
		/// <param name="b">Second <see cref="GPBatch"/> to compare.</param>
		/// <returns>true if the <see cref="GPBatch"/> instances are equal; otherwise, false.</returns>
		public bool Equals(GPBatch a, GPBatch b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns a hash code for the specified <see cref="GPBatch"/>. 
		/// </summary>
		/// <param name="entity"> The <see cref="GPBatch"/> for which a hash code is to be returned. </param>
		/// <returns>A hash code for the specified <see cref="GPBatch"/>. </returns>
		public int GetHashCode(GPBatch entity)
		{
			// Uses the entity's own hash and not the compared column. Two batches that Equals
			// reports as equal can still hash differently, so this comparer is unsuited as a
			// dictionary key comparer.
			return entity.GetHashCode();
		}

		
		/// <summary>
		/// Compares two GPBatch.
		/// </summary>
		/// <param name="a">First GPBatch to compare.</param>
		/// <param name="b">Second GPBatch to compare.</param>
		/// <returns>less than zero if a is less than b.
		///  zero if a equals b.
		///  greater than zero if a is greater than b.</returns>
		public int Compare(GPBatch a, GPBatch b)
		{
			// The column name is passed as a property name, so every GPBatchColumn member must
			// match a GPBatch property of the same name. A new comparer is built on every call.
			EntityPropertyComparer compare = new EntityPropertyComparer(this.whichComparison.ToString());
			return compare.Compare(a, b);		
		}
		
		/// <summary>
		/// Gets or Sets the GPBatchColumn to compare.
		/// </summary>
		public GPBatchColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
