using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the BASE class for the OrigenesReglasParametros Provider.
	///</summary>
	public class OrigenesReglasParametrosProviderBase : OrigenesReglasParametrosProviderBaseCore
	{
		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the OrigenesReglasParametrosProviderBase class.
		/// </summary>
		public OrigenesReglasParametrosProviderBase(string connectionString) : base(connectionString) { }
			
		#endregion
	} // end class
} // end namespace
