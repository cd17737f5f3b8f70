#region Using Directives
using System.Xml.XPath;
using System.Xml.Xsl;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases 
{
	#region FormatoTextoParametroProviderBase
	/// <summary>
	/// This class is the base class for any <see cref="FormatoTextoParametroProviderBaseCore"/> implementation.
	/// It exposes properties and methods used to access the real provider you're connecting to.
	/// </summary>
	public class FormatoTextoParametroProviderBase : Obvobex.Altrix.Data.Bases.FormatoTextoParametroProviderBaseCore
	{
		/// <summary>
		/// Passes the connection string on unchanged to FormatoTextoParametroProviderBaseCore. This
		/// class adds no behaviour and only fixes the constructor that takes a connection string.
		/// </summary>
		public FormatoTextoParametroProviderBase(string connectionString) : base (connectionString)
		{
		}
	} // End Class
	#endregion FormatoTextoParametroProviderBase
	

} // End Namespace
