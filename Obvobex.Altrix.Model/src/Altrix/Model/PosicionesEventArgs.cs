#region Using Directives
using System;
#endregion

namespace Obvobex.Altrix.Model
{
	#region PosicionesEventArgs class
	/// <summary>
	/// Provides data for the column events of the Posiciones entity.
	/// </summary>
	public class PosicionesEventArgs : EventArgs
	{
	    #region Private Member Variables
	    private PosicionesColumn column;
	    /// <summary>
	    /// Value holds the old value on ColumnChanging and the new value on ColumnChanged, or null
	    /// from the one-argument raise methods.
	    /// </summary>
	    private object value;
	    #endregion
	    /// <summary>
	    /// 
	    /// </summary>
	    /// <param name="column"></param>
	    public PosicionesEventArgs(PosicionesColumn column) 
	    {
	        this.column = column;
	    }
	    
	    /// <summary>
	    /// 
	    /// </summary>
	    /// <param name="column"></param>
	    /// <param name="value"></param>
	    public PosicionesEventArgs(PosicionesColumn column, object value) 
	    {
	        this.column = column;
			this.value = value;		        
	    }
		
		/// <summary>
		/// 
		/// </summary>
	    #region Column
		public PosicionesColumn Column
		{
		    get { return column; }
		}
	    #endregion

        /// <summary>
        /// 
        /// </summary>
        #region Value
        public object Value
        {
            get { return value; }
        }
        #endregion
	}
	#endregion
}
