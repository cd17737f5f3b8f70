using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TransporteProviderBase"/> implementation.
	/// </summary>
	public class TransporteProviderBase : TransporteProviderBaseCore
	{
		/// <summary>
		/// This class only forwards the connection string to the base class constructor.
		/// </summary>
		public TransporteProviderBase(string connectionString) : base(connectionString)
        {
        }
    } // end class
} // end namespace
