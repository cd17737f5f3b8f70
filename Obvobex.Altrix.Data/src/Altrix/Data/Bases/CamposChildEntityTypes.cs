using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="Campos"/> class.
	/// </summary>
	public enum CamposChildEntityTypes
	{
		///<summary>
		/// Collection of <c>Campos</c> as OneToOne relationship to <c>Campos</c>.
		///</summary>
		[ChildEntityType(typeof(Campos))]
		Campos,
		
		///<summary>
		/// Collection of <c>Campos</c> as OneToOne relationship to <c>Campo</c>.
		///</summary>
		[ChildEntityType(typeof(Campo))]
		Campo,
	}
	
	#region CamposChildEntityTypes
	#endregion CamposChildEntityTypes
}
