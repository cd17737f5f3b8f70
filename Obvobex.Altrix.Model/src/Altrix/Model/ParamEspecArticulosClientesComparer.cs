/*
 * Orders ParamEspecArticulosClientes entities by one column picked from
 * ParamEspecArticulosClientesColumn. The default is IdArticuloClienteParametroEspecificacion.
 * Compare reads the column field on every call, so setting WhichComparison changes every later
 * Compare and Equals made by the same instance.
 */
namespace Obvobex.Altrix.Model
{
	#region User Code for ParamEspecArticulosClientesComparer.Preamble
	#endregion		
	/// <summary>
	/// Compares two ParamEspecArticulosClientes instances.
	/// </summary>
	public class ParamEspecArticulosClientesComparer : System.Collections.Generic.IComparer<ParamEspecArticulosClientes>
	{
        #region Declarations
		private ParamEspecArticulosClientesColumn whichComparison;
        #endregion
        
        #region Constructors
        public ParamEspecArticulosClientesComparer()
        {
            this.whichComparison = ParamEspecArticulosClientesColumn.IdArticuloClienteParametroEspecificacion;
        }

        public ParamEspecArticulosClientesComparer(ParamEspecArticulosClientesColumn column)
        {
            this.whichComparison = column;
        }
        #endregion
    
		#region System.Collections.IComparer Members
		public bool Equals(ParamEspecArticulosClientes a, ParamEspecArticulosClientes b)
        {
            return this.Compare(a, b) == 0;
        }

        public int GetHashCode(ParamEspecArticulosClientes entity)
        {
            // Returns the entity's own hash, not one built from the compared column. A null entity
            // throws NullReferenceException.
            return entity.GetHashCode();
        }

		public int Compare(ParamEspecArticulosClientes a, ParamEspecArticulosClientes b)
		{
			// A new EntityPropertyComparer is built on every call from the enum member's name, so
			// the default column passes the string "IdArticuloClienteParametroEspecificacion".
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}		
		#endregion
		
		public ParamEspecArticulosClientesColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
        
        #region User Code for ParamEspecArticulosClientesComparer.class Body
        #endregion		
	} // end class
}
