#region Using Directives
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for the <see cref="TextoDocumentoProvider"/> class,
	/// built on <see cref="TextoDocumentoProviderBaseCore"/>.
	///</summary>
	public class TextoDocumentoProviderBase : TextoDocumentoProviderBaseCore
	{
		/// <summary>
		/// The connection string is passed unchanged to the core provider, which reads it on every
		/// call.
		/// </summary>
		public TextoDocumentoProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
}
