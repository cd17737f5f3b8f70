using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///This class is the base class for any <see cref="ExtraPalletWeightSCRAPProviderBaseCore"/> implementation.
	/// It exposes additional methods to have domain specific find methods.
	///</summary>
	public class ExtraPalletWeightSCRAPProviderBase : ExtraPalletWeightSCRAPProviderBaseCore
	{
		#region Constructors
		///<summary> 
		/// Initializes a new instance of the ExtraPalletWeightSCRAPProviderBase class.
		///</summary>
		///<param name="connectionString"></param>
		public ExtraPalletWeightSCRAPProviderBase(string connectionString) : base(connectionString){}
		#endregion Constructors
	} // End Class
} // End namespace
