using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region SeguroDivisaChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of SeguroDivisa type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)SeguroDivisaChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum SeguroDivisaChildEntityTypes
	{
		/// <summary>
		/// Member of the Bancos property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Bancos))]
		Bancos,
		/// <summary>
		/// Member of the Monedas property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Monedas))]
		Monedas,
		/// <summary>
		/// Member of the ContratosCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contratos>))]
		ContratosCollection,
	}

	#endregion SeguroDivisaChildEntityTypes
}
