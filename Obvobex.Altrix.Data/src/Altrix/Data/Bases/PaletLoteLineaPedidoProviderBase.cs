#region Using Directives
using System.Data.Common;

using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PaletLoteLineaPedidoProviderBaseCore"/> implementation.
	/// It exposes predefined CRUD methods (GetAll, GetByPrimaryKey, Find, Update, Insert, Delete, DeepLoad and DeepSave).
	///</summary>
	public class PaletLoteLineaPedidoProviderBase : PaletLoteLineaPedidoProviderBaseCore
	{
		/// <summary>
		/// All behaviour comes from the core class; this type only passes the connection string
		/// through.
		/// </summary>
		public PaletLoteLineaPedidoProviderBase(string connectionString) : base(connectionString) {}	
	} // end class
	
} // end namespace
