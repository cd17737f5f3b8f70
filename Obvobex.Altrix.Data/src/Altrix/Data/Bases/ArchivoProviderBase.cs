using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ArchivoProviderBase"/> implementation.
	/// It exposes methodologies allowing for management of <see cref="Archivo"/> objects.
	/// </summary>
	public class ArchivoProviderBase : ArchivoProviderBaseCore
	{
	    #region Constructors

		///<summary>
		/// Creates a new <see cref="ArchivoProviderBase"/> instance.
		///</summary>
		public ArchivoProviderBase(string connectionString) : base (connectionString)
		{
		}
				
		#endregion 
	} // end class	
} // end namespace
