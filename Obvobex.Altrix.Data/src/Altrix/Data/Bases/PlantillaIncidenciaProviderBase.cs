using System.Data.Common;
					
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="PlantillaIncidenciaProviderBaseCore"/> implementation.
	/// It exposes methods that manipulate the data of the 'dbo.PlantillaIncidencia' table.
	///</summary>	
	public partial class PlantillaIncidenciaProviderBase : PlantillaIncidenciaProviderBaseCore
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="PlantillaIncidenciaProviderBase"/> class. 
		///</summary>
		public PlantillaIncidenciaProviderBase(string connectionString) : base (connectionString)
		{
		}

		#endregion
	} // end class
} // end namespace
