using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of ProgramacionComandoChildEntityTypes entity.
	/// </summary>
	public enum ProgramacionComandoChildEntityTypes
	{
		/// <summary>
		/// Type of ComandoProgramado entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.ComandoProgramado))]
		ComandoProgramado,

		/// <summary>
		/// Type of Programacion entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Programacion))]
		Programacion,
	} // End of ProgramacionComandoChildEntityTypes
} // End of namespace
