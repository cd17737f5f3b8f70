#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Globalization;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for <see cref="LineaEPI"/>.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public abstract class LineaEPIBase : EntityBase, Obvobex.Altrix.Model.ILineaEPI, IEntityId<LineaEPIKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		private LineaEPIEntityData entityData;
		private LineaEPIEntityData _originalData;
		private LineaEPIEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized] private TList<LineaEPI> parentCollection;
		private LineaEPIKey _entityId;
		private bool inTxn = false;
		#endregion

		#region Events
		[field:NonSerialized]
		public event LineaEPIEventHandler ColumnChanging;

		[field:NonSerialized]
		public event LineaEPIEventHandler ColumnChanged;

		/// <summary>
		/// Occurs after add validation rules
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaEPIBase"/> class.
		/// </summary>
		public LineaEPIBase()
		{
			this.entityData = new LineaEPIEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaEPIBase"/> class.
		/// </summary>
		public LineaEPIBase(long _idLineaEPI, int _idEPI, System.String _idEmpleado, System.String _idArticuloEPI, System.DateTime? _fechaEntrega, System.Boolean _certificadoFirmado, System.DateTime? _fechaDevolucion, System.String _observaciones, System.String _idEntregaEPI, int _estadoEPIEmpleado)
		{
			this.entityData = new LineaEPIEntityData();
			this.backupData = null;

			this.IdLineaEPI = _idLineaEPI;
			this.IdEPI = _idEPI;
			this.IdEmpleado = _idEmpleado;
			this.IdArticuloEPI = _idArticuloEPI;
			this.FechaEntrega = _fechaEntrega;
			this.CertificadoFirmado = _certificadoFirmado;
			this.FechaDevolucion = _fechaDevolucion;
			this.Observaciones = _observaciones;
			this.IdEntregaEPI = _idEntregaEPI;
			this.EstadoEPIEmpleado = _estadoEPIEmpleado;
		}

		/// <summary>
		/// 	<para>Creation method for the <see cref="LineaEPI">LineaEPI</see> class.</para>
		///	<para>It uses the properties as part of the signature in order to try to
		///	enforce a valid way of creating the <see cref="LineaEPI">LineaEPI</see> entity.</para>
		/// </summary>
		/// <returns>An instance of the <see cref="LineaEPI"/> class.</returns>
		public static LineaEPI CreateLineaEPI(long _idLineaEPI, int _idEPI, System.String _idEmpleado, System.String _idArticuloEPI, System.DateTime? _fechaEntrega, System.Boolean _certificadoFirmado, System.DateTime? _fechaDevolucion, System.String _observaciones, System.String _idEntregaEPI, int _estadoEPIEmpleado)
		{
			LineaEPI newLineaEPI = new LineaEPI();
			newLineaEPI.IdLineaEPI = _idLineaEPI;
			newLineaEPI.IdEPI = _idEPI;
			newLineaEPI.IdEmpleado = _idEmpleado;
			newLineaEPI.IdArticuloEPI = _idArticuloEPI;
			newLineaEPI.FechaEntrega = _fechaEntrega;
			newLineaEPI.CertificadoFirmado = _certificadoFirmado;
			newLineaEPI.FechaDevolucion = _fechaDevolucion;
			newLineaEPI.Observaciones = _observaciones;
			newLineaEPI.IdEntregaEPI = _idEntregaEPI;
			newLineaEPI.EstadoEPIEmpleado = _estadoEPIEmpleado;
			return newLineaEPI;
		}
		
		#endregion 
		
		#region Source Based Properties
		
		#region IdLineaEPI
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdLineaEPI
		{
			get
			{
				return entityData.IdLineaEPI; 
			}
				
			set
			{
				// The setter does nothing when the value is unchanged, so no events fire and the
				// state is not touched.
				if (entityData.IdLineaEPI != value)
				{
					// The changing event carries the old value; the changed event below carries
					// the new one.
					OnColumnChanging(LineaEPIColumn.IdLineaEPI, this.entityData.IdLineaEPI);
					entityData.IdLineaEPI = value;
					// Keeps the key object in step with the column, so EntityId always reflects
					// the current IdLineaEPI.
					this.EntityId.IdLineaEPI = value;
					
					// Only Unchanged moves to Changed; Added and Deleted rows keep their state, so
					// a new row stays an insert however often it is edited.
					if ( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(LineaEPIColumn.IdLineaEPI, this.entityData.IdLineaEPI);
					// PropertyChanged fires after ColumnChanged and after the parent collection
					// has been told.
					OnPropertyChanged("IdLineaEPI");
				}
			}
		}
		#endregion
		
		#region OriginalIdLineaEPI
		[Browsable(false)]
		public virtual System.Int64 OriginalIdLineaEPI
		{
			get
			{
				return entityData.OriginalIdLineaEPI; 
			}
				
			set
			{
				// Writes straight to the data with no events or state change; it holds the key
				// value last loaded for use when the key itself is edited.
				entityData.OriginalIdLineaEPI = value;
			}
		}
		#endregion
		
		#region IdEPI
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdEPI
		{
			get
			{
				return entityData.IdEPI; 
			}
				
			set
			{
				if (entityData.IdEPI != value)
				{
					OnColumnChanging(LineaEPIColumn.IdEPI, this.entityData.IdEPI);
					entityData.IdEPI = value;
					
					if ( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(LineaEPIColumn.IdEPI, this.entityData.IdEPI);
					OnPropertyChanged("IdEPI");
				}
			}
		}
		#endregion
		
		#region IdEmpleado
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdEmpleado
		{
			get
			{
				return entityData.IdEmpleado; 
			}
				
			set
			{
				// String comparison is ordinal and case-sensitive, so a change of case alone
				// counts as a change.
				if (entityData.IdEmpleado != value)
				{
					OnColumnChanging(LineaEPIColumn.IdEmpleado, this.entityData.IdEmpleado);
					entityData.IdEmpleado = value;
					
					if ( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(LineaEPIColumn.IdEmpleado, this.entityData.IdEmpleado);
					OnPropertyChanged("IdEmpleado");
				}
			}
		}
		#endregion
		
		#region IdArticuloEPI
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdArticuloEPI
		{
			get
			{
				return entityData.IdArticuloEPI; 
			}
				
			set
			{
				if (entityData.IdArticuloEPI != value)
				{
					OnColumnChanging(LineaEPIColumn.IdArticuloEPI, this.entityData.IdArticuloEPI);
					entityData.IdArticuloEPI = value;
					
					if ( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(LineaEPIColumn.IdArticuloEPI, this.entityData.IdArticuloEPI);
					OnPropertyChanged("IdArticuloEPI");
				}
			}
		}
		#endregion
		
		#region FechaEntrega
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaEntrega
		{
			get
			{
				return entityData.FechaEntrega; 
			}
				
			set
			{
				// Nullable comparison: null to a date, or a date to null, counts as a change; two
				// nulls do not.
				if (entityData.FechaEntrega != value)
				{
					OnColumnChanging(LineaEPIColumn.FechaEntrega, this.entityData.FechaEntrega);
					entityData.FechaEntrega = value;
					
					if ( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(LineaEPIColumn.FechaEntrega, this.entityData.FechaEntrega);
					OnPropertyChanged("FechaEntrega");
				}
			}
		}
		#endregion
		
		#region CertificadoFirmado
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean CertificadoFirmado
		{
			get
			{
				return entityData.CertificadoFirmado; 
			}
				
			set
			{
				if (entityData.CertificadoFirmado != value)
				{
					OnColumnChanging(LineaEPIColumn.CertificadoFirmado, this.entityData.CertificadoFirmado);
					entityData.CertificadoFirmado = value;
					
					if ( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(LineaEPIColumn.CertificadoFirmado, this.entityData.CertificadoFirmado);
					OnPropertyChanged("CertificadoFirmado");
				}
			}
		}
		#endregion
		
		#region FechaDevolucion
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaDevolucion
		{
			get
			{
				return entityData.FechaDevolucion; 
			}
				
			set
			{
				if (entityData.FechaDevolucion != value)
				{
					OnColumnChanging(LineaEPIColumn.FechaDevolucion, this.entityData.FechaDevolucion);
					entityData.FechaDevolucion = value;
					
					if ( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(LineaEPIColumn.FechaDevolucion, this.entityData.FechaDevolucion);
					OnPropertyChanged("FechaDevolucion");
				}
			}
		}
		#endregion
		
		#region Observaciones
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Observaciones
		{
			get
			{
				return entityData.Observaciones; 
			}
				
			set
			{
				if (entityData.Observaciones != value)
				{
					OnColumnChanging(LineaEPIColumn.Observaciones, this.entityData.Observaciones);
					entityData.Observaciones = value;
					
					if ( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(LineaEPIColumn.Observaciones, this.entityData.Observaciones);
					OnPropertyChanged("Observaciones");
				}
			}
		}
		#endregion
		
		#region IdEntregaEPI
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdEntregaEPI
		{
			get
			{
				return entityData.IdEntregaEPI; 
			}
				
			set
			{
				if (entityData.IdEntregaEPI != value)
				{
					OnColumnChanging(LineaEPIColumn.IdEntregaEPI, this.entityData.IdEntregaEPI);
					entityData.IdEntregaEPI = value;
					
					if ( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(LineaEPIColumn.IdEntregaEPI, this.entityData.IdEntregaEPI);
					OnPropertyChanged("IdEntregaEPI");
				}
			}
		}
		#endregion
		
		#region EstadoEPIEmpleado
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 EstadoEPIEmpleado
		{
			get
			{
				return entityData.EstadoEPIEmpleado; 
			}
				
			set
			{
				if (entityData.EstadoEPIEmpleado != value)
				{
					OnColumnChanging(LineaEPIColumn.EstadoEPIEmpleado, this.entityData.EstadoEPIEmpleado);
					entityData.EstadoEPIEmpleado = value;
					
					if ( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(LineaEPIColumn.EstadoEPIEmpleado, this.entityData.EstadoEPIEmpleado);
					OnPropertyChanged("EstadoEPIEmpleado");
				}
			}
		}
		#endregion
		
		#region IdArticuloEPISource	
		/// <summary>
		/// Holds a reference to the Articulos if exists 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloEPISource
		{
			get { return entityData.IdArticuloEPISource;	}
			set { entityData.IdArticuloEPISource = value; }
		}
		#endregion
		
		#region IdEmpleadoSource	
		/// <summary>
		/// Holds a reference to the Empleados if exists 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Empleados IdEmpleadoSource
		{
			get { return entityData.IdEmpleadoSource;	}
			set { entityData.IdEmpleadoSource = value; }
		}
		#endregion
		
		#region IdEPISource	
		/// <summary>
		/// Holds a reference to the EPI if exists 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual EPI IdEPISource
		{
			get { return entityData.IdEPISource;	}
			set { entityData.IdEPISource = value; }
		}
		#endregion
		
		#endregion Source Based Properties

		protected override void AddValidationRules()
		{

			// IdEmpleado must not be null; its default is an empty string, which passes this rule.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdEmpleado", "Id Empleado"));
			// Lengths of 20, 20, 2048 and 30 characters bound the four text columns; a longer
			// value fails validation rather than being truncated.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticuloEPI", "Id Articulo EPI", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEntregaEPI", "Id Entrega EPI", 30));
			
			// Subscribers to this static event can add further rules for every LineaEPI instance.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
				
		}
		#region TableName
		/// <summary>
		/// Gets the table name.
		/// </summary>
		/// <value>The table name.</value>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "LineaEPI"; }
		}
		#endregion

		#region TableColumns
		/// <summary>
		/// Gets the columns.
		/// </summary>
		/// <value>The columns.</value>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each call, so callers may change it freely; the order
				// matches the constructor parameters.
				return new string[] 
				{
					"IdLineaEPI",					
					"IdEPI",					
					"IdEmpleado",					
					"IdArticuloEPI",					
					"FechaEntrega",					
					"CertificadoFirmado",					
					"FechaDevolucion",					
					"Observaciones",					
					"IdEntregaEPI",					
					"EstadoEPIEmpleado"				};
			}
		} 
		#endregion
	
			
		/// <summary>
		/// The delegate for the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		/// Occurs when the user cancels adding a new LineaEPICollection.
		/// </summary>
		[field:NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// This method is called when the user cancels adding a new LineaEPI.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed entities raise no cancel notification.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler eh = CancelAddNew;
				if (eh != null)
				{
					eh(this, EventArgs.Empty);
				}
			}
		}
		
		#region IEditableObject members

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// BeginEdit snapshots the whole data object once; nested BeginEdit calls while
				// inTxn is set keep the first snapshot, so CancelEdit always rolls back to the
				// state before the outermost edit.
				this.backupData = this.entityData.Clone() as LineaEPIEntityData;
				inTxn = true;
			}	
		}	

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restoring the snapshot also restores EntityState, because the state lives inside
				// the data object rather than on the entity.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// A row added through binding and then cancelled is removed from its owning TList
				// so the grid does not keep an empty line.
				if(this.bindingIsNew)
					if(this.parentCollection != null)
						this.parentCollection.Remove((LineaEPI)this);
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The snapshot is dropped before the state check; from here on changes can only be
				// undone through CancelChanges and the original data image.
				this.backupData = null;
				if (this.IsDirty)
				{
					// A row created by binding becomes Added only when it was actually edited; an
					// untouched new row keeps whatever state it had.
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
						if ( EntityState == EntityState.Unchanged )
							EntityState = EntityState.Changed;
				}
				// Cleared on every path so a later edit of the same row is treated as an edit of
				// an existing row.
				this.bindingIsNew = false; // incase it was added to a BindingList that is not backed ba a collection				
				this.inTxn = false;
			}
		}
		
		#endregion	//IEditableObject members	

		#region Source Based Members


		/// <summary>
		/// Gets and sets the ParentCollection for this entity
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Anything that is not a TList<LineaEPI> is stored as null, which detaches the entity
			// from change notifications.
			set { this.parentCollection = value as TList<LineaEPI>; }
		}

		/// <summary>
		/// Notifies the parent collection that this entity has changed.
		/// </summary>
		void OnEntityChanged()
		{
			// While an IEditableObject edit is open the parent collection is not told about each
			// column change; it hears only of changes made outside an edit.
			if (!this.SuppressEntityEvents && ! this.inTxn)
			{
				if (parentCollection != null) 
				{ 
					this.parentCollection.EntityChanged(this as LineaEPI);
				}
			}
		}

		/// <summary>
		/// Copies the values from current object into the "copy" object.
		/// </summary>
		/// <param name="existingCopies">The instances already copied.</param>
		protected virtual LineaEPI Copy(IDictionary existingCopies)
		{
			// A null dictionary starts a fresh copy graph; passing the same dictionary through
			// nested copies lets shared sources be copied once.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			LineaEPI copy = new LineaEPI();
			// The copy is registered before sources are copied, so a source that refers back to
			// this entity reuses this copy instead of recursing forever.
			if (!existingCopies.Contains(this))
			{
				existingCopies.Add(this, copy);
			}
			
			// Events are suppressed while the copy is filled so setting its properties notifies no
			// listener and no parent collection.
			copy.SuppressEntityEvents = true;
			// IdLineaEPI is set before OriginalIdLineaEPI because the setter also writes to the
			// copy's key.
			copy.IdLineaEPI = this.IdLineaEPI;
			copy.OriginalIdLineaEPI = this.OriginalIdLineaEPI;
			copy.IdEPI = this.IdEPI;
			copy.IdEmpleado = this.IdEmpleado;
			copy.IdArticuloEPI = this.IdArticuloEPI;
			copy.FechaEntrega = this.FechaEntrega;
			copy.CertificadoFirmado = this.CertificadoFirmado;
			copy.FechaDevolucion = this.FechaDevolucion;
			copy.Observaciones = this.Observaciones;
			copy.IdEntregaEPI = this.IdEntregaEPI;
			copy.EstadoEPIEmpleado = this.EstadoEPIEmpleado;
			// A source already copied in this graph is reused, so two lines pointing at the same
			// Articulos still share one copy.
			if (this.IdArticuloEPISource != null && existingCopies.Contains(this.IdArticuloEPISource))
				copy.IdArticuloEPISource = existingCopies[this.IdArticuloEPISource] as Obvobex.Altrix.Model.Articulos;
			else
				copy.IdArticuloEPISource = MakeCopyOf(this.IdArticuloEPISource, existingCopies) as Articulos;
			if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
				copy.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Obvobex.Altrix.Model.Empleados;
			else
				copy.IdEmpleadoSource = MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
			if (this.IdEPISource != null && existingCopies.Contains(this.IdEPISource))
				copy.IdEPISource = existingCopies[this.IdEPISource] as Obvobex.Altrix.Model.EPI;
			else
				copy.IdEPISource = MakeCopyOf(this.IdEPISource, existingCopies) as EPI;
			// Custom fields are copied by key name through SetPropertyValue.
			foreach(DictionaryEntry field in this.CustomFields)
				copy.SetPropertyValue(field.Key.ToString(), field.Value);
			// State is copied last because the property setters above move an Unchanged copy to
			// Changed; this restores the source's real state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a new <see cref="LineaEPI"/> instance that is a copy of the current instance.
		/// It Also Makes Copy of the Sources that Exists. 
		/// </summary>
		public virtual LineaEPI Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		///	  Implements from <see cref="ICloneable"/>
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance, using a existing instance tracking dictionary.
		///	  Implements from <see cref="ICloneableEx"/>
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Utiliity method for copying.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if ( null == x )
				return null;
				
			// Only ICloneable is accepted; any other non-null object throws NotSupportedException.
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface."); 
		}
		
		/// <summary>
		/// Utiliity method for copying, using a existing instance tracking dictionary.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if ( null == x )
				return null;
			
			// ICloneableEx is preferred so the tracking dictionary travels into nested copies;
			// plain ICloneable loses it and can copy a shared object more than once.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
				
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface."); 
		}
		
		/// <summary>
		/// Creates a new <see cref="LineaEPI"/> instance that is a copy of the current instance, making a deep copy of all sources that exists.
		/// </summary>
		public virtual LineaEPI DeepCopy()
		{	
			// Delegates the deep copy to EntityHelper instead of the per-field Copy above.
			return EntityHelper.Clone<LineaEPI>(this as LineaEPI);
		}
	
		/// <summary>
		/// Resets the data.
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			// CancelEdit first ends any open edit, then entityData is replaced wholesale, so
			// references held to the old data object stop tracking this entity.
			entityData = null;

			if (this._originalData != null)
			{
				// Restore the _originalData into the entityData for the object.
				entityData = _originalData.Clone() as LineaEPIEntityData;
			}
			else
			{
				// Discard all changes to the data because the object is not yet persisted
				entityData = new LineaEPIEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this object. For internal use only.
		/// </summary>
		public override void AcceptChanges()
		{
			// Base bookkeeping runs first; the original image is then taken from current data, so
			// it captures whatever state the base call left in entityData.
			base.AcceptChanges();

			//discard old information and update the original data image.
			this._originalData = null;
			// Cloned, not shared, so IsPropertyChanged and HasDataChanged compare against a fixed
			// snapshot.
			this._originalData = this.entityData.Clone() as LineaEPIEntityData;
		}
		
		/// <summary>
		/// Determines whether the specific column value has been modified.
		/// </summary>
		/// <param name="column">The name of the column to evaluate.</param>
		/// <returns>
		/// 	<c>true</c> if the specific column has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(LineaEPIColumn column)
		{			
			// On a fresh entity, before AcceptChanges or before original data has been set, the
			// entity counts as changed.
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case LineaEPIColumn.IdLineaEPI:
					return this.entityData.IdLineaEPI != this._originalData.IdLineaEPI;
				case LineaEPIColumn.IdEPI:
					return this.entityData.IdEPI != this._originalData.IdEPI;
				case LineaEPIColumn.IdEmpleado:
					return this.entityData.IdEmpleado != this._originalData.IdEmpleado;
				case LineaEPIColumn.IdArticuloEPI:
					return this.entityData.IdArticuloEPI != this._originalData.IdArticuloEPI;
				case LineaEPIColumn.FechaEntrega:
					// Nullable.Equals treats two nulls as equal and null against a value as
					// different, matching the != used on the other columns.
					return !System.Nullable.Equals(this.entityData.FechaEntrega, this._originalData.FechaEntrega);
				case LineaEPIColumn.CertificadoFirmado:
					return this.entityData.CertificadoFirmado != this._originalData.CertificadoFirmado;
				case LineaEPIColumn.FechaDevolucion:
					return !System.Nullable.Equals(this.entityData.FechaDevolucion, this._originalData.FechaDevolucion);
				case LineaEPIColumn.Observaciones:
					return this.entityData.Observaciones != this._originalData.Observaciones;
				case LineaEPIColumn.IdEntregaEPI:
					return this.entityData.IdEntregaEPI != this._originalData.IdEntregaEPI;
				case LineaEPIColumn.EstadoEPIEmpleado:
					return this.entityData.EstadoEPIEmpleado != this._originalData.EstadoEPIEmpleado;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the this entity has been modified.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this entity has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged() 
		{
			// As in IsPropertyChanged, with no _originalData the entity counts as changed.
			if (this._originalData == null)
				return true;
			return 
				this.entityData.IdLineaEPI != this._originalData.IdLineaEPI ||
				this.entityData.IdEPI != this._originalData.IdEPI ||
				this.entityData.IdEmpleado != this._originalData.IdEmpleado ||
				this.entityData.IdArticuloEPI != this._originalData.IdArticuloEPI ||
				!System.Nullable.Equals(this.entityData.FechaEntrega, this._originalData.FechaEntrega) ||
				this.entityData.CertificadoFirmado != this._originalData.CertificadoFirmado ||
				!System.Nullable.Equals(this.entityData.FechaDevolucion, this._originalData.FechaDevolucion) ||
				this.entityData.Observaciones != this._originalData.Observaciones ||
				this.entityData.IdEntregaEPI != this._originalData.IdEntregaEPI ||
				this.entityData.EstadoEPIEmpleado != this._originalData.EstadoEPIEmpleado;
		}
		
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns></returns>
		public LineaEPI GetOriginalEntity()
		{
			// Rebuilds from the original image through CreateLineaEPI, so the result has default
			// Added state and no source references; without an image it falls back to a full copy
			// of the current values.
			if(this._originalData != null)
				return CreateLineaEPI(this._originalData.IdLineaEPI, this._originalData.IdEPI, this._originalData.IdEmpleado, this._originalData.IdArticuloEPI, this._originalData.FechaEntrega, this._originalData.CertificadoFirmado, this._originalData.FechaDevolucion, this._originalData.Observaciones, this._originalData.IdEntregaEPI, this._originalData.EstadoEPIEmpleado);
			return (LineaEPI)this.Clone();
		}

		/// <summary>
		/// Determines whether the specified <see cref="LineaEPI"/> instances are considered equal
		///	by calling ValueEquals.
		/// </summary>
		/// <param name="Object1">The <see cref="LineaEPI"/> to compare with this instance.</param>
		/// <returns>true if Object1 is equal to this instance; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly so a value read from a data row never compares equal
			// to an entity.
			if (Object1 == null || Object1 == System.DBNull.Value) return false;
			if (!(Object1 is LineaEPIBase)) return false;
			
			// Equality is by value over all ten columns, not by key; two rows with the same
			// IdLineaEPI but different notes are not equal.
			return LineaEPIBase.ValueEquals(this, (LineaEPIBase)Object1);
		}
		
		/// <summary>
		/// Gets a HashCode for this Entity Type.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash mixes every column, so it changes whenever any property changes; an entity
			// used as a key in a hash-based collection must not be edited while stored there.
			// A null IdEmpleado hashes like an empty string.
			return this.IdLineaEPI.GetHashCode() ^ this.IdEPI.GetHashCode() ^ (this.IdEmpleado == null ? String.Empty : this.IdEmpleado.ToString()).GetHashCode() ^ (this.IdArticuloEPI == null ? String.Empty : this.IdArticuloEPI.ToString()).GetHashCode() ^ (this.FechaEntrega == null ? String.Empty : this.FechaEntrega.ToString()).GetHashCode() ^ this.CertificadoFirmado.GetHashCode() ^ (this.FechaDevolucion == null ? String.Empty : this.FechaDevolucion.ToString()).GetHashCode() ^ (this.Observaciones == null ? String.Empty : this.Observaciones.ToString()).GetHashCode() ^ (this.IdEntregaEPI == null ? String.Empty : this.IdEntregaEPI.ToString()).GetHashCode() ^ this.EstadoEPIEmpleado.GetHashCode();
		}
		
		/// <summary>
		/// Determines if the underlining values of this instance are equal to
		///	the underling values of <paramref name="toObject"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="LineaEPIBase"/> to compare.</param>
		/// <returns>True if the objects are values are deeply equal to each other.</returns>
		public virtual bool Equals(LineaEPIBase toObject)
		{
			if (toObject == null) return false;
			return LineaEPIBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines if the underlining values of <paramref name="Object1"/> are equal to
		///	the underling values of <paramref name="Object2"/>.
		/// </summary>
		/// <param name="Object1">The first <see cref="LineaEPIBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="LineaEPIBase"/> to compare.</param>
		/// <returns>True if the objects are values are deeply equal to each other.</returns>
		public static bool ValueEquals(LineaEPIBase Object1, LineaEPIBase Object2)
		{
			// Two nulls compare equal; exactly one null compares unequal.
			if (Object1==null && Object2==null) return true;
			if (Object1==null ^ Object2==null) return false;
			
			bool equal = true;
			// Every column is checked even after a mismatch, so the cost is the same whatever
			// column differs.
			if (!(Object1.IdLineaEPI == Object2.IdLineaEPI)) equal = false;
			if (!(Object1.IdEPI == Object2.IdEPI)) equal = false;
			if (!(Object1.IdEmpleado == Object2.IdEmpleado)) equal = false;
			// For strings, both-null counts as equal and one-null as unequal; the explicit
			// branches give the same result as ==.
			if (Object1.IdArticuloEPI != null && Object2.IdArticuloEPI != null)
			{
				if (!(Object1.IdArticuloEPI == Object2.IdArticuloEPI)) equal = false;
			}
			else if (Object1.IdArticuloEPI == null ^ Object2.IdArticuloEPI == null)
			{
				equal = false;
			}		
			if (Object1.FechaEntrega != null && Object2.FechaEntrega != null)
			{
				if (!(Object1.FechaEntrega.Equals(Object2.FechaEntrega))) equal = false;
			}
			else if (Object1.FechaEntrega == null ^ Object2.FechaEntrega == null)
			{
				equal = false;
			}	
			if (!(Object1.CertificadoFirmado == Object2.CertificadoFirmado)) equal = false;
			if (Object1.FechaDevolucion != null && Object2.FechaDevolucion != null)
			{
				if (!(Object1.FechaDevolucion.Equals(Object2.FechaDevolucion))) equal = false;
			}
			else if (Object1.FechaDevolucion == null ^ Object2.FechaDevolucion == null)
			{
				equal = false;
			}	
			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (!(Object1.Observaciones == Object2.Observaciones)) equal = false;
			}
			else if (Object1.Observaciones == null ^ Object2.Observaciones == null)
			{
				equal = false;
			}		
			if (Object1.IdEntregaEPI != null && Object2.IdEntregaEPI != null)
			{
				if (!(Object1.IdEntregaEPI == Object2.IdEntregaEPI)) equal = false;
			}
			else if (Object1.IdEntregaEPI == null ^ Object2.IdEntregaEPI == null)
			{
				equal = false;
			}		
			if (!(Object1.EstadoEPIEmpleado == Object2.EstadoEPIEmpleado)) equal = false;			
			
			return equal;
		}


		/// <summary>
		/// Compares an entity to the current instance.
		/// </summary>
		/// <param name="obj">The object to compare to.</param>
		public virtual int CompareTo(object obj)
		{
			// Sorting a list of LineaEPI by its default comparer throws NotImplementedException.
			throw new NotImplementedException();
		}

		[NonSerialized]
		private ISite _site = null;
		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="System.ComponentModel.ISite"/> object associated with the <see cref="System.ComponentModel.Component"/>,
		///	if any; otherwise a null reference (Nothing in Visual Basic).</returns>
		[XmlIgnore()]
		[Browsable(false)]
		[SoapIgnore()]
		public ISite Site
		{	
			get { return this._site; }
			set { this._site = value; }
		}
		
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.Component.Dispose"></see> method.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;		
		
		/// <summary>
		/// Releases all resources used by the <see cref="System.ComponentModel.Component"/>.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cut before Disposed fires, so handlers see an entity already out
			// of its collection.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);			
		}
		
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		///<param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler eh = this.Disposed;
				if (eh != null) 
					eh(this, EventArgs.Empty);
			}
		}	
		
			#endregion Source Based Members

		#region Key Methods
		
		/// <summary>
		/// Represents this entity as its primary key.
		/// </summary>
		[XmlIgnore()]
		public virtual LineaEPIKey EntityId
		{
			get
			{
				// Created lazily and bound to this entity; setting IdLineaEPI keeps it updated
				// afterwards.
				if (_entityId == null)
				{
					_entityId = new LineaEPIKey(this);
				}
				return _entityId; 
			}
			
			set
			{
				if (value != null)
				{
					// An assigned key is tied back to this entity before it is stored.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		#endregion

		#region EntityState
		/// <summary>
		/// Gets or sets the state of this entity.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

		#region EntityTrackingKey
		/// <summary>
		/// Gets or sets the key that identifies this entity for tracking.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the IdLineaEPI current at first read; for example IdLineaEPI 42
				// gives "LineaEPI|42". A later change of IdLineaEPI does not update it.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineaEPI").Append("|").Append(this.IdLineaEPI.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so once set the tracking key can never be cleared.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Method
		///<summary>
		/// Returns a text representation of the entity values.
		///</summary>
		public override string ToString()
		{
			// Index 11 is the runtime type name and 10 is the line break; null strings and dates
			// print as empty text. The invariant culture affects the long and int values; dates
			// still format with the current culture through ToString.
			return	string.Format(CultureInfo.InvariantCulture, @"{11}{10}- IdLineaEPI: {0}{10}- IdEPI: {1}{10}- IdEmpleado: {2}{10}- IdArticuloEPI: {3}{10}- FechaEntrega: {4}{10}- CertificadoFirmado: {5}{10}- FechaDevolucion: {6}{10}- Observaciones: {7}{10}- IdEntregaEPI: {8}{10}- EstadoEPIEmpleado: {9}{10}", this.IdLineaEPI, this.IdEPI, this.IdEmpleado, (this.IdArticuloEPI == null ? String.Empty : this.IdArticuloEPI.ToString()), (this.FechaEntrega == null ? String.Empty : this.FechaEntrega.ToString()), this.CertificadoFirmado, (this.FechaDevolucion == null ? String.Empty : this.FechaDevolucion.ToString()), (this.Observaciones == null ? String.Empty : this.Observaciones.ToString()), (this.IdEntregaEPI == null ? String.Empty : this.IdEntregaEPI.ToString()), this.EstadoEPIEmpleado, Environment.NewLine, GetType());
		}
		#endregion ToString Method
		
		#region OnColumnChanging / Changed
		/// <summary>
		/// Called when the <see cref="LineaEPIColumn" /> is changing.
		/// </summary>
		public virtual void OnColumnChanging(LineaEPIColumn column)
		{
			// These overloads pass null as the value, so handlers must allow a null payload.
			OnColumnChanging(column, null);
		}
	
		/// <summary>
		/// Called when the <see cref="LineaEPIColumn" /> has been changed.
		/// </summary>
		public virtual void OnColumnChanged(LineaEPIColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called when the <see cref="LineaEPIColumn" /> is changing.
		/// </summary>
		public virtual void OnColumnChanging(LineaEPIColumn column, object value)
		{
			// The event is raised before the value is written, so a handler sees the old data in
			// the entity.
			if (!this.SuppressEntityEvents)
			{
				LineaEPIEventHandler eh = ColumnChanging;
				if (eh != null)
				{
					eh(this, new LineaEPIEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Called when the <see cref="LineaEPIColumn" /> has changed.
		/// </summary>
		public virtual void OnColumnChanged(LineaEPIColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				LineaEPIEventHandler eh = ColumnChanged;
				if (eh != null)
				{
					eh(this, new LineaEPIEventArgs(column, value));
				}
				
				// The parent is notified only when events are not suppressed, after column
				// listeners have run.
				OnEntityChanged();
			}
		}		
		
		#endregion
		
		#region Properties	
		/// <summary>
		/// Gets the original data.
		/// </summary>
		/// <value>The orignal data.</value>
		[Browsable(false)]
		public LineaEPIEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		/// <value>Always <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion


		/// <summary>
		/// Nested class to hold the actual data for the LineaEPI object.
		/// </summary>
		[Serializable(), EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaEPIEntityData : System.ICloneable, ICloneableEx
		{
			public System.Int64 IdLineaEPI;
			public System.Int64 OriginalIdLineaEPI;
			public System.Int32 IdEPI = 0;
			public System.String IdEmpleado = string.Empty;
			public System.String IdArticuloEPI = null;
			public System.DateTime? FechaEntrega = null;
			public System.Boolean CertificadoFirmado = false;
			public System.DateTime? FechaDevolucion = null;
			public System.String Observaciones = null;
			public System.String IdEntregaEPI = null;
			public System.Int32 EstadoEPIEmpleado = 0;
			
			private Obvobex.Altrix.Model.Articulos _idArticuloEPISource = null;
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Articulos IdArticuloEPISource
			{
				get { return this._idArticuloEPISource;	}
				set { this._idArticuloEPISource = value; }
			}
			
			private Obvobex.Altrix.Model.Empleados _idEmpleadoSource = null;
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Empleados IdEmpleadoSource
			{
				get { return this._idEmpleadoSource;	}
				set { this._idEmpleadoSource = value; }
			}
			
			private Obvobex.Altrix.Model.EPI _idEPISource = null;
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.EPI IdEPISource
			{
				get { return this._idEPISource;	}
				set { this._idEPISource = value; }
			}
			
			#region ICloneable Members

			/// <summary>
			/// Clones this instance.
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				// Clone copies field values and source references through ICloneable, so nested
				// entities are cloned without a tracking dictionary; a cycle among sources is not
				// broken here, unlike Clone(IDictionary) below.
				LineaEPIEntityData _tmp = new LineaEPIEntityData();
				_tmp.IdLineaEPI = this.IdLineaEPI;
				_tmp.OriginalIdLineaEPI = this.OriginalIdLineaEPI;
				_tmp.IdEPI = this.IdEPI;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.IdArticuloEPI = this.IdArticuloEPI;
				_tmp.FechaEntrega = this.FechaEntrega;
				_tmp.CertificadoFirmado = this.CertificadoFirmado;
				_tmp.FechaDevolucion = this.FechaDevolucion;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdEntregaEPI = this.IdEntregaEPI;
				_tmp.EstadoEPIEmpleado = this.EstadoEPIEmpleado;
				if (this.IdArticuloEPISource != null)
					_tmp.IdArticuloEPISource = LineaEPIBase.MakeCopyOf(this.IdArticuloEPISource) as Obvobex.Altrix.Model.Articulos;
				if (this.IdEmpleadoSource != null)
					_tmp.IdEmpleadoSource = LineaEPIBase.MakeCopyOf(this.IdEmpleadoSource) as Obvobex.Altrix.Model.Empleados;
				if (this.IdEPISource != null)
					_tmp.IdEPISource = LineaEPIBase.MakeCopyOf(this.IdEPISource) as Obvobex.Altrix.Model.EPI;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Clones the specified existing copies.
			/// </summary>
			/// <param name="existingCopies">The existing copies.</param>
			/// <returns></returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// A null dictionary starts a new graph so repeated sources inside this one call
				// are still shared.
				if ( existingCopies == null )
					existingCopies = new Hashtable();
					
				LineaEPIEntityData _tmp = new LineaEPIEntityData();
				_tmp.IdLineaEPI = this.IdLineaEPI;
				_tmp.OriginalIdLineaEPI = this.OriginalIdLineaEPI;
				_tmp.IdEPI = this.IdEPI;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.IdArticuloEPI = this.IdArticuloEPI;
				_tmp.FechaEntrega = this.FechaEntrega;
				_tmp.CertificadoFirmado = this.CertificadoFirmado;
				_tmp.FechaDevolucion = this.FechaDevolucion;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdEntregaEPI = this.IdEntregaEPI;
				_tmp.EstadoEPIEmpleado = this.EstadoEPIEmpleado;
				if (this.IdArticuloEPISource != null && existingCopies.Contains(this.IdArticuloEPISource))
					_tmp.IdArticuloEPISource = existingCopies[this.IdArticuloEPISource] as Obvobex.Altrix.Model.Articulos;
				else
					_tmp.IdArticuloEPISource = LineaEPIBase.MakeCopyOf(this.IdArticuloEPISource, existingCopies) as Obvobex.Altrix.Model.Articulos;
				if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
					_tmp.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Obvobex.Altrix.Model.Empleados;
				else
					_tmp.IdEmpleadoSource = LineaEPIBase.MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Obvobex.Altrix.Model.Empleados;
				if (this.IdEPISource != null && existingCopies.Contains(this.IdEPISource))
					_tmp.IdEPISource = existingCopies[this.IdEPISource] as Obvobex.Altrix.Model.EPI;
				else
					_tmp.IdEPISource = LineaEPIBase.MakeCopyOf(this.IdEPISource, existingCopies) as Obvobex.Altrix.Model.EPI;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion ICloneable Members
			
      /// <summary>
			/// Gets or Sets the State of the <see cref="LineaEPI"/>.
			/// </summary>
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}			
			/// <summary>
			/// New data starts as Added, so an entity built with the default constructor counts as
			/// new until AcceptChanges or a loader sets another state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

		}
	}
}
