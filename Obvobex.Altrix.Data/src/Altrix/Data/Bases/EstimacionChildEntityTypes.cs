using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region EstimacionChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.Estimacion"/>.
	/// </summary>
	[Serializable]
	public enum EstimacionChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>DominioUnidad</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.DominioUnidad))]
		DominioUnidad,

		/// <summary>
		/// Composite property <c>Empresas</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empresas))]
		Empresas,

		/// <summary>
		/// Composite property <c>Estimacion</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Estimacion))]
		Estimacion,

		/// <summary>
		/// Composite property <c>Unidades</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,

		/// <summary>
		/// Collection of <c>EstimacionChildEntityTypes.EstimacionCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Estimacion>))]
		EstimacionCollection,

		/// <summary>
		/// Collection of <c>EstimacionChildEntityTypes.LineaEstimacionCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaEstimacion>))]
		LineaEstimacionCollection,
		
	} // End of enum
	
#endregion EstimacionChildEntityTypes

} // End of namespace
