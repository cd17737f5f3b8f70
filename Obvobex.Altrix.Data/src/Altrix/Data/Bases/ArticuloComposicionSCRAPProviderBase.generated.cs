using System.Data.Common;

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ArticuloComposicionSCRAPProviderBaseCore"/> implementation.
	///	It overrides the InsertCommand, DeleteCommand, UpdateCommand and SelectCommand, and uses the stored procedures defined in the <seealso cref="ArticuloComposicionSCRAPProviderBaseCore"/> class. 
	///</summary>
	public class ArticuloComposicionSCRAPProviderBase : ArticuloComposicionSCRAPProviderBaseCore
	{
		///<summary>
		/// Creates a new instance of the <see cref="ArticuloComposicionSCRAPProviderBase"/> class.
		///</summary>
		public ArticuloComposicionSCRAPProviderBase(string connectionString) :
			base(connectionString)
		{ }

	} // End Class
} // End namespace
