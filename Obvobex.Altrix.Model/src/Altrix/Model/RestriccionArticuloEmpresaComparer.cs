using System.Collections;
using System.CodeDom.Compiler;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// This class is used to compare any two <see cref="RestriccionArticuloEmpresa"/> instances based 
	/// on a specified property contained in that instance.
	/// </summary>
	public class RestriccionArticuloEmpresaComparer : System.Collections.Generic.IComparer<RestriccionArticuloEmpresa>
	{	
		#region Private Instance Members
		
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used, so a
		/// comparer built that way compares on whichever column has that value.
		/// </summary>
		private RestriccionArticuloEmpresaColumn whichComparison;
		
		#endregion Private Instance Members
		
		#region Constructors

		/// <summary>
		/// Constructs a new instance of this object using the default constructor.
		/// </summary>
		public RestriccionArticuloEmpresaComparer()
		{
			this.whichComparison = (RestriccionArticuloEmpresaColumn)System.Enum.GetValues(typeof(RestriccionArticuloEmpresaColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Constructs a new instance of this objects, defaulting the WhichComparison
		/// property to the column specified.
		/// </summary>
		/// <param name="column">The column to use for comparison.</param>
		public RestriccionArticuloEmpresaComparer(RestriccionArticuloEmpresaColumn column)
		{
			this.whichComparison = column;
		}
		
		#endregion Constructors
		
		#region Public Methods
		
		/// <summary>
		/// Determines whether or not two given entity instances are considered equal.
		/// </summary>
		/// <param name="a">The first entity to compare.</param>
		/// <param name="b">The second entity to compare.</param>
		/// <returns>True if they are equal, else false.</returns>
		public bool Equals(RestriccionArticuloEmpresa a, RestriccionArticuloEmpresa b)
		{
			// Equality follows the selected column only, so two different records with the same
			// value in that column count as equal.
			return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Returns the hash code for the given object.
		/// </summary>
		/// <param name="entity">The object we require a hash code for.</param>
		/// <returns>The hash code of the object.</returns>
		public int GetHashCode(RestriccionArticuloEmpresa entity)
		{
			// The hash comes from the entity and ignores the selected column, so it can differ for
			// two entities that Equals reports as equal.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// This method performs the actual comparison between two values.
		/// </summary>
		/// <param name="a">The first entity to compare.</param>
		/// <param name="b">The second entity to compare.</param>
		/// <returns>An integer indicating the order of the two entities.</returns>
		public int Compare(RestriccionArticuloEmpresa a, RestriccionArticuloEmpresa b)
		{
			// The column's enum name is passed as a property name, so each enum member must match
			// a property of the entity by name. A new comparer is built on every call, which
			// matters inside a sort that calls Compare many times.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		#endregion Public Methods

		#region Public Properties

		/// <summary>
		/// Gets or sets the property to compare.
		/// </summary>
		/// <value>An enumeration used to determine which comparison to perform.</value>
		public RestriccionArticuloEmpresaColumn WhichComparison 
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}

		#endregion Public Properties
	}
}
