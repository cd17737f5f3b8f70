using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System.Data.Common;


namespace Obvobex.Altrix.Data.Bases
{	
	#region GPPremezclaRecetaProviderBase
	
	///<summary>
	/// This class is the base class for any <see cref="GPPremezclaRecetaProviderBase"/> implementation.
	/// It exposes all (complex) methods, such as Find methods. 
	///</summary>
	public class GPPremezclaRecetaProviderBase : GPPremezclaRecetaProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPremezclaRecetaProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public GPPremezclaRecetaProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // end class
	#endregion
} // end namespace
