using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoAlmacenProviderBase"/> implementation.
	/// It exposes methods to retrieve an insert, update and delete entities.
	///</summary>
	/// <remarks>
	/// The functionality provided in the Base classes cannot be modified. However, all classes inherited from this class are auto generated. 
	///   In order to extend your data access layer and add custom functions, use the related <see cref="TipoAlmacenProvider"/> class.
	/// </remarks>
	/// <seealso cref="TipoAlmacenProvider"/>
	/// <seealso cref="TipoAlmacen"/>
	public class TipoAlmacenProviderBase : TipoAlmacenProviderBaseCore
	{
		/// <summary>
		/// Keeps no state of its own; the connection string passes straight to the core class,
		/// which opens a new database object from it on every call.
		/// </summary>
		public TipoAlmacenProviderBase(string connectionString) : base(connectionString)
		{
		}
				
	} // end class
} // end namespace
