#region Using
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// This class is a static strongly typed enumeration.
    /// Represents a type-safe enumeration of possible items.
    /// </summary>
    public enum ComandoProgramadoChildEntityTypes
    {
		/// <summary>
		/// Link rows between the command and its schedules.
		/// </summary>
		[ChildEntityType(typeof(TList<ProgramacionComando>))]
		ProgramacionComandoCollection,
		/// <summary>
		/// Schedules reached through those link rows, not the rows themselves.
		/// </summary>
		[ChildEntityType(typeof(TList<Programacion>))]
		IdProgramacionProgramacionCollection_From_ProgramacionComando,
	}
	
} // end namespace
