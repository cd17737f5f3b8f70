using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of ProgramacionChildEntityTypes entity.
	/// </summary>
	public enum ProgramacionChildEntityTypes
	{
		/// <summary>
		/// Type of ParametroMantenimiento entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroMantenimiento))]
		ParametroMantenimiento,

		/// <summary>
		/// Type of Unidades entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,

		/// <summary>
		/// Type of TList&lt;OTM&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OTM>))]
		IdOTMOTMCollection_From_ProgramacionOTM,

		/// <summary>
		/// Type of TList&lt;ComandoProgramado&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ComandoProgramado>))]
		IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando,

		/// <summary>
		/// Type of TList&lt;ProgramacionOTM&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ProgramacionOTM>))]
		ProgramacionOTMCollection,

		/// <summary>
		/// Type of TList&lt;ProgramacionComando&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ProgramacionComando>))]
		ProgramacionComandoCollection,
	} // End of ProgramacionChildEntityTypes
} // End of namespace
