using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaCheckList.
	/// </summary>
	public enum LineaCheckListChildEntityTypes
	{
		
		/// <summary>
		/// Single CheckList record, the parent of this line.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CheckList))]
		CheckList,
	};
}
