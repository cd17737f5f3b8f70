#region Using Directives

using System;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion Using Directives

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ConversionUnidadesProviderBase"/> implementation. It exists to make your code more abstract.
	///</summary>
	[CLSCompliant(true)]
	public class ConversionUnidadesProviderBase : ConversionUnidadesProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="ConversionUnidadesProviderBase"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public ConversionUnidadesProviderBase(string connectionString) : base(connectionString) { }
		#endregion
	}
}
