using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Represents a record in the 'Departamentos' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class Departamentos : DepartamentosBase
	{
		#region Variables
		private TList<NotificacionesItems> _notificacionesItemsCollectionGetByIdDepartamento;
		#endregion

		#region Constructors

		/// <summary>
		///	Initializes a new instance of the <see cref="Departamentos"/> class.
		/// </summary>
		public Departamentos()
		: base()
		{
		}
		#endregion

		#region Properties

		#region ParentEmpleadosCollection
		/// <summary> 
		///	Gets Empleados Collection
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public override TList<Empleados> EmpleadosCollection
		{
			get
			{
				// Passes straight through to the base list; the override only marks it bindable.
				return base.EmpleadosCollection;
			}
			
			set
			{
				base.EmpleadosCollection = value;
			}
		}
		#endregion
				
		#region NotificacionesItemsCollectionGetByIdDepartamento

		/// <summary>
		/// Represents the collection of NotificacionesItems objects for the IdDepartamento relationship.
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<NotificacionesItems> NotificacionesItemsCollectionGetByIdDepartamento
		{
			// This list is never created here, so it stays null until assigned.
			get { return _notificacionesItemsCollectionGetByIdDepartamento; }
			set	{ _notificacionesItemsCollectionGetByIdDepartamento = value; }
		}
		#endregion
		
		#endregion
	}
}
