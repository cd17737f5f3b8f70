using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///This class is the base class for any <see cref="FormulaEmpresaProviderBaseCore"/> implementation.
	/// It exposes additional methods to have domain specific find methods.
	///</summary>
	public class FormulaEmpresaProviderBase : FormulaEmpresaProviderBaseCore
	{
		#region Constructors
		///<summary> 
		/// Initializes a new instance of the FormulaEmpresaProviderBase class.
		///</summary>
		///<param name="connectionString"></param>
		public FormulaEmpresaProviderBase(string connectionString) : base(connectionString){}
		#endregion Constructors
	} // End Class
} // End namespace
