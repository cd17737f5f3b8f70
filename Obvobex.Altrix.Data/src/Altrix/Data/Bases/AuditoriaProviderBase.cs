using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases	
{		
	///<summary>
	/// This class is the base class for any <see cref="AuditoriaProviderBase"/> implementation.
	/// It exposes CRUD methods much like a SQL Stored Procedure for an Auditoria object.
	///</summary>
	public class AuditoriaProviderBase : AuditoriaProviderBaseCore
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the AuditoriaProviderBase class.
		/// </summary>
		public AuditoriaProviderBase(System.String connectionString) : base(connectionString)
		{
		}

		#endregion Constructors
	} // end class
} // end namespace
