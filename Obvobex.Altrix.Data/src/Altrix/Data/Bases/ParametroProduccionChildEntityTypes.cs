using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of ParametroProduccionChildEntityTypes entity.
	/// </summary>
	public enum ParametroProduccionChildEntityTypes
	{
		/// <summary>
		/// Type of AxType entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.AxType))]
		AxType,

		/// <summary>
		/// Type of TipoParametro entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TipoParametro))]
		TipoParametro,

		/// <summary>
		/// Type of TList&lt;ParametroOF&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOF>))]
		ParametroOFCollection,

		/// <summary>
		/// Type of TList&lt;ParametroLineaFormula&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaFormula>))]
		ParametroLineaFormulaCollection,

		/// <summary>
		/// Type of TList&lt;ParametroArticulo&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroArticulo>))]
		ParametroArticuloCollection,

		/// <summary>
		/// Type of TList&lt;ParametroOperacion&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion>))]
		ParametroOperacionCollection,

		/// <summary>
		/// Type of TList&lt;ParametroFormula&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroFormula>))]
		ParametroFormulaCollection,

		/// <summary>
		/// Type of TList&lt;ParametroLineaOperacionFormula&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula>))]
		ParametroLineaOperacionFormulaCollection,

		/// <summary>
		/// Type of TList&lt;ParametroProduccionCliente&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroProduccionCliente>))]
		ParametroProduccionClienteCollection,

		/// <summary>
		/// Type of TList&lt;ParametroNodo&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroNodo>))]
		ParametroNodoCollection,

		/// <summary>
		/// Type of TList&lt;ParametroLineaOperacionOF&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionOF>))]
		ParametroLineaOperacionOFCollection,

		/// <summary>
		/// Type of TList&lt;ParametroParteOF&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroParteOF>))]
		ParametroParteOFCollection,

		/// <summary>
		/// Type of TList&lt;ParametroLineaOF&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOF>))]
		ParametroLineaOFCollection,
	} // End of ParametroProduccionChildEntityTypes
} // End of namespace
