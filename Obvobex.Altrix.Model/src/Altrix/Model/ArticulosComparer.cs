using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Represents a comparer that can be used to compare <see cref="Articulos"/> instances.
	/// </summary>
	public class ArticulosComparer : IComparer< Articulos >
	{
		/// <summary>
		/// With the parameterless constructor this keeps the enum's first (lowest) defined member until
		/// WhichComparison is set.
		/// </summary>
		private ArticulosColumn whichComparison;
		/// <summary>
		///		Initializes a new instance of the ArticulosComparer class.
		/// </summary>
		public ArticulosComparer()
		{
			this.whichComparison = (ArticulosColumn)System.Enum.GetValues(typeof(ArticulosColumn)).GetValue(0);
		} // ctor

		/// <summary>
		///		Initializes a new instance of the ArticulosComparer class.
		/// </summary>
		/// <param name="column">Represents the column that should be used in the comparison.</param>
		public ArticulosComparer(Obvobex.Altrix.Model.ArticulosColumn column)
		{
			this.whichComparison = column;
		} // ctor
		#region IComparer< Articulos > Members

		/// <summary>
		/// 	Tests whether two Articulos instances are equal.
		/// 	Returns <see langword="true" />
		///  	if the two instances compare as equal; otherwise false.
		/// </summary>
		/// <param name="a">
		///  	An instance of type Articulos to be compared to
		///  	<paramref name="b" />.
		/// </param>
		/// <param name="b">
		///  	An instance of type Articulos to be compared to
		///  	<paramref name="a" />.
		/// </param>
		/// <returns>
		/// 	<see langword="true" /> if the two Articulos instances are equal; otherwise <see langword="false" />.
		/// </returns>
		public bool Equals(Articulos a, Articulos b)
		{
			// Equality here means equal on the chosen column only, so two different articles that
			// share that column's value count as equal.
			return this.Compare(a, b) == 0;
		}//Equals

		/// <summary>
		/// 	Gets the hash code for an individual Articulos instance.
		/// </summary>
		/// <param name="entity">
		/// 	An instance of type Articulos to be hashed.
		/// </param>
		/// <returns>
		/// 	The hashcode for the <paramref name="entity" />.
		/// </returns>
		public int GetHashCode(Articulos entity)
		{
			return entity.GetHashCode();
		}//GetHashCode

		/// <summary>
		/// 	Compares two Articulos instances.
		/// </summary>
		/// <param name="a">
		/// 	An instance of type Articulos to be compared to
		///  	<paramref name="b" />.
		/// </param>
		/// <param name="b">
		/// 	An instance of type Articulos to be compared to
		///  	<paramref name="a" />.
		/// </param>
		/// <returns>
		/// <para>
		/// 	A negative number if <paramref name="a" /> is less than <paramref name="b" />;
		/// </para>
		/// <para>
		/// 	Zero if <paramref name="a" /> is equal to <paramref name="b" />; or
		/// </para>
		/// <para>
		/// 	A positive number if <paramref name="a" /> is greater than <paramref name="b" />.
		/// </para>
		/// </returns>
		public int Compare(Articulos a, Articulos b)
		{
			// The column is passed by its enum name, so each ArticulosColumn member name must
			// match a property name on Articulos. A new comparer is built on every call, which
			// adds a cost per comparison when sorting large lists.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a,b);
		} // Compare

		/// <summary>
		///		Indicates the column used in comparisons.
		/// </summary>
		public Obvobex.Altrix.Model.ArticulosColumn WhichComparison
		{
			get { return this.whichComparison; }
			// Changing this between sorts changes the ordering of later Compare calls, and it is
			// not synchronised with a sort that is already running.
			set { this.whichComparison = value; }
		} //WhichComparison
		#endregion
	}//ArticulosComparer
}
