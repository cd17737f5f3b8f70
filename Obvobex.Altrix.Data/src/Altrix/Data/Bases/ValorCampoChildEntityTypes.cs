using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{
	#region ValorCampoChildEntityTypes

	/// <summary>
	/// Enumerate the child properties of Obvobex.Altrix.Model.ValorCampo type.
	/// </summary>
	public enum ValorCampoChildEntityTypes
	{
		///<summary>
		/// Represents the Campo property.
		///</summary>
		[ChildEntityType(typeof(Campo))]
		Campo,
	} // End enum

	#endregion ValorCampoChildEntityTypes
} // End namespace
