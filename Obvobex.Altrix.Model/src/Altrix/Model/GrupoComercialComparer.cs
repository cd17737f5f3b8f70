namespace Obvobex.Altrix.Model
{
	#region Using Directives
	using System.Data.SqlClient;
	using System.Data.Common;
	using System.Xml.Serialization;
	using System.Collections;
	using System.Collections.Generic;
	#endregion

	#region GrupoComercialComparer
	/// <summary>
	/// GrupoComercialComparer
	/// </summary>
	public class GrupoComercialComparer : IComparer<GrupoComercial>
	{
	    private GrupoComercialColumn whichComparison;
	
	    #region Constructors
	    
	    /// <summary>
	    /// Initializes a new instance of the <see cref="Obvobex.Altrix.Model.GrupoComercialComparer"/> class.
	    /// </summary>	    
	    public GrupoComercialComparer()
	    {
	        this.whichComparison = (GrupoComercialColumn)System.Enum.GetValues(typeof(GrupoComercialColumn)).GetValue(0);
	    }

	    /// <summary>
	    /// Initializes a new instance of the <see cref="Obvobex.Altrix.Model.GrupoComercialComparer"/> class.
	    /// </summary>
	    public GrupoComercialComparer(GrupoComercialColumn column)
	    {
	        this.whichComparison = column;
	    }
	    #endregion Constructors
	
		/// <summary>
		/// Determines if the passed entities are Equal
		/// </summary>
		/// <returns>bool</returns>		
		public bool Equals(GrupoComercial a, GrupoComercial b)
		{
			// Equality means the chosen column compares as zero, which can differ from entity
			// Equals.
			return Compare(a, b) == 0;
		}

		public int GetHashCode(GrupoComercial entity )
		{
			// Throws for a null entity, and hashes all fields rather than the compared column, so
			// it is not in step with Equals here.
			return entity.GetHashCode();
		}
	    
		public int Compare(GrupoComercial a, GrupoComercial b)
		{
	        // Compares by the property whose name matches the chosen column. Without a column the
	        // enum's first (lowest) defined member is used.
	        EntityPropertyComparer e = new EntityPropertyComparer(this.whichComparison.ToString());

			return e.Compare(a, b);
		}

		/// <summary>
		/// Specifies the state to use on Compare/Sort method.
		/// </summary>        
        public GrupoComercialColumn WhichComparison
        {
            get { return this.whichComparison; }
            set { this.whichComparison = value; }
        }

	}//End class
	#endregion
}
