using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	#region ExtraPalletWeightSCRAPComparer
		
	/// <summary>
	/// Compares <see cref="ExtraPalletWeightSCRAP"/> instances on a selected column.
	/// </summary>
	public class ExtraPalletWeightSCRAPComparer : System.Collections.Generic.IComparer<ExtraPalletWeightSCRAP>
	{
		/// <summary>
		/// The enum name is passed as the property name to compare on, so each enum member must
		/// match a property name. The default is the first member.
		/// </summary>
		ExtraPalletWeightSCRAPColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExtraPalletWeightSCRAPComparer"/> class.
		/// </summary>
		public ExtraPalletWeightSCRAPComparer()
		{
			this.whichComparison = (ExtraPalletWeightSCRAPColumn)System.Enum.GetValues(typeof(ExtraPalletWeightSCRAPColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExtraPalletWeightSCRAPComparer"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="ExtraPalletWeightSCRAP"/> enumerated values.</param>
		public ExtraPalletWeightSCRAPComparer(ExtraPalletWeightSCRAPColumn column)
		{
			this.whichComparison = column;
		}

		#region Compare
		
		/// <summary>Determines whether two instances of ExtraPalletWeightSCRAP compare as equal.</summary>
		/// <param name="a">An instance of ExtraPalletWeightSCRAP.</param>
		/// <param name="b">An instance of ExtraPalletWeightSCRAP.</param>
		/// <returns>true if a and b compare as equal on the selected column.</returns>
		public bool Equals(ExtraPalletWeightSCRAP a, ExtraPalletWeightSCRAP b)
		{
			// Equal means equal on the selected column only, while GetHashCode uses the entity's
			// full hash. The two can therefore disagree for a hash-based collection.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Returns the hash code of the given entity.
		/// </summary>
		/// <param name="entity">An instance of ExtraPalletWeightSCRAP.</param>
		/// <returns>The entity's hash code.</returns>
		public int GetHashCode(ExtraPalletWeightSCRAP entity)
		{
			return entity.GetHashCode();		
		}

		/// <summary>
		/// Compares two instances of ExtraPalletWeightSCRAP and returns an indication of their relative values.
		/// </summary>
		/// <param name="a">An instance of ExtraPalletWeightSCRAP.</param>
		/// <param name="b">An instance of ExtraPalletWeightSCRAP.</param>
		/// <returns>-1 or 0 or 1 if a is &lt; b or a = b or a &gt; b.</returns>
		public int Compare(ExtraPalletWeightSCRAP a, ExtraPalletWeightSCRAP b)
		{
			// A new comparer is created on each call; the property is looked up by name from the
			// enum's text.
			EntityPropertyComparer _comparer = new EntityPropertyComparer(whichComparison.ToString());
			return _comparer.Compare(a, b);
		}
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the name of the column to compare on.
		/// </summary>		
		public ExtraPalletWeightSCRAPColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
	#endregion	
}
