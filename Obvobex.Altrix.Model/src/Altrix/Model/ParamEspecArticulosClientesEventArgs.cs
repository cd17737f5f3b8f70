/*
 * Carries a column and an optional value as event data; both are fixed at construction because the
 * properties have only getters. After the one-argument constructor, Value is null, which a handler
 * cannot tell apart from a value passed explicitly as null.
 */
namespace Obvobex.Altrix.Model
{
	#region User Code for ParamEspecArticulosClientesEventArgs.Preamble
	#endregion		
	/// <summary>
	/// ParamEspecArticulosClientes Event Argument class 
	/// </summary>
    public class ParamEspecArticulosClientesEventArgs : System.EventArgs
    {
		#region Declarations
		private ParamEspecArticulosClientesColumn column;
		private object value;	
		#endregion
		
		#region Constructors
		public ParamEspecArticulosClientesEventArgs(ParamEspecArticulosClientesColumn column)
        {
            this.column = column;
        }
        
        public ParamEspecArticulosClientesEventArgs(ParamEspecArticulosClientesColumn column, object value)
        {
            this.column = column;
            this.value = value;
        }		
		#endregion
        
        #region Properties
        public ParamEspecArticulosClientesColumn Column
        {
            get { return this.column; }
        }
        
        public object Value
        {
            get { return this.value; }
        }        
        #endregion 
        
        #region User Code for ParamEspecArticulosClientesEventArgs.class Body
        #endregion		
    }
}
