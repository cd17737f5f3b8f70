using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;


namespace Obvobex.Altrix.Data.Bases
{	
	#region FormulariosProviderBase
	
	/// <summary>
	/// This class is the base class for any <see cref="FormulariosProviderBaseCore"/> implementation.
	/// It provides access to the methods to get set the properties (insert, updates, selects) 
	/// of the <see cref="Formulario"/> objects.
	/// </summary>	
	
	public class FormulariosProviderBase : FormulariosProviderBaseCore
	{
		
		#region Constructors
	
		/// <summary>	
		/// Public constructor initializes private member variables. 
		/// and calls the base class' Init method </summary>
		/// <param name="connectionString"></param>
		
		public FormulariosProviderBase(string connectionString) : base(connectionString)
		{
		}	
		#endregion
	}
	#endregion
}
