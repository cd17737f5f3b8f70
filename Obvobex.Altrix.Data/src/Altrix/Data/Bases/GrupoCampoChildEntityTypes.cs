using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de GrupoCampo.
	/// </summary>
	public enum GrupoCampoChildEntityTypes
	{
		
		/// <summary>
		/// TList&lt;LineaGrupoCampo&gt; marks this as a collection of lines rather than one related
		/// record.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<LineaGrupoCampo>))]
		LineaGrupoCampoCollection,
	};
}
