using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaJornada.
	/// </summary>
	public enum LineaJornadaChildEntityTypes
	{
		
		/// <summary>
		/// Two single records: the parent Jornada and the shift.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Jornada))]
		Jornada,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Turno))]
		Turno,
	};
}
