using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of ProgramacionOTMChildEntityTypes entity.
	/// </summary>
	public enum ProgramacionOTMChildEntityTypes
	{
		/// <summary>
		/// Type of OTM entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.OTM))]
		OTM,

		/// <summary>
		/// Type of Programacion entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Programacion))]
		Programacion,
	} // End of ProgramacionOTMChildEntityTypes
} // End of namespace
