using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaEstimacion.
	/// </summary>
	public enum LineaEstimacionChildEntityTypes
	{
		
		/// <summary>
		/// Single Estimacion record, the parent.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Estimacion))]
		Estimacion,
	};
}
