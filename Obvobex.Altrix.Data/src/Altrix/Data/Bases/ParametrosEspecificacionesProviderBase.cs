#region Using Directives

using System;
using System.Data.Common;
using System.Data.SqlTypes;

using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion



namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ParametrosEspecificacionesProviderBase"/> implementation.
	/// It exposes methods and functions to manage instances of <see cref="ParametrosEspecificaciones"/>, see the related <see cref="ParametrosEspecificaciones"/>
	/// class for more details.
	///</summary>
	public class ParametrosEspecificacionesProviderBase : ParametrosEspecificacionesProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametrosEspecificacionesProviderBase"/> class.
		/// </summary>
		public ParametrosEspecificacionesProviderBase (String connectionString) : base(connectionString)
		{
		}		
		
		#endregion
	} // end class
} // end namespace
