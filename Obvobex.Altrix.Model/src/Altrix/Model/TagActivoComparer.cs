using System.Collections;
using System.Collections.Generic;

#region using directives.
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{ 
	///<summary>
	/// TagActivo comparer class.
	///</summary>
	public class TagActivoComparer : IComparer<TagActivo>
	{
		/// <summary>
		/// Keeps the enum's first (lowest) defined member until one is given.
		/// </summary>
		TagActivoColumn whichComparison;
		/// <summary>
		/// Initializes a new instance of the <see cref="TagActivoComparer"/> class.
		/// </summary>
		public TagActivoComparer()
		{
			this.whichComparison = (TagActivoColumn)System.Enum.GetValues(typeof(TagActivoColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance comparing by the specified column.
		/// </summary>
		public TagActivoComparer(TagActivoColumn column)
		{
			this.whichComparison = column;
		}
		

		#region Equality Members
		
		/// <summary>
		/// Equalses the specified a.
		/// </summary>
		/// <param name="a">A.</param>
		/// <param name="b">The b.</param>
		/// <returns></returns>
		public bool Equals(TagActivo a, TagActivo b)
		{			
			// Equal in the chosen column only; this can disagree with GetHashCode, which uses the
			// entity's own Tag and IdActivo hash.
			return Compare(a,b) == 0;
		}

		/// <summary>
		/// Gets the hash code.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		public int GetHashCode(TagActivo entity)
		{
			return entity.GetHashCode();
		}
		#endregion

		#region IComparer<TagActivo> Members
		
		/// <summary>
		/// Compares the specified a.
		/// </summary>
		/// <param name="a">A.</param>
		/// <param name="b">The b.</param>
		/// <returns></returns>
		public int Compare(TagActivo a, TagActivo b)
		{
			// Compares by the property named like the enum member, so the column enum names must
			// match property names.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);		
		}
		
		/// <summary>
		/// Gets or sets the which comparison.
		/// </summary>
		/// <value>The which comparison.</value>
		public TagActivoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		
		#endregion
	}
}
