using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.Text;
using System.Globalization;


using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Encapsulates the 'SeguimientoTarea_View' table
	/// </summary>
	
	[Serializable]
	[CLSCompliant(true)]
	public abstract class SeguimientoTareaBase : EntityBase, ISeguimientoTarea, IEntityId<SeguimientoTareaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{		
		#region Variable Declarations
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class SeguimientoTareaEntityData : ICloneable, ICloneableEx
		{
			public int Id = (int) 0;
			public DateTime FechaRegistro = DateTime.MinValue;
			public string IdUsuario = null;
			public long? IdOTM = null;
			public long? IdIncidencia = null;
			public string Notas = null;
			public int? IdDocumento = null;
			
			/// <summary>
			/// The related records are excluded from XML serialization. Only the key fields above
			/// travel with the data.
			/// </summary>
			private Documento _idDocumentoSource = null;
			private Incidencia _idIncidenciaSource = null;
			private OTM _idOTMSource = null;
			private Usuarios _idUsuarioSource = null;
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Documento IdDocumentoSource
			{
				get { return _idDocumentoSource; }
				set { _idDocumentoSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Incidencia IdIncidenciaSource
			{
				get { return _idIncidenciaSource; }
				set { _idIncidenciaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual OTM IdOTMSource
			{
				get { return _idOTMSource; }
				set { _idOTMSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Usuarios IdUsuarioSource
			{
				get { return _idUsuarioSource; }
				set { _idUsuarioSource = value; }
			}
			
			public object Clone()
			{
				var copy = new SeguimientoTareaEntityData();
				
				copy.Id = this.Id;
				copy.FechaRegistro = this.FechaRegistro;
				copy.IdUsuario = this.IdUsuario;
				copy.IdOTM = this.IdOTM;
				copy.IdIncidencia = this.IdIncidencia;
				copy.Notas = this.Notas;
				copy.IdDocumento = this.IdDocumento;
				// This overload clones each related object on its own without a shared map, so a
				// record that several entries refer to is duplicated once for each entry.
				if (this.IdDocumentoSource != null)
					copy.IdDocumentoSource = SeguimientoTareaBase.MakeCopyOf(this.IdDocumentoSource) as Documento;
				if (this.IdIncidenciaSource != null)
					copy.IdIncidenciaSource = SeguimientoTareaBase.MakeCopyOf(this.IdIncidenciaSource) as Incidencia;
				if (this.IdOTMSource != null)
					copy.IdOTMSource = SeguimientoTareaBase.MakeCopyOf(this.IdOTMSource) as OTM;
				if (this.IdUsuarioSource != null)
					copy.IdUsuarioSource = SeguimientoTareaBase.MakeCopyOf(this.IdUsuarioSource) as Usuarios;
				// The state is copied as it is, so a clone of an Unchanged entry is also Unchanged
				// and would not be written as a new row.
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				var copy = new SeguimientoTareaEntityData();

				copy.Id = this.Id;
				copy.FechaRegistro = this.FechaRegistro;
				copy.IdUsuario = this.IdUsuario;
				copy.IdOTM = this.IdOTM;
				copy.IdIncidencia = this.IdIncidencia;
				copy.Notas = this.Notas;
				copy.IdDocumento = this.IdDocumento;
				// A related object that is already in the map is reused, so two entries that point
				// to the same record share one copy. Any other related object is cloned with the
				// same map, and a null one stays null.
				if (this.IdDocumentoSource != null && existingCopies.Contains(this.IdDocumentoSource))
					copy.IdDocumentoSource = existingCopies[this.IdDocumentoSource] as Documento;
				else
					copy.IdDocumentoSource = SeguimientoTareaBase.MakeCopyOf(this.IdDocumentoSource, existingCopies) as Documento;
				if (this.IdIncidenciaSource != null && existingCopies.Contains(this.IdIncidenciaSource))
					copy.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource] as Incidencia;
				else
					copy.IdIncidenciaSource = SeguimientoTareaBase.MakeCopyOf(this.IdIncidenciaSource, existingCopies) as Incidencia;
				if (this.IdOTMSource != null && existingCopies.Contains(this.IdOTMSource))
					copy.IdOTMSource = existingCopies[this.IdOTMSource] as OTM;
				else
					copy.IdOTMSource = SeguimientoTareaBase.MakeCopyOf(this.IdOTMSource, existingCopies) as OTM;
				if (this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource))
					copy.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
				else
					copy.IdUsuarioSource = SeguimientoTareaBase.MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
				copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// New data starts as Added, so an entity built in code counts as an insert until it is
			/// loaded or its changes are accepted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		}
		#endregion 
		
		#region Static Class Methods
		/// <summary>
		/// This event is static, so a handler that subscribes applies to every instance of the
		/// type.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion
		
		#region Variable Declarations

		private SeguimientoTareaEntityData entityData;
		private SeguimientoTareaEntityData _originalData;
		private SeguimientoTareaEntityData backupData;
		private string entityTrackingKey;
		
		/// <summary>
		/// The owning list is not serialized, so a deserialized entry belongs to no collection
		/// until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<SeguimientoTarea> parentCollection;
		
		private bool inTxn = false;
		
		#endregion Variable Declarations
			
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SeguimientoTareaBase"/> class.
		/// </summary>
		public SeguimientoTareaBase()
		{
			// There is no snapshot until AcceptChanges runs, so the change checks that read the
			// snapshot depend on that call.
			this.entityData = new SeguimientoTareaEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		///		Initializes a new instance of the <see cref="SeguimientoTareaBase"/> class.
		/// </summary>
		/// <param name="_fechaRegistro"></param>
		/// <param name="_idUsuario"></param>
		/// <param name="_idOTM"></param>
		/// <param name="_idIncidencia"></param>
		/// <param name="_notas"></param>
		/// <param name="_idDocumento"></param>
		public SeguimientoTareaBase(System.DateTime _fechaRegistro, System.String _idUsuario, System.Int64? _idOTM, System.Int64? _idIncidencia, System.String _notas, System.Int32? _idDocumento)
		{
			this.entityData = new SeguimientoTareaEntityData();
			this.backupData = null;
			this.FechaRegistro = _fechaRegistro;
			this.IdUsuario = _idUsuario;
			this.IdOTM = _idOTM;
			this.IdIncidencia = _idIncidencia;
			this.Notas = _notas;
			this.IdDocumento = _idDocumento;
		}
		
		public static SeguimientoTarea CreateSeguimientoTarea(System.DateTime _fechaRegistro, System.String _idUsuario, System.Int64? _idOTM, System.Int64? _idIncidencia, System.String _notas, System.Int32? _idDocumento)
		{
			var newSeguimientoTarea = new SeguimientoTarea();
			newSeguimientoTarea.FechaRegistro = _fechaRegistro;
			newSeguimientoTarea.IdUsuario = _idUsuario;
			newSeguimientoTarea.IdOTM = _idOTM;
			newSeguimientoTarea.IdIncidencia = _idIncidencia;
			newSeguimientoTarea.Notas = _notas;
			newSeguimientoTarea.IdDocumento = _idDocumento;
			return newSeguimientoTarea;
		}

		#endregion Constructors

	
	
		#region Properties	
			
		#region Id
		/// <summary>
		///		
		///	<para>
		///		Represents the Entity's Attribute which provides a strongly typed 
		///		mechanism to access the underlying DataSource field, 
		///		<see cref="SeguimientoTareaColumn.Id"/> 
		///		using the type <see cref="System.Int32"/>. 
		///	</para>
		/// </summary>
		/// <value name="Id"> 
		///		<para>
		///			This type supports the framework infrastructure and is not 
		///			intended to be used directly from your code.
		///		</para>
		/// </value>
		/// <seealso cref="SeguimientoTareaColumn.Id"/>
		[ReadOnlyAttribute(false)]
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 Id
		{
			get
			{
				return entityData.Id; 
			}
				
			set
			{
				// Assigning an equal value does nothing, so it raises no events and does not move
				// the state from Unchanged.
				if (entityData.Id == value)
					return;
						
				// The changing event carries the old value and the changed event carries the new
				// value. The state moves only from Unchanged, so an Added entity stays Added.
				OnColumnChanging(SeguimientoTareaColumn.Id , entityData.Id);
				entityData.Id = value;
				// The key object is kept in step with Id. Reading EntityId here creates it if it
				// does not exist yet.
				EntityId.Id = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoTareaColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}
		#endregion Id
		#region FechaRegistro
		/// <summary>
		///		
		///	<para>
		///		Represents the Entity's Attribute which provides a strongly typed 
		///		mechanism to access the underlying DataSource field, 
		///		<see cref="SeguimientoTareaColumn.FechaRegistro"/> 
		///		using the type <see cref="System.DateTime"/>. 
		///	</para>
		/// </summary>
		/// <value name="FechaRegistro"> 
		///		<para>
		///			This type supports the framework infrastructure and is not 
		///			intended to be used directly from your code.
		///		</para>
		/// </value>
		/// <seealso cref="SeguimientoTareaColumn.FechaRegistro"/>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaRegistro
		{
			get
			{
				return entityData.FechaRegistro; 
			}
				
			set
			{
				if (entityData.FechaRegistro == value)
					return;
						
				OnColumnChanging(SeguimientoTareaColumn.FechaRegistro , entityData.FechaRegistro);
				entityData.FechaRegistro = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoTareaColumn.FechaRegistro, entityData.FechaRegistro);
				OnPropertyChanged("FechaRegistro");
			}
		}
		#endregion FechaRegistro
		#region IdUsuario
		/// <summary>
		///		
		///	<para>
		///		Represents the Entity's Attribute which provides a strongly typed 
		///		mechanism to access the underlying DataSource field, 
		///		<see cref="SeguimientoTareaColumn.IdUsuario"/> 
		///		using the type <see cref="System.String"/>. 
		///	</para>
		/// </summary>
		/// <value name="IdUsuario"> 
		///		<para>
		///			This type supports the framework infrastructure and is not 
		///			intended to be used directly from your code.
		///		</para>
		/// </value>
		/// <seealso cref="SeguimientoTareaColumn.IdUsuario"/>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdUsuario
		{
			get
			{
				return entityData.IdUsuario;
			}
				
			set
			{
				if (entityData.IdUsuario == value)
					return;
						
				OnColumnChanging(SeguimientoTareaColumn.IdUsuario , entityData.IdUsuario);
				entityData.IdUsuario = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoTareaColumn.IdUsuario, entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			}
		}
		#endregion IdUsuario
		#region IdOTM
		/// <summary>
		///		
		///	<para>
		///		Represents the Entity's Attribute which provides a strongly typed 
		///		mechanism to access the underlying DataSource field, 
		///		<see cref="SeguimientoTareaColumn.IdOTM"/> 
		///		using the type <see cref="System.Int64"/>. 
		///	</para>
		/// </summary>
		/// <value name="IdOTM"> 
		///		<para>
		///			This type supports the framework infrastructure and is not 
		///			intended to be used directly from your code.
		///		</para>
		/// </value>
		/// <seealso cref="SeguimientoTareaColumn.IdOTM"/>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64? IdOTM
		{
			get
			{
				return entityData.IdOTM; 
			}
				
			set
			{
				if (entityData.IdOTM == value)
					return;
						
				OnColumnChanging(SeguimientoTareaColumn.IdOTM , entityData.IdOTM);
				entityData.IdOTM = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoTareaColumn.IdOTM, entityData.IdOTM);
				OnPropertyChanged("IdOTM");
			}
		}
		#endregion IdOTM
		#region IdIncidencia
		/// <summary>
		///		
		///	<para>
		///		Represents the Entity's Attribute which provides a strongly typed 
		///		mechanism to access the underlying DataSource field, 
		///		<see cref="SeguimientoTareaColumn.IdIncidencia"/> 
		///		using the type <see cref="System.Int64"/>. 
		///	</para>
		/// </summary>
		/// <value name="IdIncidencia"> 
		///		<para>
		///			This type supports the framework infrastructure and is not 
		///			intended to be used directly from your code.
		///		</para>
		/// </value>
		/// <seealso cref="SeguimientoTareaColumn.IdIncidencia"/>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64? IdIncidencia
		{
			get
			{
				return entityData.IdIncidencia; 
			}
				
			set
			{
				if (entityData.IdIncidencia == value)
					return;
						
				OnColumnChanging(SeguimientoTareaColumn.IdIncidencia , entityData.IdIncidencia);
				entityData.IdIncidencia = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoTareaColumn.IdIncidencia, entityData.IdIncidencia);
				OnPropertyChanged("IdIncidencia");
			}
		}
		#endregion IdIncidencia
		#region Notas
		/// <summary>
		///		
		///	<para>
		///		Represents the Entity's Attribute which provides a strongly typed 
		///		mechanism to access the underlying DataSource field, 
		///		<see cref="SeguimientoTareaColumn.Notas"/> 
		///		using the type <see cref="System.String"/>. 
		///	</para>
		/// </summary>
		/// <value name="Notas"> 
		///		<para>
		///			This type supports the framework infrastructure and is not 
		///			intended to be used directly from your code.
		///		</para>
		/// </value>
		/// <seealso cref="SeguimientoTareaColumn.Notas"/>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Notas
		{
			get
			{
				return entityData.Notas; 
			}
				
			set
			{
				if (entityData.Notas == value)
					return;
						
				OnColumnChanging(SeguimientoTareaColumn.Notas , entityData.Notas);
				entityData.Notas = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoTareaColumn.Notas, entityData.Notas);
				OnPropertyChanged("Notas");
			}
		}
		#endregion Notas
		#region IdDocumento
		/// <summary>
		///		
		///	<para>
		///		Represents the Entity's Attribute which provides a strongly typed 
		///		mechanism to access the underlying DataSource field, 
		///		<see cref="SeguimientoTareaColumn.IdDocumento"/> 
		///		using the type <see cref="System.Int32"/>. 
		///	</para>
		/// </summary>
		/// <value name="IdDocumento"> 
		///		<para>
		///			This type supports the framework infrastructure and is not 
		///			intended to be used directly from your code.
		///		</para>
		/// </value>
		/// <seealso cref="SeguimientoTareaColumn.IdDocumento"/>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdDocumento
		{
			get
			{
				return entityData.IdDocumento; 
			}
				
			set
			{
				if (entityData.IdDocumento == value)
					return;
						
				OnColumnChanging(SeguimientoTareaColumn.IdDocumento , entityData.IdDocumento);
				entityData.IdDocumento = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoTareaColumn.IdDocumento, entityData.IdDocumento);
				OnPropertyChanged("IdDocumento");
			}
		}
		#endregion IdDocumento
		
		#region SQL String Properties
		/// <summary>
		/// Gets the name of the database table associated with this type.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "SeguimientoTarea"; }
		}
		
		/// <summary>
		/// Returns an array of strings that represent the names of all columns associated with this type.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// The column names follow the order of the typed properties and match the names used
			// by the column enumeration.
			get { return new string[] {"Id", "FechaRegistro", "IdUsuario", "IdOTM", "IdIncidencia", "Notas", "IdDocumento"}; }
		}
		#endregion				
		#endregion Properties 
		
		#region Source Properties
		/// <summary>
		///		Represents the 'SeguimientoTarea_IdDocumento' Source Foreign Key Property
		///	</summary>
		///	<remarks>
		///		<code>
		///		SeguimientoTarea_View
		/// -> dbo.SeguimientoTarea
		/// -> IdDocumento
		///		</code>
		///	</remarks>		
		/// <seealso cref="Documento"/>
		[Browsable(false)]
		[XmlIgnore]
		[Bindable(BindableSupport.No)]
		public virtual Documento IdDocumentoSource
		{
			get { return entityData.IdDocumentoSource; }
			set { entityData.IdDocumentoSource = value; }
		}
		#region SeguimientoTarea_IdIncidencia SourceKey
		/// <summary>
		///		Represents the 'SeguimientoTarea_IdIncidencia' Source Foreign Key Property
		///	</summary>
		///	<remarks>
		///		<code>
		///		SeguimientoTarea_View
		/// -> dbo.SeguimientoTarea
		/// -> IdIncidencia
		///		</code>
		///	</remarks>		
		/// <seealso cref="Incidencia"/>
		[Browsable(false)]
		[XmlIgnore]
		[Bindable(BindableSupport.No)]
		public virtual Incidencia IdIncidenciaSource
		{
			get { return entityData.IdIncidenciaSource; }
			set { entityData.IdIncidenciaSource = value; }
		}
		#endregion SeguimientoTarea_IdIncidencia SourceKey
		#region SeguimientoTarea_IdOTM SourceKey
		/// <summary>
		///		Represents the 'SeguimientoTarea_IdOTM' Source Foreign Key Property
		///	</summary>
		///	<remarks>
		///		<code>
		///		SeguimientoTarea_View
		/// -> dbo.SeguimientoTarea
		/// -> IdOTM
		///		</code>
		///	</remarks>		
		/// <seealso cref="OTM"/>
		[Browsable(false)]
		[XmlIgnore]
		[Bindable(BindableSupport.No)]
		public virtual OTM IdOTMSource
		{
			get { return entityData.IdOTMSource; }
			set { entityData.IdOTMSource = value; }
		}
		#endregion SeguimientoTarea_IdOTM SourceKey
		#region SeguimientoTarea_IdUsuario SourceKey
		/// <summary>
		///		Represents the 'SeguimientoTarea_IdUsuario' Source Foreign Key Property
		///	</summary>
		///	<remarks>
		///		<code>
		///		SeguimientoTarea_View
		/// -> dbo.SeguimientoTarea
		/// -> IdUsuario
		///		</code>
		///	</remarks>		
		/// <seealso cref="Usuarios"/>
		[Browsable(false)]
		[XmlIgnore]
		[Bindable(BindableSupport.No)]
		public virtual Usuarios IdUsuarioSource
		{
			get { return entityData.IdUsuarioSource; }
			set { entityData.IdUsuarioSource = value; }
		}
		#endregion SeguimientoTarea_IdUsuario SourceKey
		#endregion Source Properties

		#region Methods
		
		#region AddValidationRules

		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// The validation rules encapsulate 
		/// validation logic so that it can be easily maintained, and allows for 
		/// validation metadata to be reused without creating additional object instances.
		/// The validation rules can be accessed by calling the GetRulesForProperty or 
		/// GetRulesForAllProperties method.
		/// Additional validation rules can be defined in the partial SeguimientoTarea class.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// IdUsuario is limited to 50 characters. Extra rules hooked onto the static event run
			// after the built-in rule, for every instance that adds its rules.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));

		}
		
		#endregion
		#region CancelAddNew
		
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		#region IEditableObject

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// BeginEdit can be called repeatedly by binding; only the first call in a
				// transaction takes the snapshot, so later calls cannot overwrite it with values
				// that are already edited.
				backupData = entityData.Clone() as SeguimientoTareaEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The snapshot taken in BeginEdit is reinstated as a whole, so every field, every
				// related source object and the entity state go back to how they were when the
				// edit began.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row that a bound list added and that is cancelled before EndEdit is taken out
				// of its owning collection, so the abandoned blank entry does not stay in the
				// list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((SeguimientoTarea)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// The state changes only when something was actually edited. A new bound row
				// becomes Added and an existing Unchanged row becomes Changed; rows that are
				// already Added or Changed keep their state.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// The new-row flag is cleared even when nothing was edited, so a later CancelEdit
				// will not remove a row that the list has already committed.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion IEditableObject

		#region ParentCollection

		/// <summary>
		/// Parents the collection.
		/// </summary>
		/// <value></value>
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a list of this entity type is stored as null.
			set { parentCollection = value as TList<SeguimientoTarea>; }
		}

		private void OnEntityChanged()
		{
			// Collection notifications are held back during an edit transaction and while events
			// are suppressed, so the owning list is told once per committed change rather than for
			// each keystroke.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as SeguimientoTarea);
			}
		}

		#endregion ParentCollection

		#region Copy Methods

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns>Object</returns>
		/// <remarks>The containing Key, if any, is also copied</remarks>
		protected virtual SeguimientoTarea Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			SeguimientoTarea copy = new SeguimientoTarea();
			// The copy is registered before any related object is cloned. If a related object
			// points back to this entry, it then finds this copy in the map and does not recurse
			// without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events stay off while the fields are assigned, so the copy raises no column events
			// and does not notify any collection. The state is set last because each setter may
			// have moved it from Unchanged to Changed.
			copy.SuppressEntityEvents = true;
			copy.Id = Id;
			copy.FechaRegistro = FechaRegistro;
			copy.IdUsuario = IdUsuario;
			copy.IdOTM = IdOTM;
			copy.IdIncidencia = IdIncidencia;
			copy.Notas = Notas;
			copy.IdDocumento = IdDocumento;
			if (IdDocumentoSource != null && existingCopies.Contains(IdDocumentoSource))
				copy.IdDocumentoSource = existingCopies[IdDocumentoSource] as Documento;
			else
				copy.IdDocumentoSource = SeguimientoTareaBase.MakeCopyOf(IdDocumentoSource, existingCopies) as Documento;
			if (IdIncidenciaSource != null && existingCopies.Contains(IdIncidenciaSource))
				copy.IdIncidenciaSource = existingCopies[IdIncidenciaSource] as Incidencia;
			else
				copy.IdIncidenciaSource = SeguimientoTareaBase.MakeCopyOf(IdIncidenciaSource, existingCopies) as Incidencia;
			if (IdOTMSource != null && existingCopies.Contains(IdOTMSource))
				copy.IdOTMSource = existingCopies[IdOTMSource] as OTM;
			else
				copy.IdOTMSource = SeguimientoTareaBase.MakeCopyOf(IdOTMSource, existingCopies) as OTM;
			if (IdUsuarioSource != null && existingCopies.Contains(IdUsuarioSource))
				copy.IdUsuarioSource = existingCopies[IdUsuarioSource] as Usuarios;
			else
				copy.IdUsuarioSource = SeguimientoTareaBase.MakeCopyOf(IdUsuarioSource, existingCopies) as Usuarios;
			// Custom fields are copied by key through SetPropertyValue and are not covered by the
			// typed field list above.
			foreach(DictionaryEntry ent in this.CustomFields)
				copy.SetPropertyValue(ent.Key.ToString(), ent.Value);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns>Object</returns>
		/// <remarks>The containing Key, if any, is not copied</remarks>
		public virtual SeguimientoTarea Copy()
		{
			return Copy(null);
		}
		
		#region ICloneable Members

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns>object</returns>
		public object Clone()
		{
			return Copy(null);
		}

		#endregion ICloneable Members
		#region ICloneableEx Member
		
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Null stays null. An object that does not implement ICloneable throws
		/// NotSupportedException instead of being shared by reference.
		/// </summary>
		public static Object MakeCopyOf(Object x)
		{
			if (x == null) return null;
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// ICloneableEx is preferred because it passes along the map of copies that are already
		/// made. A plain ICloneable falls back to a copy that does not use the map. Any other type
		/// throws NotSupportedException.
		/// </summary>
		public static Object MakeCopyOf(Object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			else if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		#endregion
	
		public virtual SeguimientoTarea DeepCopy()
		{
			return EntityHelper.Clone<SeguimientoTarea>(this as SeguimientoTarea);
		}
		
		#endregion Copy Methods

		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			// Any open edit transaction is rolled back first. The data is then replaced with a
			// clone of the last accepted snapshot, or with fresh Added data when no snapshot
			// exists.
			obj.CancelEdit();
			this.entityData = null;
			if (this._originalData != null)
			{
				// A clone is used here so that later edits do not change the snapshot, and
				// CancelChanges can then be called more than once.
				this.entityData = this._originalData.Clone() as SeguimientoTareaEntityData;
			}
			else
			{
				this.entityData = new SeguimientoTareaEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base class has accepted the changes, so it holds the
			// entity state as the base class leaves it.
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is cloned so that later setter calls, which write to entityData, cannot
			// change it.
			this._originalData = this.entityData.Clone() as SeguimientoTareaEntityData;
		}

		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// true if changed; otherwise, false.
		/// </returns>
		public bool IsPropertyChanged(SeguimientoTareaColumn column)
		{
			// This compares against the snapshot from AcceptChanges, so the answer is relative to
			// the last accept and not to the values at load time.
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case SeguimientoTareaColumn.Id:
					return this.entityData.Id != this._originalData.Id;
				case SeguimientoTareaColumn.FechaRegistro:
					return this.entityData.FechaRegistro != this._originalData.FechaRegistro;
				case SeguimientoTareaColumn.IdUsuario:
					return this.entityData.IdUsuario != this._originalData.IdUsuario;
				case SeguimientoTareaColumn.IdOTM:
					return this.entityData.IdOTM != this._originalData.IdOTM;
				case SeguimientoTareaColumn.IdIncidencia:
					return this.entityData.IdIncidencia != this._originalData.IdIncidencia;
				case SeguimientoTareaColumn.Notas:
					return this.entityData.Notas != this._originalData.Notas;
				case SeguimientoTareaColumn.IdDocumento:
					return this.entityData.IdDocumento != this._originalData.IdDocumento;
				default:
					return false;
			}
		}
		
		public bool HasDataChanged()
		{
			// Each comparison short-circuits once a difference is found. String fields are
			// compared by value, and nullable fields count null and a value as different.
			var result = false;
			if (this._originalData == null)
				return true;
			result = result || this.entityData.Id != this._originalData.Id;
			result = result || this.entityData.FechaRegistro != this._originalData.FechaRegistro;
			result = result || this.entityData.IdUsuario != this._originalData.IdUsuario;
			result = result || this.entityData.IdOTM != this._originalData.IdOTM;
			result = result || this.entityData.IdIncidencia != this._originalData.IdIncidencia;
			result = result || this.entityData.Notas != this._originalData.Notas;
			result = result || this.entityData.IdDocumento != this._originalData.IdDocumento;
			return result;
		}

		/// <summary>
		/// Gets the original instance of the SeguimientoTarea object.  This shows the data relative
		/// to the original retrieval of the object - including changed fields - but not including updates
		/// made within this changed instance.
		/// </summary>
		///<returns>A SeguimientoTarea which reflects the state of 
		/// the object as it were when it was first populated</returns>
		public SeguimientoTarea GetOriginalEntity()
		{
			// The original entity is rebuilt through the factory from the snapshot's column
			// values. Id is not among the factory arguments, and the related source objects are
			// not carried over.
			if (this._originalData != null)
				return SeguimientoTarea.CreateSeguimientoTarea(
					this._originalData.FechaRegistro,
					this._originalData.IdUsuario, 
					this._originalData.IdOTM, 
					this._originalData.IdIncidencia, 
					this._originalData.Notas, 
					this._originalData.IdDocumento
					);
			else
				return this.Clone() as SeguimientoTarea;
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current SeguimientoTarea object.
		/// </summary>
		/// <param name="Object1">Object1 is the left value or base value to compare against.</param>
		/// <returns>
		///     <c>true</c> if the specified Object is equal to the current Object; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
            // DBNull and any type outside this hierarchy are never equal to an entry, so an entry
            // compared with a database null is false and no exception is thrown.
            if (Object1 != null
                &&
                Object1 != DBNull.Value
                &&
				Object1 is SeguimientoTareaBase)
			{
				return ValueEquals(this, (SeguimientoTareaBase) Object1);
			}
			return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current SeguimientoTarea.
		/// </returns>
		public override int GetHashCode()
		{
			// Each field's hash is combined with XOR. Null fields hash as the empty string, so
			// null and "" give the same hash, which is still consistent with ValueEquals.
			return this.Id.GetHashCode()
				^ this.FechaRegistro.GetHashCode()
				^ (this.IdUsuario == null ? string.Empty : this.IdUsuario.ToString()).GetHashCode()
				^ (this.IdOTM == null ? string.Empty : this.IdOTM.ToString()).GetHashCode()
				^ (this.IdIncidencia == null ? string.Empty : this.IdIncidencia.ToString()).GetHashCode()
				^ (this.Notas == null ? string.Empty : this.Notas.ToString()).GetHashCode()
				^ (this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()).GetHashCode()
			;
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current SeguimientoTarea object.
		/// </summary>
		/// <param name="toObject">The System.Object to compare with the current SeguimientoTarea.</param>
		/// <returns>
		///     <c>true</c> if the specified Object is equal to the current SeguimientoTarea object; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(SeguimientoTareaBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified SeguimientoTareaBase instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first SeguimientoTareaBase to compare. This is the base instance. This may not be null.</param>
		/// <param name="Object2">The second SeguimientoTareaBase to compare. This may be null.</param>
		/// <returns>
		///     <c>true</c> if Object1 is the same instance as Object2 or 
		/// if both are not null and have the same Hash property values; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(SeguimientoTareaBase Object1, SeguimientoTareaBase Object2)
		{
			// Two nulls count as equal and one null does not. For each field, both values null
			// counts as a match.
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null && Object2 != null) ||
				(Object1 != null && Object2 == null))
				return false;
				
			// Every field is checked even after a mismatch is found, and the result is only the
			// final flag.
			bool result = true;
			
			if (Object1.Id != Object2.Id) 
				result = false;
			if (Object1.FechaRegistro != Object2.FechaRegistro) 
				result = false;
			if (Object1.IdUsuario != null && Object2.IdUsuario != null)
			{
				if (Object1.IdUsuario != Object2.IdUsuario)
					result = false;
			}
			else if (Object1.IdUsuario == null ^ Object2.IdUsuario == null)
			{
				result = false;
			}
			if (Object1.IdOTM.HasValue && Object2.IdOTM.HasValue)
			{
				if (Object1.IdOTM != Object2.IdOTM)
					result = false;
			}
			else if (Object1.IdOTM == null ^ Object2.IdOTM == null)
			{
				result = false;
			}
			if (Object1.IdIncidencia.HasValue && Object2.IdIncidencia.HasValue)
			{
				if (Object1.IdIncidencia != Object2.IdIncidencia)
					result = false;
			}
			else if (Object1.IdIncidencia == null ^ Object2.IdIncidencia == null)
			{
				result = false;
			}
			if (Object1.Notas != null && Object2.Notas != null)
			{
				if (Object1.Notas != Object2.Notas)
					result = false;
			}
			else if (Object1.Notas == null ^ Object2.Notas == null)
			{
				result = false;
			}
			if (Object1.IdDocumento != null && Object2.IdDocumento != null)
			{
				if (Object1.IdDocumento != Object2.IdDocumento)
					result = false;
			}
			else if (Object1.IdDocumento == null ^ Object2.IdDocumento == null)
			{
				result = false;
			}
			return result;
		}
		
		#region ISite Members
		
		private ISite _site = null;
		
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		#endregion
		
		
		#region IDisposable Members
        
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the owning collection is cut before Disposed is raised, so handlers
			// cannot reach the list through this entry.
			this.parentCollection = null;		
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Dispose(bool disposing) executes in two distinct scenarios.
		/// If disposing equals true, the method has been called directly
		/// or indirectly by a user's code. Managed and unmanaged resources
		/// can be disposed.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{				
				// Disposed is raised only on an explicit Dispose call. Disposing twice raises it
				// twice.
				var handler = this.Disposed;
				if(handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		
		#endregion IDisposable Members

		#region IEntityId<SeguimientoTareaKey> Members


		/// <summary>
		/// The key is created on first use and is bound to this entity. Setting Id also writes the
		/// new value into this key.
		/// </summary>
		SeguimientoTareaKey _entityId;

		/// <summary>
		///		Gets or sets a KeyObject that uniquely identifies the entity.
		/// </summary>
		[XmlIgnore]
		public virtual SeguimientoTareaKey EntityId
		{
			get
			{
				if(_entityId == null)
				{
					_entityId = new SeguimientoTareaKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{				
					value.Entity = this;
				}
				_entityId = value;
			}
		}
	
		#endregion
		
		#region IEntity Members
		
		/// <summary>
		///		Gets or sets the entity's state.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value;}
		}
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from Id, for example "SeguimientoTarea|42", and is then
				// cached. A later change to Id does not rebuild it, and setting it to null is
				// ignored.
				if (this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("SeguimientoTarea").Append("|").Append(Id.ToString()).ToString();
				return entityTrackingKey;
			}
			set 
			{ 
				if (value != null) 
					entityTrackingKey = value; 
			}
		}
		
		#endregion IEntity Members
		
		/// <summary>
		/// Returns a <see cref="T:System.String"></see> that represents the current 
		/// <see cref="SeguimientoTareaBase"></see>.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.String"></see> that represents the current 
		/// <see cref="SeguimientoTareaBase"></see>.
		/// </returns>
		public override string ToString()
		{
			// Index 8 puts the runtime type name first, and index 7 inserts a line break between
			// the fields. Null fields are shown as empty text.
			return string.Format(
				CultureInfo.InvariantCulture
				, @"{8}{7}- Id: {0}{7}- FechaRegistro: {1}{7}- IdUsuario: {2}{7}- IdOTM: {3}{7}- IdIncidencia: {4}{7}- Notas: {5}{7}- IdDocumento: {6}{7}"
				, this.Id
				, this.FechaRegistro
				, this.IdUsuario == null ? string.Empty : this.IdUsuario.ToString()
				, this.IdOTM == null ? string.Empty : this.IdOTM.ToString()
				, this.IdIncidencia == null ? string.Empty : this.IdIncidencia.ToString()
				, this.Notas == null ? string.Empty : this.Notas.ToString()
				, this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()
				, Environment.NewLine
				, this.GetType()
			);
		}
		
		#region Helper Functions

		#region OnColumnChanging Helpers
        
        /// <summary>
        /// Raises the <see cref="ColumnChanging"/> event.
        /// </summary>
        /// <param name="column">The colunm being changed.</param>
		public virtual void OnColumnChanging(SeguimientoTareaColumn column)
		{
			OnColumnChanging(column, null);
		}
        
        /// <summary>
        /// Raises the <see cref="ColumnChanged"/> event.
        /// </summary>
        /// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanged(SeguimientoTareaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		#endregion
		
		#region On[ColumnName]Changing and Changed
		
        /// <summary>
        /// Raises the <see cref="ColumnChanging"/> event.
        /// </summary>
        /// <param name="column">The column being changed.</param>
        /// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(SeguimientoTareaColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				var handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new SeguimientoTareaEventArgs(column, value));
				}
 			}
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(SeguimientoTareaColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
			
				var handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new SeguimientoTareaEventArgs(column, value));
				}
								
				// The owning collection is told only after the column handlers have run, and never
				// while events are suppressed.
				this.OnEntityChanged();
			}
		}
		
		#endregion
		
		#endregion Helper Functions

		#region Events
		
        /// <summary>
        /// Occurs when a column value is being changed
        /// </summary>
		[field:NonSerialized]
		public event SeguimientoTareaEventHandler ColumnChanging;
		
        /// <summary>
        /// Occurs after a coilumn value has been changed.
        /// </summary>
		[field:NonSerialized]
		public event SeguimientoTareaEventHandler ColumnChanged;
		
		#endregion

		[Browsable(false)]
		public SeguimientoTareaEntityData OriginalData 
		{ 
			get { return this._originalData; } 
		}
		[Browsable(false)]
		public override bool IsInternal { get { return false; } }

		#endregion Methods

	} // End Entity Class
} // End Namespace
