#region Using Directives

using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="PlantillaPresupuestoProviderBase"/> implementation.
	/// It exposes public data access methods that internally call abstract methods
	/// that must be implemented in inherited classes.
	/// </summary>
	///<remarks>
	///	This file was generated and should not be modified directly.
	/// If you want to make changes to this class, modify the inherited class.
	/// </remarks>
	public class PlantillaPresupuestoProviderBase : PlantillaPresupuestoProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="PlantillaPresupuestoProviderBase"/> instance.
		/// </summary>
		public PlantillaPresupuestoProviderBase(string connectionString): base(connectionString) {}
		
		#endregion Constructors
	} // end class
} // end namespace
