using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="LineaCosteIncidenciaProviderBase"/> implementation.
	/// It exposes methods to retrieve items from LKP_LineaCosteIncidencia.
	/// 
	/// Attribute: Key LineaCosteIncidenciaId uses tinyint of type Byte as the .NET data type is System.Byte
	/// </summary>
	public class LineaCosteIncidenciaProviderBase : LineaCosteIncidenciaProviderBaseCore
	{
		#region Constructors

		/// <summary>
		///		Creates a new <see cref="LineaCosteIncidenciaProviderBase"/> instance.
		/// </summary>
		public LineaCosteIncidenciaProviderBase(String connectionString) : base(connectionString)
		{ }

		#endregion
	}
}
