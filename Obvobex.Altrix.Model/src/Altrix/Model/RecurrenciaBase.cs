namespace Obvobex.Altrix.Model
{
	#region Using Directives
	
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Linq.Expressions;
	
	#endregion

	#region RecurrenciaBase

	/// <summary>
	/// This class is the abstract base class for the <c>Recurrencia</c> domain object.
	/// </summary>
	/// <remarks>
	/// This object is an instance of the <c>Recurrencia</c> table in the database.
	/// </remarks>
	[CLSCompliant(true)]
	[DataObject]
	[Serializable]
	public abstract partial class RecurrenciaBase : EntityBase, IRecurrencia
	{
		#region Variable Declarations
		private RecurrenciaEntityData entityData;
		private RecurrenciaEntityData _originalData; 
		private RecurrenciaEntityData backupData;
		
		/// <summary>
		/// Event fires when a column value is changing.
		/// </summary>
		[field: NonSerialized]
		public event RecurrenciaEventHandler ColumnChanging; 
		/// <summary>
		/// Event fires after a column value has changed.
		/// </summary>
		[field: NonSerialized]
		public event RecurrenciaEventHandler ColumnChanged;
		#endregion

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the Recurrencia class.
		/// </summary>
		public RecurrenciaBase()
		{
			entityData = new RecurrenciaEntityData();
			backupData = null;
		}

		public static Recurrencia CreateRecurrencia()
		{
			Recurrencia newInstance = new Recurrencia();
			return newInstance;
		}


		#endregion Constructors

		#region Properties

		#region OriginalData property

		/// <summary>
		/// Returns the original version of the entity
		/// </summary>
		[Browsable(false)]
		public RecurrenciaEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion

		#region RecurrenciaEntityData class
		/// <summary>
		/// This is a strong-typed inner private class used internally by this Entity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public partial class RecurrenciaEntityData : System.ICloneable
		{
			#region Variable Declarations

			/// <summary>
			/// New data starts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added; 
			

			#endregion
		
			/// <summary>
			/// Clones this instance.
			/// </summary>
			/// <returns>A clone of the current entity.</returns>
			public object Clone()
			{
				RecurrenciaEntityData newData = (RecurrenciaEntityData)MemberwiseClone();
				if (_ApunteCollection != null)
					newData._ApunteCollection = (TList<Apunte>)RecurrenciaBase.MakeCopyOf(_ApunteCollection);
				
				return newData;
			}

			/// <summary>
			/// Used for internal Entity state management.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set {this.currentEntityState = value; }
			}
		}
		#endregion

	#endregion
	} // end class
	#endregion
} // end namespace
