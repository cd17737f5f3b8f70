#region Using Directives

using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ProgramacionProviderBase"/> implementation.
	/// It exposes methods to retrieve and save data to and from a database defined 
	/// as a <see cref="Obvobex.Altrix.Model.Programacion"/> instance.
	///</summary>
	public class ProgramacionProviderBase : ProgramacionProviderBaseCore
	{
	
		#region Constructors
		
		/// <summary>
		/// .Ctor
		/// </summary>
		public ProgramacionProviderBase(string connectionString) : base(connectionString) { }

		#endregion Constructors
	} // end class
} // end namespace
