using System.Data.Common;
using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Data.Bases;
using Obvobex.Zennolin.Model;


namespace Obvobex.Zennolin.Data.Bases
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
