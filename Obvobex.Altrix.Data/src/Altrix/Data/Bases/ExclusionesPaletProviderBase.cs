using Obvobex.Altrix.Model;
using System.Data.SqlClient;
using System.Xml.XPath;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ExclusionesPaletProviderBase"/> implementation.
	/// It exposes methods to manage the underling storage of business entity objects.
	/// Useful if you need to incorporate a light business entity tier in your architecture.
	/// Do not inherit from this class. Inherit from the subclass that inherits this base class. 
	///</summary>
	public class ExclusionesPaletProviderBase : ExclusionesPaletProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExclusionesPaletProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The context connection string to while instantiating the data classes.</param>
		public ExclusionesPaletProviderBase(string connectionString)
			: base (connectionString)
		{
		}
		
		#endregion Constructors
	}
}
