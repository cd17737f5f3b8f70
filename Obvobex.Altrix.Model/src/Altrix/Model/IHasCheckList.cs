namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IHasCheckList objects.
    /// </summary>
	public interface IHasCheckList : IEntity
	{
		/// <summary>
		/// IdCheckList is nullable, so an entity may carry no checklist.
		/// </summary>
		Nullable<long> IdCheckList{get; set;}
	}
}
