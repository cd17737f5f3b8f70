using System.Data.Common;
using Obvobex.Altrix.Model;
using DataAccessLayer = Obvobex.Altrix.Data;

using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="GPEspecieProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist items from the concrete database implementation.
	/// </summary>
	public class GPEspecieProviderBase : GPEspecieProviderBaseCore
	{
		///<summary>
		/// Initializes a new instance of the GPEspecieProviderBase class.
		///</summary>
		public GPEspecieProviderBase(string connectionString) : base (connectionString)
		{
		}
		
	} // class
	
} // namespace
