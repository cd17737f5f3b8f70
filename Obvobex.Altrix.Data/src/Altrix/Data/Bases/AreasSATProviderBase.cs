using System.Data.SqlClient;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="AreasSATProviderBase"/> implementation.
	/// It exposes methods to retrieve and manage <typeref cref="AreasSAT"/> objects that are persisted in a SqlServer Database.
	/// </summary>
	public class AreasSATProviderBase : AreasSATProviderBaseCore
	{
		#region Constructors

		/// <summary>
		///	Create a new <see cref="AreasSATProviderBase"/> class. 
		/// </summary>
        /// <param name="connectionString">The database connection string.</param>
        public AreasSATProviderBase(string connectionString) : base(connectionString){}
		#endregion
	} // end class
} // end namespace
