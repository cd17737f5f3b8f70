/*
 * Holds one row of the LineaNotificacionIncidencia table as an editable, change-tracked entity.
 * Its seven column values, plus three related objects and the entity state, live in a nested data
 * object. Each property setter ignores equal values, raises ColumnChanging, stores the value,
 * marks an Unchanged entity as Changed, and then raises ColumnChanged, which also notifies the
 * parent collection. Three data snapshots are kept. The current data is what the properties read
 * and write. AcceptChanges takes an original snapshot that CancelChanges, IsPropertyChanged,
 * HasDataChanged and GetOriginalEntity use. BeginEdit takes a backup that CancelEdit restores.
 * Copy walks the related objects through a shared dictionary of existing copies, so an object
 * reached twice is copied only once.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Data;
using Obvobex.Altrix.Model;
using System.Text;
using System.Collections;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		A Domain Model Class which encapsulates the 'LineaNotificacionIncidencia' table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class LineaNotificacionIncidenciaBase : EntityBase, ILineaNotificacionIncidencia, IEntityId<LineaNotificacionIncidenciaKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
	
		#region Variable Declarations

		/// <summary>
		/// Current values. Every property reads and writes here, and the entity state is stored
		/// inside it, so replacing this object also replaces EntityState.
		/// </summary>
		LineaNotificacionIncidenciaBase.LineaNotificacionIncidenciaEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until then, and while it is null the
		/// change checks report every value as changed.
		/// </summary>
		private LineaNotificacionIncidenciaBase.LineaNotificacionIncidenciaEntityData _originalData;
		/// <summary>
		/// Clone taken by BeginEdit. CancelEdit restores it, and EndEdit discards it.
		/// </summary>
		LineaNotificacionIncidenciaBase.LineaNotificacionIncidenciaEntityData backupData;
		/// <summary>
		/// Cached once EntityTrackingKey first builds it.
		/// </summary>
		private string entityTrackingKey;
		[NonSerialized]
		private TList<LineaNotificacionIncidencia> parentCollection;
		
		/// <summary>
		/// Created lazily by the EntityId getter.
		/// </summary>
		private LineaNotificacionIncidenciaKey _entityId;
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, a repeated BeginEdit
		/// keeps the first backup, and OnEntityChanged does not notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		

/// <summary>
/// Static, so one subscription applies to every instance. It is raised at the end of
/// AddValidationRules, so subscribers can add rules after the built-in ones.
/// </summary>
public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// Handlers are kept out of serialization together with the event field.
		/// </summary>
		[field: NonSerialized]
		public event LineaNotificacionIncidenciaEventHandler ColumnChanging;
        [field: NonSerialized]
		public event LineaNotificacionIncidenciaEventHandler ColumnChanged;
		
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// The new data object starts in state Added, with NotificadoA set to an empty string,
		/// MotivoEstado and IdDepartamento null, and all numbers zero.
		/// </summary>
		public LineaNotificacionIncidenciaBase()
		{
			entityData = new LineaNotificacionIncidenciaBase.LineaNotificacionIncidenciaEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Values go through the property setters, so each value that differs from the default
		/// raises column and property events. A zero id raises none. The state stays Added because
		/// the setters only promote Unchanged.
		/// </summary>
		public LineaNotificacionIncidenciaBase(long _idLineaNotificacionIncidencia, int _tipoNotificacionIncidencia, string _notificadoA, int _estadoNotificacionIncidencia, string _motivoEstado, string _idDepartamento, long _idNotificacionIncidencia)
		{
			entityData = new LineaNotificacionIncidenciaBase.LineaNotificacionIncidenciaEntityData();
			backupData = null;

            IdLineaNotificacionIncidencia = _idLineaNotificacionIncidencia;
            this.TipoNotificacionIncidencia = _tipoNotificacionIncidencia;
            NotificadoA = _notificadoA;
            this.EstadoNotificacionIncidencia = _estadoNotificacionIncidencia;
            MotivoEstado = _motivoEstado;
            IdDepartamento = _idDepartamento;
            IdNotificacionIncidencia = _idNotificacionIncidencia;
		}

		/// <summary>
		/// Builds the derived type with the default constructor and then uses the setters, so the
		/// result is in state Added. GetOriginalEntity relies on this factory.
		/// </summary>
		public static LineaNotificacionIncidencia CreateLineaNotificacionIncidencia(long _idLineaNotificacionIncidencia, int _tipoNotificacionIncidencia, string _notificadoA, int _estadoNotificacionIncidencia, string _motivoEstado, string _idDepartamento, long _idNotificacionIncidencia)
		{
            LineaNotificacionIncidencia newLineaNotificacionIncidencia = new LineaNotificacionIncidencia();
            newLineaNotificacionIncidencia.IdLineaNotificacionIncidencia = _idLineaNotificacionIncidencia;
            newLineaNotificacionIncidencia.TipoNotificacionIncidencia = _tipoNotificacionIncidencia;
            newLineaNotificacionIncidencia.NotificadoA = _notificadoA;
            newLineaNotificacionIncidencia.EstadoNotificacionIncidencia = _estadoNotificacionIncidencia;
            newLineaNotificacionIncidencia.MotivoEstado = _motivoEstado;
            newLineaNotificacionIncidencia.IdDepartamento = _idDepartamento;
            newLineaNotificacionIncidencia.IdNotificacionIncidencia = _idNotificacionIncidencia;
			return newLineaNotificacionIncidencia;
		}
		
		#endregion Constructors
		
		#region Properties
		
		#region IdLineaNotificacionIncidencia
		
		/// <summary>
		/// A setter returns early when the value is equal, so no events fire. Otherwise it reports
		/// the old value, stores the new one, updates the EntityId key, promotes Unchanged to
		/// Changed, and then reports the new value.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdLineaNotificacionIncidencia
		{
			get
			{
				return entityData.IdLineaNotificacionIncidencia;
			}
			
			set
			{
				if (entityData.IdLineaNotificacionIncidencia == value)
					return;
					
				// Handlers receive the value before the write.
				OnColumnChanging(LineaNotificacionIncidenciaColumn.IdLineaNotificacionIncidencia, entityData.IdLineaNotificacionIncidencia);
				entityData.IdLineaNotificacionIncidencia = value;
				
				// Reset primary keys values
				this.EntityId.IdLineaNotificacionIncidencia = value;
				
				// Only Unchanged is promoted. An Added entity stays Added, and any other state is
				// left as it is.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				// OnColumnChanged also calls OnEntityChanged, which may notify the parent
				// collection.
				OnColumnChanged(LineaNotificacionIncidenciaColumn.IdLineaNotificacionIncidencia, entityData.IdLineaNotificacionIncidencia);
				OnPropertyChanged("IdLineaNotificacionIncidencia");
			}
		}
		
		/// <summary>
		/// A plain passthrough with no events and no state change. Copy and both data Clone methods
		/// carry it over, but HasDataChanged, equality and GetOriginalEntity ignore it.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdLineaNotificacionIncidencia
		{
			get { return entityData.OriginalIdLineaNotificacionIncidencia; }
			set { entityData.OriginalIdLineaNotificacionIncidencia = value; }
		}
		
		#endregion

		#region TipoNotificacionIncidencia
		
		/// <summary>
		/// Same pattern as the id setter, without the key update.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int TipoNotificacionIncidencia
		{
			get
			{
				return entityData.TipoNotificacionIncidencia;
			}
			
			set
			{
				if (entityData.TipoNotificacionIncidencia == value)
					return;
					
				OnColumnChanging(LineaNotificacionIncidenciaColumn.TipoNotificacionIncidencia, entityData.TipoNotificacionIncidencia);
				entityData.TipoNotificacionIncidencia = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(LineaNotificacionIncidenciaColumn.TipoNotificacionIncidencia, entityData.TipoNotificacionIncidencia);
				OnPropertyChanged("TipoNotificacionIncidencia");
			}
		}
		
		#endregion

		#region NotificadoA
		
		/// <summary>
		/// Same setter pattern. String == compares contents, so assigning an equal string, or null
		/// over null, does nothing. Changing an empty string to null does raise events.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string NotificadoA
		{
			get
			{
				return entityData.NotificadoA;
			}
			
			set
			{
				if (entityData.NotificadoA == value)
					return;
					
				OnColumnChanging(LineaNotificacionIncidenciaColumn.NotificadoA, entityData.NotificadoA);
				entityData.NotificadoA = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(LineaNotificacionIncidenciaColumn.NotificadoA, entityData.NotificadoA);
				OnPropertyChanged("NotificadoA");
			}
		}
		
		#endregion

		#region EstadoNotificacionIncidencia
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int EstadoNotificacionIncidencia
		{
			get
			{
				return entityData.EstadoNotificacionIncidencia;
			}
			
			set
			{
				if (entityData.EstadoNotificacionIncidencia == value)
					return;
					
				OnColumnChanging(LineaNotificacionIncidenciaColumn.EstadoNotificacionIncidencia, entityData.EstadoNotificacionIncidencia);
				entityData.EstadoNotificacionIncidencia = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(LineaNotificacionIncidenciaColumn.EstadoNotificacionIncidencia, entityData.EstadoNotificacionIncidencia);
				OnPropertyChanged("EstadoNotificacionIncidencia");
			}
		}
		
		#endregion

		#region MotivoEstado
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string MotivoEstado
		{
			get
			{
				return entityData.MotivoEstado;
			}
			
			set
			{
				if (entityData.MotivoEstado == value)
					return;
					
				OnColumnChanging(LineaNotificacionIncidenciaColumn.MotivoEstado, entityData.MotivoEstado);
				entityData.MotivoEstado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(LineaNotificacionIncidenciaColumn.MotivoEstado, entityData.MotivoEstado);
				OnPropertyChanged("MotivoEstado");
			}
		}
		
		#endregion

		#region IdDepartamento
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdDepartamento
		{
			get
			{
				return entityData.IdDepartamento;
			}
			
			set
			{
				if (entityData.IdDepartamento == value)
					return;
					
				OnColumnChanging(LineaNotificacionIncidenciaColumn.IdDepartamento, entityData.IdDepartamento);
				entityData.IdDepartamento = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(LineaNotificacionIncidenciaColumn.IdDepartamento, entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
			}
		}
		
		#endregion

		#region IdNotificacionIncidencia
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdNotificacionIncidencia
		{
			get
			{
				return entityData.IdNotificacionIncidencia;
			}
			
			set
			{
				if (entityData.IdNotificacionIncidencia == value)
					return;
					
				OnColumnChanging(LineaNotificacionIncidenciaColumn.IdNotificacionIncidencia, entityData.IdNotificacionIncidencia);
				entityData.IdNotificacionIncidencia = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(LineaNotificacionIncidenciaColumn.IdNotificacionIncidencia, entityData.IdNotificacionIncidencia);
				OnPropertyChanged("IdNotificacionIncidencia");
			}
		}
		
		#endregion
		
		#region Source Properties

		#region IdDepartamentoSource
		/// <summary>
		/// Related objects are stored in the data object without events or a state change. They are
		/// skipped by XML serialization, equality and the hash code.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false),Bindable(BindableSupport.No)]
		public virtual Departamentos IdDepartamentoSource
		{
			get { return entityData.IdDepartamentoSource; }
			set { entityData.IdDepartamentoSource = value; }
		}
		#endregion

		#region NotificadoASource
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false),Bindable(BindableSupport.No)]
		public virtual Empleados NotificadoASource
		{
			get { return entityData.NotificadoASource; }
			set { entityData.NotificadoASource = value; }
		}
		#endregion

		#region IdNotificacionIncidenciaSource
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false),Bindable(BindableSupport.No)]
		public virtual NotificacionIncidencia IdNotificacionIncidenciaSource
		{
			get { return entityData.IdNotificacionIncidenciaSource; }
			set { entityData.IdNotificacionIncidenciaSource = value; }
		}
		#endregion

		#endregion

		#endregion
		
		/// <summary>
		/// NotificadoA must be non-null and at most 20 characters. MotivoEstado may have up to 255
		/// characters and IdDepartamento up to 20. For example, a 21-character NotificadoA breaks
		/// the second rule. The static event then lets outside code append rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NotificadoA", "Notificado A"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NotificadoA", "Notificado A", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MotivoEstado", "Motivo Estado", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));
			if (AfterAddValidationRules != null){
		    		AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		
		#region Table Metadata
		
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string TableName
		{
			get { return "LineaNotificacionIncidencia"; }
		}
		
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string[] TableColumns 
		{ 
			get 
			{ 
				// A new array is returned on each call, so a caller that modifies it affects no
				// other caller. The order matches the properties and ToString.
				return new string[]
				{
					"IdLineaNotificacionIncidencia",
					"TipoNotificacionIncidencia",
					"NotificadoA",
					"EstadoNotificacionIncidencia",
					"MotivoEstado",
					"IdDepartamento",
					"IdNotificacionIncidencia"
				};
			} 
		}
		#endregion
		
		#region Events Raising Procedures

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Does nothing when SuppressEntityEvents is set. The handler is copied to a local first,
		/// so an unsubscribe between the null check and the call cannot cause a null invocation.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Only the first call in an edit takes a snapshot, so CancelEdit returns to the state at
		/// that first BeginEdit. The snapshot clones related objects through MakeCopyOf, which
		/// throws NotSupportedException for a related object that is not ICloneable.
		/// </summary>
		void IEditableObject.BeginEdit() 
		{
			if (!inTxn) 
			{
				backupData = entityData.Clone() as LineaNotificacionIncidenciaBase.LineaNotificacionIncidenciaEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Restores the backup, including EntityState, without raising any change events. If the
		/// row was a binding add-new row, it also removes itself from the parent collection.
		/// Outside an edit it does nothing.
		/// </summary>
		void IEditableObject.CancelEdit() 
		{
			if (inTxn) 
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;

				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((LineaNotificacionIncidencia)(object)this);
				}
			}
		}

		/// <summary>
		/// Discards the backup. If IsDirty, an add-new row becomes Added, and an Unchanged entity
		/// becomes Changed. It sends no collection notification of its own.
		/// </summary>
		void IEditableObject.EndEdit() 
		{
			if (inTxn) 
			{
				backupData = null;
				if (IsDirty) 
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit will not remove a row
				// that was already committed.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override object ParentCollection
		{
			get 
			{ 
				return parentCollection; 
			}
			set
			{
				// Because of the as cast, any value that is not a TList of this entity type is
				// stored as null.
				parentCollection = value as TList<LineaNotificacionIncidencia>; 
			}
		}
		
		/// <summary>
		/// Notifies the parent collection only when events are not suppressed and no edit is open.
		/// Changes made between BeginEdit and EndEdit therefore never reach the collection through
		/// this path.
		/// </summary>
		void OnEntityChanged()
		{
			if (!SuppressEntityEvents)
			{
				if (!inTxn && parentCollection != null)
				{
					parentCollection.EntityChanged(this as LineaNotificacionIncidencia);
				}
			}
		}

		#endregion
		
		#region Misc Public Functions
		
		#region Copy() Methods
		
		#region Shallow Copy
		
		/// <summary>
		/// existingCopies maps each original to its copy. This entity is registered before its
		/// related objects are copied, so a related object whose graph leads back here gets this
		/// same copy, and cycles end. The copy's events are suppressed while it is filled, so the
		/// setters do not notify anyone.
		/// </summary>
		protected virtual LineaNotificacionIncidencia Copy(IDictionary existingCopies)
		{
			// A null dictionary starts a new copy graph.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			LineaNotificacionIncidencia copy = new LineaNotificacionIncidencia();
			// Checking first avoids the exception Hashtable.Add throws when a caller has already
			// registered this entity.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			copy.SuppressEntityEvents = true;
	
			copy.IdLineaNotificacionIncidencia = IdLineaNotificacionIncidencia;
			copy.OriginalIdLineaNotificacionIncidencia = OriginalIdLineaNotificacionIncidencia;
			copy.TipoNotificacionIncidencia = this.TipoNotificacionIncidencia;
			copy.NotificadoA = NotificadoA;
			copy.EstadoNotificacionIncidencia = this.EstadoNotificacionIncidencia;
			copy.MotivoEstado = MotivoEstado;
			copy.IdDepartamento = IdDepartamento;
			copy.IdNotificacionIncidencia = IdNotificacionIncidencia;

			#region Source Properties
			// A related object already in the dictionary reuses its copy. Otherwise MakeCopyOf
			// copies it, returning null for null and passing the dictionary on to ICloneableEx
			// objects.
			if (IdDepartamentoSource != null && existingCopies.Contains(IdDepartamentoSource))
				copy.IdDepartamentoSource = existingCopies[IdDepartamentoSource] as Departamentos;
			else
				copy.IdDepartamentoSource = MakeCopyOf(IdDepartamentoSource, existingCopies) as Departamentos;

			if (NotificadoASource != null && existingCopies.Contains(NotificadoASource))
				copy.NotificadoASource = existingCopies[NotificadoASource] as Empleados;
			else
				copy.NotificadoASource = MakeCopyOf(NotificadoASource, existingCopies) as Empleados;

			if (IdNotificacionIncidenciaSource != null && existingCopies.Contains(IdNotificacionIncidenciaSource))
				copy.IdNotificacionIncidenciaSource = existingCopies[IdNotificacionIncidenciaSource] as NotificacionIncidencia;
			else
				copy.IdNotificacionIncidenciaSource = MakeCopyOf(IdNotificacionIncidenciaSource, existingCopies) as NotificacionIncidencia;

			#endregion

			// Custom fields are copied by the string form of their key.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

			// Set last because the new copy starts as Added and the setters do not promote Added.
			// For example, an Unchanged original yields an Unchanged copy only because of this
			// line.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Starts a new copy graph.
		/// </summary>
		public virtual LineaNotificacionIncidencia Copy()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// ICloneable entry point. It starts a new copy graph, just like Copy().
		/// </summary>
		public object Clone()
		{
			return Copy(null);	
		}

		/// <summary>
		/// ICloneableEx entry point, so an outer graph copy can share its dictionary with this
		/// entity.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		
        /// <summary>
        /// Returns null for null and a Clone for any ICloneable. Anything else throws
        /// NotSupportedException. The plain data Clone uses this overload.
        /// </summary>
        public static object MakeCopyOf(object x)
        {
            if (x == null) return null;
            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

        /// <summary>
        /// Prefers ICloneableEx so the shared dictionary keeps flowing through the graph. The
        /// ICloneable fallback does not receive the dictionary, so objects below it are copied
        /// without consulting the dictionary.
        /// </summary>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null) return null;
            else

            if (x is ICloneableEx)
            {
                return ((ICloneableEx)x).Clone(existingCopies);
            }

            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }


		#endregion
		
		#region Deep Copy
		
		public virtual LineaNotificacionIncidencia DeepCopy()
		{
			return EntityHelper.Clone(this as LineaNotificacionIncidencia);
		}
		
		#endregion
		
		#endregion
		
		#endregion
		
		#region CancelChanges
		
		/// <summary>
		/// 	Rejects the changes made to this entity since load time.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();

			// After any open edit is undone, the current data becomes a clone of the snapshot, so
			// later edits cannot alter the snapshot. With no snapshot, the data resets to defaults
			// in state Added. No change events are raised either way.
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as LineaNotificacionIncidenciaBase.LineaNotificacionIncidenciaEntityData;
			}
			else
			{
				entityData = new LineaNotificacionIncidenciaBase.LineaNotificacionIncidenciaEntityData();
			}
			
		}
		#endregion

		/// <summary>
		/// Accepts the current value changes by clearing the original value cache.
		/// </summary>
        public override void AcceptChanges()
        {
			// The snapshot is taken after the base call, so it captures whatever the base changed,
			// including EntityState, which lives in entityData. Later edits go to entityData only,
			// because the snapshot is a separate clone.
			base.AcceptChanges();
			
			_originalData = null;
			_originalData = entityData.Clone() as LineaNotificacionIncidenciaBase.LineaNotificacionIncidenciaEntityData;
        }
		
		#region Original Value Methods
		
		/// <summary>
		/// With no snapshot, every column reports true. A column value outside the switch reports
		/// false.
		/// </summary>
		public bool IsPropertyChanged(LineaNotificacionIncidenciaColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				  case LineaNotificacionIncidenciaColumn.IdLineaNotificacionIncidencia:  return entityData.IdLineaNotificacionIncidencia != _originalData.IdLineaNotificacionIncidencia;
				  case LineaNotificacionIncidenciaColumn.TipoNotificacionIncidencia:  return entityData.TipoNotificacionIncidencia != _originalData.TipoNotificacionIncidencia;
				  case LineaNotificacionIncidenciaColumn.NotificadoA:  return entityData.NotificadoA != _originalData.NotificadoA;
				  case LineaNotificacionIncidenciaColumn.EstadoNotificacionIncidencia:  return entityData.EstadoNotificacionIncidencia != _originalData.EstadoNotificacionIncidencia;
				  case LineaNotificacionIncidenciaColumn.MotivoEstado:  return entityData.MotivoEstado != _originalData.MotivoEstado;
				  case LineaNotificacionIncidenciaColumn.IdDepartamento:  return entityData.IdDepartamento != _originalData.IdDepartamento;
				  case LineaNotificacionIncidenciaColumn.IdNotificacionIncidencia:  return entityData.IdNotificacionIncidencia != _originalData.IdNotificacionIncidencia;
				default: return false; 
			}
		}
		
		/// <summary>
		/// ORs the seven column comparisons. It ignores OriginalIdLineaNotificacionIncidencia, the
		/// related objects and EntityState. For example, changing only MotivoEstado from null to an
		/// empty string returns true.
		/// </summary>
		public bool HasDataChanged()
		{
			bool hasChanged = false;
			if (_originalData == null)
				return true;
			
			hasChanged |= entityData.IdLineaNotificacionIncidencia != _originalData.IdLineaNotificacionIncidencia;
			hasChanged |= entityData.TipoNotificacionIncidencia != _originalData.TipoNotificacionIncidencia;
			hasChanged |= entityData.NotificadoA != _originalData.NotificadoA;
			hasChanged |= entityData.EstadoNotificacionIncidencia != _originalData.EstadoNotificacionIncidencia;
			hasChanged |= entityData.MotivoEstado != _originalData.MotivoEstado;
			hasChanged |= entityData.IdDepartamento != _originalData.IdDepartamento;
			hasChanged |= entityData.IdNotificacionIncidencia != _originalData.IdNotificacionIncidencia;
			return hasChanged;
		}
		
		#endregion
		
		#region GetOriginalEntity
	
		/// <summary>
		/// With a snapshot, it builds a new entity from the seven snapshot columns. That entity is
		/// in state Added and has no related objects, custom fields or original id. Without a
		/// snapshot, it returns a full copy of the current entity, state included.
		/// </summary>
		public LineaNotificacionIncidencia GetOriginalEntity()
		{
			if (_originalData != null)
				return LineaNotificacionIncidenciaBase.CreateLineaNotificacionIncidencia(_originalData.IdLineaNotificacionIncidencia, _originalData.TipoNotificacionIncidencia, _originalData.NotificadoA, _originalData.EstadoNotificacionIncidencia, _originalData.MotivoEstado, _originalData.IdDepartamento, _originalData.IdNotificacionIncidencia);
			else
				return (LineaNotificacionIncidencia)Clone();
		}
		
		#endregion
		
		#region Comparision Methods
		#region Equals Methods
		public override bool Equals(object Object1)
		{
			// Any instance of this base type, including other subclasses, is compared by value.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is LineaNotificacionIncidenciaBase)
				return ValueEquals(this, (LineaNotificacionIncidenciaBase)Object1);
			else return false;
		}
		
		public override int GetHashCode()
		{
			// XOR of the column hashes, with null strings hashed as empty. Equal entities
			// therefore share a hash, and null versus empty string also share one. Because the
			// columns are mutable, the hash changes with them, so an entity must not be changed
			// while it is a key in a hashed collection.
			return IdLineaNotificacionIncidencia.GetHashCode() ^
						 TipoNotificacionIncidencia.GetHashCode() ^ 
						 ((NotificadoA == null) ? string.Empty : NotificadoA.ToString()).GetHashCode() ^ 
						 EstadoNotificacionIncidencia.GetHashCode() ^ 
						 ((MotivoEstado == null) ? string.Empty : MotivoEstado.ToString()).GetHashCode() ^ 
						 ((IdDepartamento == null) ? string.Empty : IdDepartamento.ToString()).GetHashCode() ^ 
						 IdNotificacionIncidencia.GetHashCode();
		}
		
		public virtual bool Equals(LineaNotificacionIncidenciaBase toObject)
		{
			// The cast to object keeps the null test from calling an overloaded operator.
			if((object)toObject == null) return false;
			
			return LineaNotificacionIncidenciaBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares the seven columns only. Related objects, state, custom fields and the original
		/// id are not part of equality. Two nulls are equal, and exactly one null is unequal.
		/// </summary>
		public static bool ValueEquals(LineaNotificacionIncidenciaBase Object1, LineaNotificacionIncidenciaBase Object2)
		{
			if(Object1 == null && Object2 == null) return true;
			if((Object1 == null) ^ (Object2 == null)) return false;
			
			bool Equal = true; //Assume true until found otherwise

			if (Object1.IdLineaNotificacionIncidencia != Object2.IdLineaNotificacionIncidencia)
				Equal = false;
			
			if (Object1.TipoNotificacionIncidencia != Object2.TipoNotificacionIncidencia)
				Equal = false;
			
			if (Object1.NotificadoA != Object2.NotificadoA)
				Equal = false;
			
			if (Object1.EstadoNotificacionIncidencia != Object2.EstadoNotificacionIncidencia)
				Equal = false;
			
			// For strings, two nulls count as equal, while null versus an empty string counts as
			// unequal. Plain == would give the same results.
			if (Object1.MotivoEstado != null && Object2.MotivoEstado != null)
			{
				if (Object1.MotivoEstado != Object2.MotivoEstado)
					Equal = false;
			}
			else if (Object1.MotivoEstado == null ^ Object2.MotivoEstado == null)
			{
				Equal = false;
			}

			if (Object1.IdDepartamento != null && Object2.IdDepartamento != null)
			{
				if (Object1.IdDepartamento != Object2.IdDepartamento)
					Equal = false;
			}
			else if (Object1.IdDepartamento == null ^ Object2.IdDepartamento == null)
			{
				Equal = false;
			}
			
			if (Object1.IdNotificacionIncidencia != Object2.IdNotificacionIncidencia)
				Equal = false;
			
			return Equal;
		}
		
		#endregion
		#endregion
		
		#region IComponent Members
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			// Stored only, with no other use in this type.
			get { return _site; }
			set { _site = value; }
		}

		ISite _site = null;
		
		#endregion

		#region IDisposable Members

        [field: NonSerialized]
        public event EventHandler Disposed;

        /// <summary>
        /// Releases all resources used by this object.
        /// </summary>
		public virtual void Dispose()
		{
			// The entity is detached from its collection before Disposed is raised, so it no
			// longer notifies that collection afterwards.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
			
		}

        /// <summary>
        /// Dispose(bool disposing) executes in two distinct scenarios.
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.
        /// If disposing equals false, the method has been called by the runtime from inside the finalizer and you should not reference other objects.
        /// Only unmanaged resources can be disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Only an explicit Dispose raises the event. Nothing else is released.
            if (disposing)
            {
                EventHandler handler = Disposed;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

		#endregion
		
		#region EntityId Property
		[System.Xml.Serialization.XmlIgnore]
		public virtual LineaNotificacionIncidenciaKey EntityId
		{
			get
			{
				// A key is created on first access from this entity. A null assigned through the
				// setter is replaced by a new key on the next read. The id setter writes through
				// to this key.
				if (_entityId == null)
				{
					_entityId = new LineaNotificacionIncidenciaKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// Links the assigned key back to this entity.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
		
		#region EntityData for (LineaNotificacionIncidencia)
		
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override EntityState EntityState
		{
			// Kept inside entityData, so CancelEdit and CancelChanges also restore the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the type name and the id, so id 42 gives
				// LineaNotificacionIncidencia|42. Later id changes do not rebuild it.
				if ( entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("LineaNotificacionIncidencia").Append("|").Append(IdLineaNotificacionIncidencia.ToString()).ToString();
			
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key is kept.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		
        /// <summary>
		/// Returns a copy of the original DataValues for each Property.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public LineaNotificacionIncidenciaBase.LineaNotificacionIncidenciaEntityData OriginalData
		{
			// Returns the snapshot object itself. Writing to its fields changes what
			// IsPropertyChanged, HasDataChanged and CancelChanges compare against or restore.
			get { return _originalData; }
		}
		
		#endregion
	
		#region object state methods

		/// <summary>
		/// Creates a string that describes all properties of the current entity.
		/// </summary>
		public override string ToString()
		{
			// Argument 8 is the runtime type name and argument 7 is the newline. Output is a first
			// line with the type name, then one "- Name: value" line per column, with null strings
			// shown as empty.
			return string.Format
			(
				CultureInfo.InvariantCulture,
				@"{8}{7}- IdLineaNotificacionIncidencia: {0}{7}- TipoNotificacionIncidencia: {1}{7}- NotificadoA: {2}{7}- EstadoNotificacionIncidencia: {3}{7}- MotivoEstado: {4}{7}- IdDepartamento: {5}{7}- IdNotificacionIncidencia: {6}{7}",
			IdLineaNotificacionIncidencia,
			TipoNotificacionIncidencia,
			NotificadoA,
			EstadoNotificacionIncidencia,
			(MotivoEstado == null) ? string.Empty : MotivoEstado.ToString(),
			(IdDepartamento == null) ? string.Empty : IdDepartamento.ToString(),
			IdNotificacionIncidencia,
			Environment.NewLine,
			GetType()
			);
		}
		
		#endregion
	
		#region INotifyPropertyChanged Members
        
		
		/// <summary>
		/// Overload that reports no value.
		/// </summary>
		public virtual void OnColumnChanging(LineaNotificacionIncidenciaColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(LineaNotificacionIncidenciaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Not raised when SuppressEntityEvents is set. The setters call it before storing, so
		/// handlers see the old value.
		/// </summary>
		public virtual void OnColumnChanging(LineaNotificacionIncidenciaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LineaNotificacionIncidenciaEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new LineaNotificacionIncidenciaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Also triggers OnEntityChanged. Both steps are skipped while events are suppressed, which
		/// keeps Copy's assignments from reaching any collection.
		/// </summary>
		public virtual void OnColumnChanged(LineaNotificacionIncidenciaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LineaNotificacionIncidenciaEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new LineaNotificacionIncidenciaEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}
		
		#endregion

        [Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		
		#region LineaNotificacionIncidenciaEntityData structure
		/// <summary>
		/// The per-row data bag. Its fields are public so the owning entity and clones can read and
		/// write them directly.
		/// </summary>
		[Serializable(), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class LineaNotificacionIncidenciaEntityData : System.ICloneable, ICloneableEx
		{
			public long IdLineaNotificacionIncidencia = 0;
			public long OriginalIdLineaNotificacionIncidencia = 0;
			public int TipoNotificacionIncidencia = 0;
			/// <summary>
			/// Defaults to an empty string, so a new entity passes the NotNull rule until
			/// NotificadoA is set to null.
			/// </summary>
			public string NotificadoA = string.Empty;
			public int EstadoNotificacionIncidencia = 0;
			public string MotivoEstado = null;
			public string IdDepartamento = null;
			public long IdNotificacionIncidencia = 0;
			private Departamentos _idDepartamentoSource;
			private Empleados _notificadoASource;
			private NotificacionIncidencia _idNotificacionIncidenciaSource;
			
			#region Source Properties
			[System.Xml.Serialization.XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public virtual Departamentos IdDepartamentoSource
			{
				get { return _idDepartamentoSource; }
				set { _idDepartamentoSource = value; }
			}

			[System.Xml.Serialization.XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public virtual Empleados NotificadoASource
			{
				get { return _notificadoASource; }
				set { _notificadoASource = value; }
			}

			[System.Xml.Serialization.XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public virtual NotificacionIncidencia IdNotificacionIncidenciaSource
			{
				get { return _idNotificacionIncidenciaSource; }
				set { _idNotificacionIncidenciaSource = value; }
			}

			#endregion
			#region clone
			
			/// <summary>
			/// Copies the scalar fields and clones each non-null related object through MakeCopyOf
			/// without a dictionary. Related objects are therefore duplicated independently on
			/// every clone. BeginEdit, AcceptChanges and CancelChanges use this method.
			/// </summary>
			public object Clone()
			{
				LineaNotificacionIncidenciaBase.LineaNotificacionIncidenciaEntityData copy = new LineaNotificacionIncidenciaBase.LineaNotificacionIncidenciaEntityData();
			
				copy.IdLineaNotificacionIncidencia = this.IdLineaNotificacionIncidencia;
				copy.OriginalIdLineaNotificacionIncidencia = this.OriginalIdLineaNotificacionIncidencia;
				copy.TipoNotificacionIncidencia = this.TipoNotificacionIncidencia;
				copy.NotificadoA = this.NotificadoA;
				copy.EstadoNotificacionIncidencia = this.EstadoNotificacionIncidencia;
				copy.MotivoEstado = this.MotivoEstado;
				copy.IdDepartamento = this.IdDepartamento;
				copy.IdNotificacionIncidencia = this.IdNotificacionIncidencia;
				#region Source Properties
                if (this.IdDepartamentoSource != null)
					copy.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource) as Departamentos;
				
				if (this.NotificadoASource != null)
					copy.NotificadoASource = MakeCopyOf(this.NotificadoASource) as Empleados;
				
				if (this.IdNotificacionIncidenciaSource != null)
					copy.IdNotificacionIncidenciaSource = MakeCopyOf(this.IdNotificacionIncidenciaSource) as NotificacionIncidencia;
				#endregion
				// The state is carried over, so restoring a snapshot also restores the state.
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// Same as the plain clone, except related objects go through the shared dictionary.
			/// This data object itself is not registered in it.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
			    if (existingCopies == null)
			        existingCopies = new Hashtable();
			
				LineaNotificacionIncidenciaBase.LineaNotificacionIncidenciaEntityData copy = new LineaNotificacionIncidenciaBase.LineaNotificacionIncidenciaEntityData();
			
				copy.IdLineaNotificacionIncidencia = this.IdLineaNotificacionIncidencia;
				copy.OriginalIdLineaNotificacionIncidencia = this.OriginalIdLineaNotificacionIncidencia;
				copy.TipoNotificacionIncidencia = this.TipoNotificacionIncidencia;
				copy.NotificadoA = this.NotificadoA;
				copy.EstadoNotificacionIncidencia = this.EstadoNotificacionIncidencia;
				copy.MotivoEstado = this.MotivoEstado;
				copy.IdDepartamento = this.IdDepartamento;
				copy.IdNotificacionIncidencia = this.IdNotificacionIncidencia;
				#region Source Properties
                if (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
			        copy.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
			    else
                    copy.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
				
                if (this.NotificadoASource != null && existingCopies.Contains(this.NotificadoASource))
			        copy.NotificadoASource = existingCopies[this.NotificadoASource] as Empleados;
			    else
                    copy.NotificadoASource = MakeCopyOf(this.NotificadoASource, existingCopies) as Empleados;
				
                if (this.IdNotificacionIncidenciaSource != null && existingCopies.Contains(this.IdNotificacionIncidenciaSource))
			        copy.IdNotificacionIncidenciaSource = existingCopies[this.IdNotificacionIncidenciaSource] as NotificacionIncidencia;
			    else
                    copy.IdNotificacionIncidenciaSource = MakeCopyOf(this.IdNotificacionIncidenciaSource, existingCopies) as NotificacionIncidencia;
				#endregion
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion
			
			#region EntityState
			/// <summary>
			/// New data, and so a new entity, starts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		}
		#endregion
	}
}
