using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="Campo"/> class.
	/// </summary>
	public enum CampoChildEntityTypes
	{
		///<summary>
		/// Collection of <c>Campo</c> as OneToMany relationship to <c>ValorCampo</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ValorCampo>))]
		ValorCampoCollection,
		
		///<summary>
		/// Collection of <c>Campo</c> as OneToMany relationship to <c>Campos</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Campos>))]
		CamposCollection,
		
		///<summary>
		/// Collection of <c>Campo</c> as OneToMany relationship to <c>LineaGrupoCampo</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaGrupoCampo>))]
		LineaGrupoCampoCollection,
		
		///<summary>
		/// Collection of <c>Campo</c> as OneToMany relationship to <c>LineaTabla</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaTabla>))]
		LineaTablaCollection,
	}
	
	#region CampoChildEntityTypes
	#endregion CampoChildEntityTypes
}
