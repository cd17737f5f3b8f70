using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// A class for interacting with ParametroArticulo objects.
	///</summary>
	public class ParametroArticuloProviderBase : ParametroArticuloProviderBaseCore
	{
#region Constructors

		///<summary>
		/// Creates a new <see cref="ParametroArticuloProviderBase"/> instance.
		///</summary>
		public ParametroArticuloProviderBase(string connectionString):base(connectionString)
		{
		}
		
#endregion Constructors
	} // end class	
} // end namespace
