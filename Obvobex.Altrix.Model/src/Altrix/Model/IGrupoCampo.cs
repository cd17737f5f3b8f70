namespace Obvobex.Altrix.Model
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IGrupoCampo objects.
    /// </summary>
	public interface IGrupoCampo
	
	{
		/// <summary>
		/// OriginalIdGrupoCampo keeps a separate key value alongside IdGrupoCampo.
		/// </summary>
		int IdGrupoCampo{get; set;}
		int OriginalIdGrupoCampo{get; set;}
		string GrupoCampo{get; set;}
		object Clone();			
		/// <summary>
		/// Child lines of this group. The list can be replaced through its setter.
		/// </summary>
		TList<LineaGrupoCampo> LineaGrupoCampoCollection{get;set;}
	}
}
