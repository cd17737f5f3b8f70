using System;

using Obvobex.Altrix.Model;
#region Obvobex.Altrix.Model

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Supports a simple iteration over a sorted <see cref="Obvobex.Altrix.Model.Subfamilias"/>.
	/// </summary>
	public class SubfamiliasComparer : System.Collections.Generic.IComparer<Subfamilias>
	{
		/// <summary>
		/// Defaults to the first SubfamiliasColumn member when the parameterless constructor is
		/// used.
		/// </summary>
		SubfamiliasColumn whichComparison;


		/// <summary>
		/// 	Initializes a new instance of the <see cref="SubfamiliasComparer"/> class.
		/// </summary>
		public SubfamiliasComparer()
		{
			this.whichComparison = (SubfamiliasColumn)Enum.GetValues(typeof(SubfamiliasColumn)).GetValue(0);
		}


		/// <summary>
		/// 	Initializes a new instance of the <see cref="SubfamiliasComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public SubfamiliasComparer(SubfamiliasColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// 	Determines whether the specified <see cref="System.Object"/> instances are considered equal.
		/// </summary>
		/// <param name="a">
		///		The first <see cref="Obvobex.Altrix.Model.Subfamilias"/> to compare.
		/// </param>
		/// <param name="b">
		///		The second <see cref="Obvobex.Altrix.Model.Subfamilias"/> to compare. 
		/// </param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="System.Object"/> instances are equal; otherwise, <c>false</c>.
		/// </returns>
		public bool Equals(Subfamilias a, Subfamilias b)
		{
			// Equality here means equal on the selected column only, unlike Subfamilias.Equals,
			// which compares all fields.
			return Compare((Subfamilias)a, (Subfamilias)b) == 0;
		}
		
		
		/// <summary>
		/// 	Returns a hash code for the specified <see cref="System.Object"/>.
		/// </summary>
		/// <param name="entity">
		///		The <see cref="Subfamilias"/> for which a hash code is to be returned.
		/// </param>
		/// <returns>A hash code for the specified <see cref="System.Object"/>.</returns>
		public int GetHashCode(Subfamilias entity)
		{
			// Uses the all-field hash, so two entities equal on the chosen column may hash
			// differently; do not use this comparer as a hash table equality comparer.
			return entity.GetHashCode();
		}
		
		
		/// <summary>
		/// 	Compares two <see cref="Subfamilias"/> entities of any variant type and returns
		/// 	an <see cref="Int32"/> value indicating their relationship to one another.
		/// </summary>
		/// <param name="a">
		///		The first <see cref="Subfamilias" /> to compare.
		/// </param>
		/// <param name="b">
		///		The second <see cref="Subfamilias" /> to compare.
		/// </param>
		/// <returns>
		///		<list type="table">
		///			<listheader>
		///				<term>Value</term> 
		///				<description>Description</description>
		///			</listheader>
		///			<item>
		///				<term>A signed number indicating the relative values of a and b.</term>
		///				<description>
		///					<list type="table">
		///						<item>
		///							<term>Less than zero</term>
		///							<description>a is less than b</description>
		///						</item>
		///						<item>
		///							<term>Zero</term>
		///							<description>a equals b</description>
		///						</item>
		///						<item>
		///							<term>Greater than zero</term>
		///							<description>a is greater than b</description>
		///						</item>
		///					</list>
		///				</description>
		///			</item>
		///		</list>
		/// </returns>
		public int Compare(Subfamilias a, Subfamilias b)
		{
			// Compares by property name through reflection-style lookup on the column name, so the
			// enum names must match property names; a new comparer is built on every call.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}


		/// <summary>
		/// 	Gets or sets the which comparison.
		/// </summary>
		/// <value>The which comparison.</value>
		public SubfamiliasColumn WhichComparison
		{
			get { return whichComparison; }
			set { this.whichComparison = value; }
		}
	}
}
#endregion
