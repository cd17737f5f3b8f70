using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PropuestaMejoraChildEntityTypes entity.
	/// </summary>
	public enum PropuestaMejoraChildEntityTypes
	{
		/// <summary>
		/// Type of CentrosProductivos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.CentrosProductivos))]
		CentrosProductivos,

		/// <summary>
		/// Type of Empleados entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,

		/// <summary>
		/// Type of Incidencia entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Incidencia))]
		Incidencia,

		/// <summary>
		/// Type of Usuarios entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Usuarios))]
		Usuarios,

		/// <summary>
		/// Type of TList&lt;OTM&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OTM>))]
		OTMCollection,
	} // End of PropuestaMejoraChildEntityTypes
} // End of namespace
