using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;


	
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Concrete analytics template; everything it has comes from PlantillaAnaliticaBase.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class PlantillaAnalitica : PlantillaAnaliticaBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PlantillaAnalitica"/> class.
		/// </summary>
		public PlantillaAnalitica() : base() {}

		#endregion 
	} // End Class
} // End namepace
