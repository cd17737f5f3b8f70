#region Using Directives
using System;
using System.Data.Sql;
using System.Data.SqlClient;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="AyudaFormulariosProviderBase"/> implementation. It exposes methods to retrieve and manipulate
	/// <see cref="AyudaFormularios"/> objects using stored procedures.
	///</summary>
	public class AyudaFormulariosProviderBase : AyudaFormulariosProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes the <see cref="AyudaFormulariosProviderBase"/> instance 
		/// and sets the connection string to the specified connection string.
		/// </summary>
		/// <param name="connectionString">String that specifies the connection to be used by this instance.</param>
		[System.Diagnostics.DebuggerNonUserCode()]
		public AyudaFormulariosProviderBase(string connectionString)
			: base(connectionString)
		{
		}
		
		
		#endregion	
	} // end class
} // end namespace
