namespace Obvobex.Altrix.Model
{
	using System.Xml.Serialization;
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// 	Defines an interface for IHierarchyModel objects.
	/// </summary>
	public interface IHierarchyModel
	{
		/// <summary>
		/// Returns a non-generic IEnumerable, so callers must cast each element themselves.
		/// </summary>
		System.Collections.IEnumerable GetHierarchyData();
	}
}
