using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;


namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="DepartamentosProviderBase"/> implementation.
	/// It exposes methods to retrieve data from the <c>Departamentos</c> table using a strongly typed
	/// collection of <see cref="Departamentos"/> objects as a return type.
	/// </summary>
	public class DepartamentosProviderBase : DepartamentosProviderBaseCore
	{	
	
		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the DepartamentosProviderBase class.
		/// </summary>
		public DepartamentosProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion Constructors
		
		
	}
}
