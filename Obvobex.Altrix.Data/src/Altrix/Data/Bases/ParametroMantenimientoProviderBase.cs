namespace Obvobex.Altrix.Data.Bases
{	
	#region Using Directives
	using System;
	using System.Data.SqlClient;
	
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	#endregion
	
	///	<summary>
	///	ParametroMantenimientoProviderBase
	///	</summary>
	public class ParametroMantenimientoProviderBase : ParametroMantenimientoProviderBaseCore
	{
		///<summary>
		/// Constructs a object using the connection string specified
		///</summary>
		///<param name="connectionString">The connection sring</param>
		public ParametroMantenimientoProviderBase(System.String connectionString)
					: base(connectionString)
		{
		}
	} // end class
} // end namespace
