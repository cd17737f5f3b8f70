#region Using Directives
using System;
using System.Data.Sql;
using System.Data.SqlClient;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="AxTypeMemberProviderBase"/> implementation. It exposes methods to retrieve and manipulate
	/// <see cref="AxTypeMember"/> objects using stored procedures.
	///</summary>
	public class AxTypeMemberProviderBase : AxTypeMemberProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes the <see cref="AxTypeMemberProviderBase"/> instance 
		/// and sets the connection string to the specified connection string.
		/// </summary>
		/// <param name="connectionString">String that specifies the connection to be used by this instance.</param>
		[System.Diagnostics.DebuggerNonUserCode()]
		public AxTypeMemberProviderBase(string connectionString)
			: base(connectionString)
		{
		}
		
		
		#endregion	
	} // end class
} // end namespace
