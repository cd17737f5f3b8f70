using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region FormulariosChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.Formularios"/>.
	/// </summary>
	[Serializable]
	public enum FormulariosChildEntityTypes : int
	{
		/// <summary>
		/// Collection of <c>FormulariosChildEntityTypes.PersonalizacionTablaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.PersonalizacionTabla>))]
		PersonalizacionTablaCollection,

		/// <summary>
		/// Collection of <c>FormulariosChildEntityTypes.TablaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Tabla>))]
		TablaCollection,

		/// <summary>
		/// Collection of <c>FormulariosChildEntityTypes.AyudaFormulariosCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.AyudaFormularios>))]
		AyudaFormulariosCollection,
		
	} // End of enum
	
#endregion FormulariosChildEntityTypes

} // End of namespace
