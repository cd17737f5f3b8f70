#region Using directives

using System;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;



#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="EPIPuestoTrabajoProviderBase"/> implementation.
	/// It exposes methods to retreive the items of type <see cref="EPIPuestoTrabajo"/> as <see cref="EPIPuestoTrabajoKey"/>.
	///</summary>
	public class EPIPuestoTrabajoProviderBase : EPIPuestoTrabajoProviderBaseCore
	{
	
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="EPIPuestoTrabajoProviderBase"/> class.
		///		<param name="connectionString">String de conexión.</param>
		/// </summary>
		public EPIPuestoTrabajoProviderBase(string connectionString) : base(connectionString)
		{
		}

		#endregion
	} // End EPIPuestoTrabajoProviderBase Class
} // End Namespace
