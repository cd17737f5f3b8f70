using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>  
	/// Represents the method that will handle the much more strong typed <see cref="SubcuentasCollection"/> sorting. 
	/// </summary>  
	public class SubcuentasComparer : IComparer<Subcuentas>
	{
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used, so set
		/// WhichComparison before sorting.
		/// </summary>
		private SubcuentasColumn whichComparison;  
  
		public SubcuentasComparer() 
		{
			this.whichComparison = (SubcuentasColumn)System.Enum.GetValues(typeof(SubcuentasColumn)).GetValue(0);
		}  
  
		public SubcuentasComparer(SubcuentasColumn column)
		{  
			this.whichComparison = column;  
		}

		/// <summary>
		/// Returns true if the two <see cref="Subcuentas"/> entities are equal.
		/// </summary>
		/// <param name="a">Subcuentas A.</param>
		/// <param name="b">Subcuentas B.</param>
		/// <returns>True if the two <c>Subcuentas</c> entities are equal.</returns>		 
		public bool Equals(Subcuentas a, Subcuentas b) 
		{ 
			// Equality here means equal on the chosen column only, so two different sub-accounts
			// with the same value in that column count as equal.
			return this.Compare(a,b) == 0;
		}
		
		/// <summary>
		/// Returns the hash code for the given <see cref="Subcuentas"/> entity.
		/// </summary>
		/// <param name="entity">The <see cref="Subcuentas"/> entity.</param>
		/// <returns>Returns the hash code for the given <c>Subcuentas</c> entity.</returns>		
		public int GetHashCode(Subcuentas entity)
		{
			// Hashes the whole entity rather than the compared column, so two entities equal under
			// Equals may still hash differently.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares the two <see cref="Subcuentas"/> instances
		/// </summary>
		/// <param name="a">Subcuentas A.</param>
		/// <param name="b">Subcuentas B.</param>
		/// <returns>
		/// <list type="table">
		///		<listheader>
		///			<term>Value</term>
		///			<description>Return Value</description>
		///		</listheader>
		///		<item>
		///			<term><c>negative number</c></term>
		///			<description>instance a is smaller than instance b</description>
		///		</item>
		///		<item>
		///			<term><c>0 (zero)</c></term>
		///			<description>If two instances are equal</description>
		///		</item>
		///		<item>
		///			<term><c>positive number</c></term>
		///			<description>instance a is greater than instance b</description>
		///		</item>
		///	</list>
		/// </returns>
		public int Compare(Subcuentas a, Subcuentas b) 
		{
		  // The column is passed by its enum name, so each SubcuentasColumn member name must match
		  // a Subcuentas property name. A new property comparer is built on every call.
		  return new EntityPropertyComparer(this.whichComparison.ToString()).Compare(a,b);
		}
		
		/// <summary>
		/// Gets or sets the WhichComparison property.
		/// This property is used to specify which property to sort (or "column" like a database table or spreadsheet).
		/// </summary>
		/// <value>The column.</value>
		public SubcuentasColumn WhichComparison
		{
			set { this.whichComparison = value; }
			get { return this.whichComparison; }
		}
		
	} // end of SubcuentasComparer
} // end of namespace
