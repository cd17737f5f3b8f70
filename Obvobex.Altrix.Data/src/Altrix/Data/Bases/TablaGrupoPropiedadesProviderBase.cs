using System;
using System.Data;
using IDbCommand = System.Data.Common.DbCommand;
using IDbTransaction = System.Data.Common.DbTransaction;
using IDataReader = System.Data.IDataReader;
using IDataParameter = System.Data.IDataParameter;
using System.Data.Common;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///An object representation of the 'dbo.TablaGrupoPropiedades' table.
	///</summary>
	///<remarks>
	///The base TablaGrupoPropiedadesProviderBase has all the Static methods for getting and saving
	///<see cref="TablaGrupoPropiedades"/>objects from the DataSource, which
	///is the default SqlClient. This class provides instances
	///of the objects and saves them.
	///</remarks>
	/// <seealso cref="TablaGrupoPropiedadesProvider"/>
	/// <seealso cref="TablaGrupoPropiedades"/>
	/// <seealso cref="TablaGrupoPropiedadesKey"/>
	/// <seealso cref="Obvobex.Altrix.Model.TablaGrupoPropiedades"/>
	public class TablaGrupoPropiedadesProviderBase : TablaGrupoPropiedadesProviderBaseCore
	{
   		/// <summary>
		/// Initializes a new instance of the <see cref="TablaGrupoPropiedadesProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public TablaGrupoPropiedadesProviderBase(String connectionString) : base(connectionString) {}
	} // end class	
} // end namespace
