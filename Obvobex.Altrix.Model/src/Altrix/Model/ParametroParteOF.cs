namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data.SqlClient;
	
	
	/// <summary>
	///	 All methods for ParametroParteOF are here.
	/// </summary>
	[Serializable, CLSCompliant(true)]	
	public class ParametroParteOF : ParametroParteOFBase
	{
	 #region Constructors

        /// <summary>
        /// Class constructor.
        /// </summary>
        public ParametroParteOF() 
        { 
		
        }
        #endregion
	} // Class
} // Namespace
