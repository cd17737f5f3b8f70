namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives	
	using System;
	using System.Xml.Serialization;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	#endregion	
	
	#region OTMProviderBase
	
/// <summary>
/// This class is a Object Type Mapping for the Pack table.
/// </summary>
	public class OTMProviderBase : OTMProviderBaseCore
	{	
		/// <summary>
		/// Initializes a new instance of the OTMProviderBase class with the supplied connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to connect to the database with. </param>
		public OTMProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
	
	#endregion
}
