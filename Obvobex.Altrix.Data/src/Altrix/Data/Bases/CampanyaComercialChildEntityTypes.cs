using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="CampanyaComercial"/> class.
	/// </summary>
	public enum CampanyaComercialChildEntityTypes
	{
		///<summary>
		/// Collection of <c>CampanyaComercial</c> as OneToMany relationship to <c>SeguimientoCampanyaEmpresa</c>.
		///</summary>
		[ChildEntityType(typeof(TList<SeguimientoCampanyaEmpresa>))]
		SeguimientoCampanyaEmpresaCollection,
		
		///<summary>
		/// Collection of <c>CampanyaComercial</c> as OneToMany relationship to <c>Mailing</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Mailing>))]
		MailingCollection,
	}
	
	#region CampanyaComercialChildEntityTypes
	#endregion CampanyaComercialChildEntityTypes
}
