using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="AxTypeMember"/> class.
	/// </summary>
	public enum AxTypeMemberChildEntityTypes
	{
		///<summary>
		/// Collection of <c>AxTypeMember</c> as OneToOne relationship to <c>AxType</c>.
		///</summary>
		[ChildEntityType(typeof(AxType))]
		AxType,
		
		///<summary>
		/// Collection of <c>AxTypeMember</c> as OneToOne relationship to <c>AxTypeCategory</c>.
		///</summary>
		[ChildEntityType(typeof(AxTypeCategory))]
		AxTypeCategory,
	}
	
	#region AxTypeMemberChildEntityTypes
	#endregion AxTypeMemberChildEntityTypes
}
