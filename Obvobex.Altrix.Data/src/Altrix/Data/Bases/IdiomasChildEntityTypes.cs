/*
 * Pairs Idiomas child members with TList collection types, and every member here is a collection.
 * Several members share one element type, so the attribute type alone cannot tell them apart and
 * the member name carries the difference.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de Idiomas.
	/// </summary>
	public enum IdiomasChildEntityTypes
	{
		
		/// <summary>
		/// Four members map to TList&lt;Configuracion&gt; and differ only by their name suffix
		/// (EsES, EnUS, Defecto, CaES). Values follow declaration order, so this member is 0 and
		/// the CaES member further down is 4.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Configuracion>))]
		ConfiguracionCollectionGetByIdIdiomaEsES,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Configuracion>))]
		ConfiguracionCollectionGetByIdIdiomaEnUS,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Configuracion>))]
		ConfiguracionCollectionGetByIdIdiomaDefecto,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<TextoLocalizado>))]
		TextoLocalizadoCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Configuracion>))]
		ConfiguracionCollectionGetByIdIdiomaCaES,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Contactos>))]
		ContactosCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Empresas>))]
		EmpresasCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<TextosParametrosEspecificaciones>))]
		TextosParametrosEspecificacionesCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Clientes>))]
		ClientesCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Representantes>))]
		RepresentantesCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Mailing>))]
		MailingCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Proveedor>))]
		ProveedorCollection,
	};
}
