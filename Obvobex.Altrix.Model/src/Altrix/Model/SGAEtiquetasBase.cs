using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  This class is the base class for the <see cref="SGAEtiquetas"/> class.	
	///  This class wraps the 'SGAEtiquetas' table and represents a single record	
	///  within the table. All of the columns are represented as public properties	
	///  within this class.	
	///  Entity class for the:<br> 
	///    Schema: <b>dbo<b><br> 
	///    Table:  <b>SGAEtiquetas</b> 
	/// </summary> 
	/// <remarks>
	///  The purpose of this class is to encapsulate all of the logic around	
	///  saving, deleting, validating and working with the data within the	
	///  <i>SGAEtiquetas</i> table.	
	///  Entity class for the:<br> 
	///    Schema: <b>dbo<b><br> 
	///    Table:  <b>SGAEtiquetas</b> 
	/// </remarks>
	/// <seealso cref="TList&lt;SGAEtiquetas&gt;"/> 
	/// <seealso cref="SGAEtiquetas"/> 
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class SGAEtiquetasBase : EntityBase, ISGAEtiquetas, IEntityId<SGAEtiquetasKey>, System.ICloneable, ICloneableEx, System.IComparable, IEntity, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged  
	{
		#region Custom event related code 
		public static event EntityEventHandler AfterAddValidationRules; 

		/// <summary>
		///  Fires when the Entity is changing. The user can modify the new value that will be set within the entity.
		/// </summary>
		/// <remarks>To cancel the change, you should set the EntityState property to EntityState.Unchanged.</remarks>
		[field : NonSerialized]
		public event SGAEtiquetasEventHandler  ColumnChanging;
  		
		/// <summary>
		///  Fires when the Entity is changed. You can veto the change by setting the EntityState property of the entity. 
		/// </summary>
		[field : NonSerialized]
		public event SGAEtiquetasEventHandler  ColumnChanged;
		#endregion Custom event related code
		/// <summary>
		///  If non-zero, when the value of the data persisting data container changed, we're having a transaction.
		/// </summary>
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="SGAEtiquetasBase"/> instance.
		///</summary>
		public SGAEtiquetasBase()
		{			
			entityData = new SGAEtiquetasEntityData();
			backupData = null;
		}

		///<summary>
		/// Creates a new <see cref="SGAEtiquetasBase"/> instance.
		///</summary>
		///<param name="_matricula"></param>
		///<param name="_idDocumento"></param>
		///<param name="_tipoDocumento"></param>
		///<param name="_idArticulo"></param>
		///<param name="_idLote"></param>
		///<param name="_numEtiqueta"></param>
		///<param name="_fechaCreacion"></param>
		///<param name="_fechaLectura"></param>
		///<param name="_tipoEtiqueta"></param>
		///<param name="_impresora"></param>
		///<param name="_controlCalidad"></param>
		public SGAEtiquetasBase(System.String _matricula, System.String _idDocumento, System.String _tipoDocumento, System.String _idArticulo, System.String _idLote, System.Nullable<System.Int32> _numEtiqueta, System.DateTime _fechaCreacion, System.Nullable<System.DateTime> _fechaLectura, System.String _tipoEtiqueta, System.String _impresora, System.Boolean _controlCalidad)
		{
			entityData = new SGAEtiquetasEntityData();
			backupData = null;

			this.Matricula = _matricula;
			this.IdDocumento = _idDocumento;
			this.TipoDocumento = _tipoDocumento;
			this.IdArticulo = _idArticulo;
			this.IdLote = _idLote;
			this.NumEtiqueta = _numEtiqueta;
			this.FechaCreacion = _fechaCreacion;
			this.FechaLectura = _fechaLectura;
			this.TipoEtiqueta = _tipoEtiqueta;
			this.Impresora = _impresora;
			this.ControlCalidad = _controlCalidad;
		}
		
		/// <summary>
		/// Creates a new <see cref="SGAEtiquetasBase"/> instance.
		/// </summary>
		public static SGAEtiquetas CreateSGAEtiquetas(System.String _matricula, System.String _idDocumento, System.String _tipoDocumento, System.String _idArticulo, System.String _idLote, System.Nullable<System.Int32> _numEtiqueta, System.DateTime _fechaCreacion, System.Nullable<System.DateTime> _fechaLectura, System.String _tipoEtiqueta, System.String _impresora, System.Boolean _controlCalidad)
		{
			// The values are set through the property setters, so the record still gets the Added
			// state that every new data object starts with.
			SGAEtiquetas newInstance = new SGAEtiquetas();
			newInstance.Matricula = _matricula;
			newInstance.IdDocumento = _idDocumento;
			newInstance.TipoDocumento = _tipoDocumento;
			newInstance.IdArticulo = _idArticulo;
			newInstance.IdLote = _idLote;
			newInstance.NumEtiqueta = _numEtiqueta;
			newInstance.FechaCreacion = _fechaCreacion;
			newInstance.FechaLectura = _fechaLectura;
			newInstance.TipoEtiqueta = _tipoEtiqueta;
			newInstance.Impresora = _impresora;
			newInstance.ControlCalidad = _controlCalidad;
			return newInstance;
		}
				#endregion Constructors
		#region Source Table
		#region Matricula
		/// <summary>
		/// Database Column Name: Matricula
		/// <para>
		/// Table: SGAEtiquetas 
		/// </para>
		/// <para>
		/// Property: <c>Matricula</c>
		/// </para>
		/// <para>
		/// Description: 
		/// </para>
		/// </summary>
		/// <value>This type is string.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Matricula
		{
			get
			{ return entityData.Matricula; }
			set
			{
				// Assigning an equal value raises no events and leaves EntityState as it is, so a
				// setter does not mark a record Changed when nothing actually changed.
				if (entityData.Matricula == value) return;
				// The value passed to the Changing event is the old value, whereas ColumnChanged
				// below receives the new one.
				this.OnColumnChanging(SGAEtiquetasColumn.Matricula, entityData.Matricula);
				entityData.Matricula = value;
				// The cached key is kept in line with Matricula, the only column in the key, so
				// EntityId reflects a changed plate code without being recreated.
				this.EntityId.Matricula = value;
				// Only Unchanged moves to Changed; an Added or Deleted record keeps its state, so
				// a new record is still inserted instead of updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(SGAEtiquetasColumn.Matricula, entityData.Matricula);
				OnPropertyChanged("Matricula");
			}
		}
		/// <summary>
		/// Original Database Column Value: Matricula
		/// <para>
		/// Table: SGAEtiquetas 
		/// </para>
		/// <para>
		/// Property: <c>Matricula</c>
		/// </para>
		/// <para>
		/// Description: 
		/// </para>
		/// </summary>
		/// <value>This type is string.</value>
		[Browsable(false)]
		public virtual System.String OriginalMatricula
		{
			get
			{ return entityData.OriginalMatricula; }
			set
			{ entityData.OriginalMatricula = value; }
		}
		#endregion Matricula
		#region IdDocumento
		/// <summary>
		/// Database Column Name: IdDocumento
		/// <para>
		/// Table: SGAEtiquetas 
		/// </para>
		/// <para>
		/// Property: <c>IdDocumento</c>
		/// </para>
		/// <para>
		/// Description: 
		/// </para>
		/// </summary>
		/// <value>This type is string.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdDocumento
		{
			get
			{ return entityData.IdDocumento; }
			set
			{
				if (entityData.IdDocumento == value) return;
				this.OnColumnChanging(SGAEtiquetasColumn.IdDocumento, entityData.IdDocumento);
				entityData.IdDocumento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(SGAEtiquetasColumn.IdDocumento, entityData.IdDocumento);
				OnPropertyChanged("IdDocumento");
			}
		}
		#endregion IdDocumento
		#region TipoDocumento
		/// <summary>
		/// Database Column Name: TipoDocumento
		/// <para>
		/// Table: SGAEtiquetas 
		/// </para>
		/// <para>
		/// Property: <c>TipoDocumento</c>
		/// </para>
		/// <para>
		/// Description: 
		/// </para>
		/// </summary>
		/// <value>This type is string.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String TipoDocumento
		{
			get
			{ return entityData.TipoDocumento; }
			set
			{
				if (entityData.TipoDocumento == value) return;
				this.OnColumnChanging(SGAEtiquetasColumn.TipoDocumento, entityData.TipoDocumento);
				entityData.TipoDocumento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(SGAEtiquetasColumn.TipoDocumento, entityData.TipoDocumento);
				OnPropertyChanged("TipoDocumento");
			}
		}
		#endregion TipoDocumento
		#region IdArticulo
		/// <summary>
		/// Database Column Name: IdArticulo
		/// <para>
		/// Table: SGAEtiquetas 
		/// </para>
		/// <para>
		/// Property: <c>IdArticulo</c>
		/// </para>
		/// <para>
		/// Description: 
		/// </para>
		/// </summary>
		/// <value>This type is string.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdArticulo
		{
			get
			{ return entityData.IdArticulo; }
			set
			{
				if (entityData.IdArticulo == value) return;
				this.OnColumnChanging(SGAEtiquetasColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(SGAEtiquetasColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		#endregion IdArticulo
		#region IdLote
		/// <summary>
		/// Database Column Name: IdLote
		/// <para>
		/// Table: SGAEtiquetas 
		/// </para>
		/// <para>
		/// Property: <c>IdLote</c>
		/// </para>
		/// <para>
		/// Description: 
		/// </para>
		/// </summary>
		/// <value>This type is string.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdLote
		{
			get
			{ return entityData.IdLote; }
			set
			{
				if (entityData.IdLote == value) return;
				this.OnColumnChanging(SGAEtiquetasColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(SGAEtiquetasColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}
		#endregion IdLote
		#region NumEtiqueta
		/// <summary>
		/// Database Column Name: NumEtiqueta
		/// <para>
		/// Table: SGAEtiquetas 
		/// </para>
		/// <para>
		/// Property: <c>NumEtiqueta</c>
		/// </para>
		/// <para>
		/// Description: 
		/// </para>
		/// </summary>
		/// <value>This type is int.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> NumEtiqueta
		{
			get
			{ return entityData.NumEtiqueta; }
			set
			{
				if (entityData.NumEtiqueta == value) return;
				this.OnColumnChanging(SGAEtiquetasColumn.NumEtiqueta, entityData.NumEtiqueta);
				entityData.NumEtiqueta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(SGAEtiquetasColumn.NumEtiqueta, entityData.NumEtiqueta);
				OnPropertyChanged("NumEtiqueta");
			}
		}
		#endregion NumEtiqueta
		#region FechaCreacion
		/// <summary>
		/// Database Column Name: FechaCreacion
		/// <para>
		/// Table: SGAEtiquetas 
		/// </para>
		/// <para>
		/// Property: <c>FechaCreacion</c>
		/// </para>
		/// <para>
		/// Description: 
		/// </para>
		/// </summary>
		/// <value>This type is datetime.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.DateTime FechaCreacion
		{
			get
			{ return entityData.FechaCreacion; }
			set
			{
				if (entityData.FechaCreacion == value) return;
				this.OnColumnChanging(SGAEtiquetasColumn.FechaCreacion, entityData.FechaCreacion);
				entityData.FechaCreacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(SGAEtiquetasColumn.FechaCreacion, entityData.FechaCreacion);
				OnPropertyChanged("FechaCreacion");
			}
		}
		#endregion FechaCreacion
		#region FechaLectura
		/// <summary>
		/// Database Column Name: FechaLectura
		/// <para>
		/// Table: SGAEtiquetas 
		/// </para>
		/// <para>
		/// Property: <c>FechaLectura</c>
		/// </para>
		/// <para>
		/// Description: 
		/// </para>
		/// </summary>
		/// <value>This type is datetime.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> FechaLectura
		{
			get
			{ return entityData.FechaLectura; }
			set
			{
				if (entityData.FechaLectura == value) return;
				this.OnColumnChanging(SGAEtiquetasColumn.FechaLectura, entityData.FechaLectura);
				entityData.FechaLectura = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(SGAEtiquetasColumn.FechaLectura, entityData.FechaLectura);
				OnPropertyChanged("FechaLectura");
			}
		}
		#endregion FechaLectura
		#region TipoEtiqueta
		/// <summary>
		/// Database Column Name: TipoEtiqueta
		/// <para>
		/// Table: SGAEtiquetas 
		/// </para>
		/// <para>
		/// Property: <c>TipoEtiqueta</c>
		/// </para>
		/// <para>
		/// Description: 
		/// </para>
		/// </summary>
		/// <value>This type is string.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String TipoEtiqueta
		{
			get
			{ return entityData.TipoEtiqueta; }
			set
			{
				if (entityData.TipoEtiqueta == value) return;
				this.OnColumnChanging(SGAEtiquetasColumn.TipoEtiqueta, entityData.TipoEtiqueta);
				entityData.TipoEtiqueta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(SGAEtiquetasColumn.TipoEtiqueta, entityData.TipoEtiqueta);
				OnPropertyChanged("TipoEtiqueta");
			}
		}
		#endregion TipoEtiqueta
		#region Impresora
		/// <summary>
		/// Database Column Name: Impresora
		/// <para>
		/// Table: SGAEtiquetas 
		/// </para>
		/// <para>
		/// Property: <c>Impresora</c>
		/// </para>
		/// <para>
		/// Description: 
		/// </para>
		/// </summary>
		/// <value>This type is string.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Impresora
		{
			get
			{ return entityData.Impresora; }
			set
			{
				if (entityData.Impresora == value) return;
				this.OnColumnChanging(SGAEtiquetasColumn.Impresora, entityData.Impresora);
				entityData.Impresora = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(SGAEtiquetasColumn.Impresora, entityData.Impresora);
				OnPropertyChanged("Impresora");
			}
		}
		#endregion Impresora
		#region ControlCalidad
		/// <summary>
		/// Database Column Name: ControlCalidad
		/// <para>
		/// Table: SGAEtiquetas 
		/// </para>
		/// <para>
		/// Property: <c>ControlCalidad</c>
		/// </para>
		/// <para>
		/// Description: 
		/// </para>
		/// </summary>
		/// <value>This type is bool.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Boolean ControlCalidad
		{
			get
			{ return entityData.ControlCalidad; }
			set
			{
				if (entityData.ControlCalidad == value) return;
				this.OnColumnChanging(SGAEtiquetasColumn.ControlCalidad, entityData.ControlCalidad);
				entityData.ControlCalidad = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(SGAEtiquetasColumn.ControlCalidad, entityData.ControlCalidad);
				OnPropertyChanged("ControlCalidad");
			}
		}
		#endregion ControlCalidad
		#endregion Source Table
		#region Source Foreign Key Table
		#region IdArticuloSource
		///<summary>
		/// One To One relationship.
		/// <para>Foreign Key Columns</para>
		/// <para>
		/// Table: SGAEtiquetas 
		/// Foreign Key Column: IdArticulo
		/// </para>
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
				get { return entityData.IdArticuloSource; }
				set { entityData.IdArticuloSource = value; }
		}
		#endregion IdArticuloSource
		#endregion Source Foreign Key Table
	#region Validation Rules 
	
 	// validation rules 
	#region AddValidationRules
		
	/// <summary>
	/// Adds validation rules for this object.
	/// </summary>
	/// <remarks>
	/// 	Rule ruleName | property | description 
	/// 	-----------------------------------------------------------------
	/// 	NotNull | Matricula | Matricula is required.
	/// 	StringMaxLength | Matricula | Value length must be equal or less than 50.
	/// 	StringMaxLength | IdDocumento | Value length must be equal or less than 30.
	/// 	StringMaxLength | TipoDocumento | Value length must be equal or less than 2.
	/// 	StringMaxLength | IdArticulo | Value length must be equal or less than 20.
	/// 	StringMaxLength | IdLote | Value length must be equal or less than 30.
	/// 	StringMaxLength | TipoEtiqueta | Value length must be equal or less than 2.
	/// 	StringMaxLength | Impresora | Value length must be equal or less than 50.
	/// </remarks>
	protected override void AddValidationRules()
	{		
		// Matricula is the only required column; the others accept null, and these limits apply
		// only to length.
		ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Matricula", "Matricula"));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Matricula", "Matricula",50));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento",30));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoDocumento", "Tipo Documento",2));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo",20));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote",30));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoEtiqueta", "Tipo Etiqueta",2));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Impresora", "Impresora",50));
		
		// Subscribers to this static event can add rules to every instance, and they run after the
		// built-in rules are registered.
		if (AfterAddValidationRules != null)
			AfterAddValidationRules(this, new EntityEventArgs(this));
	}
	#endregion	
  	#endregion
	
	#region Properties
	
		/// <summary>
		/// 	Gets current instance table name.
		/// 	<value>Returns the name of the table or view.</value>
		/// </summary>
		///  Entity class for the:<br> 
		///    Schema: <b>dbo<b><br> 
		///    Table:  <b>SGAEtiquetas</b> 
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "SGAEtiquetas"; }
		}
		
		/// <summary>
		/// 	Gets current instance table columns.
		/// 	<value>Returns an array of column names.</value>
		/// </summary> 
		///  Entity class for the:<br> 
		///    Schema: <b>dbo<b><br> 
		///    Table:  <b>SGAEtiquetas</b> 
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The array is rebuilt on every read, so callers may modify what they get without
				// changing later results.
				string[] _cols = new string[] {
					"Matricula","IdDocumento","TipoDocumento","IdArticulo","IdLote","NumEtiqueta","FechaCreacion","FechaLectura","TipoEtiqueta","Impresora","ControlCalidad"
				};
				return _cols;
			}
		}
		/// <summary>
		/// Fires when the object is cancels add new operation.
		/// </summary>
		/// <remarks>
		///  In case of rejecting the operation within event handler, the object will be removed from the parent collection.
		/// </remarks>
		/// <seealso cref="SGAEtiquetas"/> 
		/// <seealso cref="TList&lt;SGAEtiquetas&gt;"/> 
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		/// <summary>
		/// Fires when the AddNew is cancels operation.
		/// In case of rejecting the operation within event handler, the object will be removed from the parent collection.
		/// </summary>
		[field : NonSerialized]
		public event SGAEtiquetasBase.CancelAddNewEventHandler  CancelAddNew;

		/// <summary>
		/// Fires while cancelling the add new binding operation
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				SGAEtiquetasBase.CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a snapshot; nested calls keep the first backup, so a
			// single CancelEdit rolls back to the state before the outermost edit.
			if (!inTxn)
			{
				// Clone carries IdArticuloSource with it, so each BeginEdit also copies the linked
				// article.
				backupData = entityData.Clone() as SGAEtiquetasEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		///  Called when editing on an object has stopped.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The edit is undone by swapping in the whole snapshot taken in BeginEdit, so the
				// state restored is the one from before the edit began, and no ColumnChanged or
				// PropertyChanged events fire for the reverted values.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that a binding list added and that is cancelled before its first EndEdit
				// is taken out of its owning list, so an abandoned new row does not remain behind.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((SGAEtiquetas)this);
				}
			}
		}

		/// <summary>
		///  Called when editing on an object has ended.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{			
			if (inTxn)
			{
				backupData = null;
				
				// A new row that was never changed stays in its existing state and is not marked
				// Added; bindingIsNew is cleared either way, so a later CancelEdit will not remove
				// it.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						// A row created through a binding list becomes Added on its first
						// committed edit instead of Changed, so it is later persisted as an
						// insert.
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A value that is not a TList<SGAEtiquetas> is silently stored as null.
			set { parentCollection = value as TList<SGAEtiquetas>; }
		}
		
		private void OnEntityChanged()
		{
			// While an IEditableObject edit is open, the owning list is not told about each column
			// change; it only hears of changes made outside an edit.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged( this as SGAEtiquetas);
				}
			}
		}
		#endregion Properties		
		
		#region Methods
		
			#region Copy Methods
		
		/// <summary>
		/// Copies the values from this object into the passed in object.
		/// </summary>
		protected virtual SGAEtiquetas Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			SGAEtiquetas copy = new SGAEtiquetas();
			// create the copy and add it to existingCopies
			if (!existingCopies.Contains(this)) 
				existingCopies.Add(this, copy);

			// Events are suppressed while the values are copied so the copy's setters do not
			// notify listeners or a parent list; the state is then set straight from the source
			// instead of from those setters.
			copy.SuppressEntityEvents = true;
			copy.Matricula = this.Matricula;
			copy.OriginalMatricula = this.OriginalMatricula;
			copy.IdDocumento = this.IdDocumento;
			copy.TipoDocumento = this.TipoDocumento;
			copy.IdArticulo = this.IdArticulo;
			copy.IdLote = this.IdLote;
			copy.NumEtiqueta = this.NumEtiqueta;
			copy.FechaCreacion = this.FechaCreacion;
			copy.FechaLectura = this.FechaLectura;
			copy.TipoEtiqueta = this.TipoEtiqueta;
			copy.Impresora = this.Impresora;
			copy.ControlCalidad = this.ControlCalidad;
			// An Articulos already copied in the same operation is shared, so two records that
			// point at the same article still point at one shared copy.
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else
				copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;

			// Custom fields are copied by name through SetPropertyValue, using the same keys as
			// the source.
			foreach (System.Collections.DictionaryEntry item in this.CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Copies the values of this object into a new instance of the <see cref="SGAEtiquetas"/> class.	
		/// </summary>
		/// <returns>A new <see cref="SGAEtiquetas"/> instance.</returns>
		public virtual SGAEtiquetas Copy()
		{
			return this.Copy((System.Collections.IDictionary) null);
		}

		/// <summary>
		/// Creates a deep copy of the this object.
		/// </summary>
		public object Clone()
		{
			return this.Copy((System.Collections.IDictionary) null);
		}

		/// <summary>
		/// Creates a deep copy of the this object.
		/// </summary>
		/// <param name="existingCopies">
		/// Dictionary of existing copies of objects
		/// else null.</param>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Creates a deep copy of the object passed, it can handle null.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null gives null; any object that cannot be cloned throws NotSupportedException
			// instead of being shared by reference.
			if (x == null) return null;
			else if (x is System.ICloneable)
				return ((System.ICloneable)x).Clone();
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Creates a deep copy of the object passed, it can handle null.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			// ICloneableEx is checked before ICloneable so that objects supporting both take part
			// in the shared existingCopies map.
			if (x == null) return null;
			else if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is System.ICloneable)
				return ((System.ICloneable)x).Clone();
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		/// <summary>
		/// Creates a deep copy of the deep copyisable properties for this object.
		/// </summary>
		public virtual SGAEtiquetas DeepCopy()
		{
			return Obvobex.Altrix.Model.EntityHelper.Clone(this as SGAEtiquetas) as SGAEtiquetas;
		}
			#endregion Copy Methods

		#region Misc Methods
				/// <summary>
		/// Resets the current entity
		/// </summary>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject obj = this;
			obj.CancelEdit();
			// CancelEdit runs first so that an open edit is closed and inTxn cleared; if it ran
			// after the swap below, it would put the backup snapshot back over the restored
			// original data.
			entityData = null;
			if (_originalData != null)
			{
				// A clone is used so later edits to the restored record cannot change
				// _originalData, which would then no longer reflect the accepted values.
				entityData = _originalData.Clone() as SGAEtiquetasEntityData;
			}
			else
			{
				// Without an accepted snapshot the record resets to an empty data object, which
				// means every column is empty and the state is Added.
				entityData = new SGAEtiquetasEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// Sets a flag to indicate that this object has been loaded.
		/// Once an object has been loaded, changes to its properties are
		/// monitored. Some operations, such as Update, operate only on
		/// objects that have been flagged as having been changed.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base class must run first; the snapshot taken afterwards then records
			// EntityState as it is after acceptance, since EntityState is stored inside
			// entityData.
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a field-by-field clone, so editing entityData later leaves these
			// original values unchanged and IsPropertyChanged can compare against them.
			this._originalData = entityData.Clone() as SGAEtiquetasEntityData;
		}
		
		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The <see cref="SGAEtiquetasColumn"/> column to check if changed. </param>
		public bool IsPropertyChanged(SGAEtiquetasColumn column)
		{
			if (_originalData == null) return true;
			switch (column)
			{
				case SGAEtiquetasColumn.Matricula:
					// _originalData is only set by AcceptChanges, so a record that has never been
					// accepted, for example one that was just constructed, counts as changed.
					return entityData.Matricula != _originalData.Matricula;
				case SGAEtiquetasColumn.IdDocumento:
					return entityData.IdDocumento != _originalData.IdDocumento;
				case SGAEtiquetasColumn.TipoDocumento:
					return entityData.TipoDocumento != _originalData.TipoDocumento;
				case SGAEtiquetasColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case SGAEtiquetasColumn.IdLote:
					return entityData.IdLote != _originalData.IdLote;
				case SGAEtiquetasColumn.NumEtiqueta:
					return entityData.NumEtiqueta != _originalData.NumEtiqueta;
				case SGAEtiquetasColumn.FechaCreacion:
					return entityData.FechaCreacion != _originalData.FechaCreacion;
				case SGAEtiquetasColumn.FechaLectura:
					return entityData.FechaLectura != _originalData.FechaLectura;
				case SGAEtiquetasColumn.TipoEtiqueta:
					return entityData.TipoEtiqueta != _originalData.TipoEtiqueta;
				case SGAEtiquetasColumn.Impresora:
					return entityData.Impresora != _originalData.Impresora;
				case SGAEtiquetasColumn.ControlCalidad:
					return entityData.ControlCalidad != _originalData.ControlCalidad;
				default:
					return false;
			}
		}

        public bool HasDataChanged()
        {
            bool result = false;
            if (_originalData == null) return true;
            // Like IsPropertyChanged, this returns true when AcceptChanges has not set
            // _originalData.
            result |= entityData.Matricula != _originalData.Matricula;
            result |= entityData.IdDocumento != _originalData.IdDocumento;
            result |= entityData.TipoDocumento != _originalData.TipoDocumento;
            result |= entityData.IdArticulo != _originalData.IdArticulo;
            result |= entityData.IdLote != _originalData.IdLote;
            result |= entityData.NumEtiqueta != _originalData.NumEtiqueta;
            result |= entityData.FechaCreacion != _originalData.FechaCreacion;
            result |= entityData.FechaLectura != _originalData.FechaLectura;
            result |= entityData.TipoEtiqueta != _originalData.TipoEtiqueta;
            result |= entityData.Impresora != _originalData.Impresora;
            result |= entityData.ControlCalidad != _originalData.ControlCalidad;

            return result;
        }
		
		/// <summary>
		/// Returns the <see cref="SGAEtiquetas"/> object based on its original property values.
		/// </summary>
		public SGAEtiquetas GetOriginalEntity()
		{
			// Without accepted original values, a clone of the current values is returned instead.
			if (_originalData != null)
			    return SGAEtiquetasBase.CreateSGAEtiquetas(_originalData.Matricula, _originalData.IdDocumento, _originalData.TipoDocumento, _originalData.IdArticulo, _originalData.IdLote, _originalData.NumEtiqueta, _originalData.FechaCreacion, _originalData.FechaLectura, _originalData.TipoEtiqueta, _originalData.Impresora, _originalData.ControlCalidad);
			else
			    return (SGAEtiquetas) this.Clone();	
		}
		
		/// <summary>
        /// Determines if the underlying data of the specified <see cref="SGAEtiquetas"/> 
        /// object is equal its original values.
        /// </summary>
        /// <param name="Object1">The object to compare.</param>
        /// <returns>
        /// 	<c>true</c> if the underlying data of the specified <see cref="SGAEtiquetas"/> 
        /// object is equal it's original values; otherwise, <c>false</c>.
        /// </returns>
		public override bool Equals(object Object1)
		{
			// Equality compares current column values and ignores EntityState and
			// IdArticuloSource, so two records with the same values in different states still
			// compare equal.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is SGAEtiquetasBase)
				return SGAEtiquetasBase.ValueEquals(this, (SGAEtiquetasBase) Object1);
			else
				return false;
		}
	
		/// <summary>
        /// Serves as a hash function for this object.
        /// </summary>
        /// <returns>An <see cref="Int32"/> hash code for this object.</returns>
		public override int GetHashCode()
		{
		    // A null Matricula, like every other string or nullable column, falls back to the
		    // hash of an empty
		    // string.
		    return ((Matricula == null) ? string.Empty : Matricula).GetHashCode()^((object)IdDocumento == null? string.Empty:IdDocumento.ToString()).GetHashCode()^((object)TipoDocumento == null? string.Empty:TipoDocumento.ToString()).GetHashCode()^((object)IdArticulo == null? string.Empty:IdArticulo.ToString()).GetHashCode()^((object)IdLote == null? string.Empty:IdLote.ToString()).GetHashCode()^((object)NumEtiqueta == null? string.Empty:NumEtiqueta.ToString()).GetHashCode()^FechaCreacion.GetHashCode()^((object)FechaLectura == null? string.Empty:FechaLectura.ToString()).GetHashCode()^((object)TipoEtiqueta == null? string.Empty:TipoEtiqueta.ToString()).GetHashCode()^((object)Impresora == null? string.Empty:Impresora.ToString()).GetHashCode()^ControlCalidad.GetHashCode();
		}
		
		/// <summary>
        /// Determines if the underlying data of the specified <see cref="SGAEtiquetas"/> 
        /// object is equal its original values.
        /// </summary>
        /// <param name="toObject">Object to compare with.</param>
        /// <returns>
        /// 	<c>true</c> if the underlying data of the specified <see cref="SGAEtiquetas"/> 
        /// object is equal its original values; otherwise, <c>false</c>.
        /// </returns>
		public virtual bool Equals(SGAEtiquetasBase toObject)
		{
			//toObject can be null
			if (toObject == null) return false;
			
			return ValueEquals(this, toObject);
		}

        /// <summary>
        /// Determines if the underlying data of the two objects are equal.
        /// <seealso cref="SGAEtiquetas"/> 
        /// object is equal its original values; otherwise, <c>false</c>.
        /// </summary>
        /// <param name="Object1"></param>
        /// <param name="Object2"></param>
        /// <returns>
        /// 	<c>true</c> if the underlying data of the specified <see cref="SGAEtiquetas"/> 
        /// object is equal its original values; otherwise, <c>false</c>.
        /// </returns>
		public static bool ValueEquals(SGAEtiquetasBase Object1,SGAEtiquetasBase Object2)
		{
			// Two null arguments are equal, and exactly one null argument is unequal.
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) return false;
			// All columns are always compared, with no early return; the result is true only if
			// none of them differ.
			bool equal = true;
			// Matricula and FechaCreacion are compared directly, and null Matricula on both sides
			// counts as equal.
			if(Object1.Matricula != Object2.Matricula) equal = false;
			// A pair of nulls counts as equal, while a null paired with a value does not; for
			// strings this gives the same result as a plain != comparison.
			if (Object1.IdDocumento != null && Object2.IdDocumento != null)
			{
				if(Object1.IdDocumento != Object2.IdDocumento) equal = false;
			}
			else if ((Object1.IdDocumento == null && Object2.IdDocumento != null) || (Object1.IdDocumento != null && Object2.IdDocumento == null))
			{
				equal = false;
			}
			if (Object1.TipoDocumento != null && Object2.TipoDocumento != null)
			{
				if(Object1.TipoDocumento != Object2.TipoDocumento) equal = false;
			}
			else if ((Object1.TipoDocumento == null && Object2.TipoDocumento != null) || (Object1.TipoDocumento != null && Object2.TipoDocumento == null))
			{
				equal = false;
			}
			if (Object1.IdArticulo != null && Object2.IdArticulo != null)
			{
				if(Object1.IdArticulo != Object2.IdArticulo) equal = false;
			}
			else if ((Object1.IdArticulo == null && Object2.IdArticulo != null) || (Object1.IdArticulo != null && Object2.IdArticulo == null))
			{
				equal = false;
			}
			if (Object1.IdLote != null && Object2.IdLote != null)
			{
				if(Object1.IdLote != Object2.IdLote) equal = false;
			}
			else if ((Object1.IdLote == null && Object2.IdLote != null) || (Object1.IdLote != null && Object2.IdLote == null))
			{
				equal = false;
			}
			if (Object1.NumEtiqueta != null && Object2.NumEtiqueta != null)
			{
				if(Object1.NumEtiqueta != Object2.NumEtiqueta) equal = false;
			}
			else if ((Object1.NumEtiqueta == null && Object2.NumEtiqueta != null) || (Object1.NumEtiqueta != null && Object2.NumEtiqueta == null))
			{
				equal = false;
			}
			if(Object1.FechaCreacion != Object2.FechaCreacion) equal = false;
			if (Object1.FechaLectura != null && Object2.FechaLectura != null)
			{
				if(Object1.FechaLectura != Object2.FechaLectura) equal = false;
			}
			else if ((Object1.FechaLectura == null && Object2.FechaLectura != null) || (Object1.FechaLectura != null && Object2.FechaLectura == null))
			{
				equal = false;
			}
			if (Object1.TipoEtiqueta != null && Object2.TipoEtiqueta != null)
			{
				if(Object1.TipoEtiqueta != Object2.TipoEtiqueta) equal = false;
			}
			else if ((Object1.TipoEtiqueta == null && Object2.TipoEtiqueta != null) || (Object1.TipoEtiqueta != null && Object2.TipoEtiqueta == null))
			{
				equal = false;
			}
			if (Object1.Impresora != null && Object2.Impresora != null)
			{
				if(Object1.Impresora != Object2.Impresora) equal = false;
			}
			else if ((Object1.Impresora == null && Object2.Impresora != null) || (Object1.Impresora != null && Object2.Impresora == null))
			{
				equal = false;
			}
			if(Object1.ControlCalidad != Object2.ControlCalidad) equal = false;
			return equal;
		}
  
  		#region IDisposable Members
		
		#region Dispose pattern
		/// <summary>
		/// 	Gets or sets the site of this component.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// 	Irrevocably cleans up this object.
		/// </summary>
		public virtual void Dispose() 
		{
			// The owning list reference is dropped before Disposed fires, so handlers will see no
			// ParentCollection.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// 	Irrevocably cleans up this object.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}

		#endregion Dispose pattern		
		#endregion IDisposable Members
		#endregion Misc Methods
		#endregion Methods
		#region EntityId
		private SGAEtiquetasKey _entityId;

		[XmlIgnore]
		public virtual SGAEtiquetasKey EntityId
		{
			get
			{
				// The key is created lazily from this entity; assigning a key reattaches it to
				// this entity through its Entity property.
				if (_entityId == null)
				{
					_entityId = new SGAEtiquetasKey(this);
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
		
		
		#region _entityData
		private SGAEtiquetasEntityData entityData;
		private SGAEtiquetasEntityData _originalData;
		private SGAEtiquetasEntityData backupData;
		
		/// <summary>
		/// Provides entity data persistence.
		/// <seealso cref="Obvobex.Altrix.Model.SGAEtiquetas"/>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class SGAEtiquetasEntityData : ICloneable, ICloneableEx
		{
		
			#region Source Property Members
		
			/// <summary>
			/// Database Column Name: Matricula
			/// <para>
			/// Table: SGAEtiquetas 
			/// </para>
			/// <para>
			/// Property: Matricula
			/// </para>
			/// </summary>
			public System.String Matricula = null;
			/// <summary>
			/// Database Column Name: Matricula
			/// <para>
			/// Table: SGAEtiquetas 
			/// </para>
			/// <para>
			/// Property: OriginalMatricula
			/// </para>
			/// </summary>
			public System.String OriginalMatricula;
		
			/// <summary>
			/// Database Column Name: IdDocumento
			/// <para>
			/// Table: SGAEtiquetas 
			/// </para>
			/// <para>
			/// Property: IdDocumento
			/// </para>
			/// </summary>
			public System.String IdDocumento = null;
		
			/// <summary>
			/// Database Column Name: TipoDocumento
			/// <para>
			/// Table: SGAEtiquetas 
			/// </para>
			/// <para>
			/// Property: TipoDocumento
			/// </para>
			/// </summary>
			public System.String TipoDocumento = null;
		
			/// <summary>
			/// Database Column Name: IdArticulo
			/// <para>
			/// Table: SGAEtiquetas 
			/// </para>
			/// <para>
			/// Property: IdArticulo
			/// </para>
			/// </summary>
			public System.String IdArticulo = null;
		
			/// <summary>
			/// Database Column Name: IdLote
			/// <para>
			/// Table: SGAEtiquetas 
			/// </para>
			/// <para>
			/// Property: IdLote
			/// </para>
			/// </summary>
			public System.String IdLote = null;
		
			/// <summary>
			/// Database Column Name: NumEtiqueta
			/// <para>
			/// Table: SGAEtiquetas 
			/// </para>
			/// <para>
			/// Property: NumEtiqueta
			/// </para>
			/// </summary>
			public System.Nullable<System.Int32> NumEtiqueta = null;
		
			/// <summary>
			/// Database Column Name: FechaCreacion
			/// <para>
			/// Table: SGAEtiquetas 
			/// </para>
			/// <para>
			/// Property: FechaCreacion
			/// </para>
			/// </summary>
			public System.DateTime FechaCreacion = DateTime.MinValue;
		
			/// <summary>
			/// Database Column Name: FechaLectura
			/// <para>
			/// Table: SGAEtiquetas 
			/// </para>
			/// <para>
			/// Property: FechaLectura
			/// </para>
			/// </summary>
			public System.Nullable<System.DateTime> FechaLectura = null;
		
			/// <summary>
			/// Database Column Name: TipoEtiqueta
			/// <para>
			/// Table: SGAEtiquetas 
			/// </para>
			/// <para>
			/// Property: TipoEtiqueta
			/// </para>
			/// </summary>
			public System.String TipoEtiqueta = null;
		
			/// <summary>
			/// Database Column Name: Impresora
			/// <para>
			/// Table: SGAEtiquetas 
			/// </para>
			/// <para>
			/// Property: Impresora
			/// </para>
			/// </summary>
			public System.String Impresora = null;
		
			/// <summary>
			/// Database Column Name: ControlCalidad
			/// <para>
			/// Table: SGAEtiquetas 
			/// </para>
			/// <para>
			/// Property: ControlCalidad
			/// </para>
			/// </summary>
			public System.Boolean ControlCalidad = false;
		
			///<summary>
			/// This foreign key property provides access to IdArticuloSource.
			///</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
					get { return _idArticuloSource; }
					set { _idArticuloSource = value; }
			}
			private Articulos _idArticuloSource = null;
			#endregion Source Property Members

				
			/// <summary>
			///  current state of the entity 
			/// </summary>
			private EntityState currentEntityState = EntityState.Added; 
			/// <summary>
			///  current state of the entity 
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			#region Clone
			public object Clone()
			{
				SGAEtiquetasEntityData _tmp = new SGAEtiquetasEntityData();
				_tmp.Matricula = this.Matricula;
				_tmp.OriginalMatricula = this.OriginalMatricula;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.TipoDocumento = this.TipoDocumento;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.NumEtiqueta = this.NumEtiqueta;
				_tmp.FechaCreacion = this.FechaCreacion;
				_tmp.FechaLectura = this.FechaLectura;
				_tmp.TipoEtiqueta = this.TipoEtiqueta;
				_tmp.Impresora = this.Impresora;
				_tmp.ControlCalidad = this.ControlCalidad;
				// This single-argument clone copies the article without an existingCopies map, so
				// repeated references to one Articulos each get a separate copy here.
				if (this.IdArticuloSource != null)
					_tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource) as Articulos;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
						
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();
				SGAEtiquetasEntityData _tmp = new SGAEtiquetasEntityData();
				_tmp.Matricula = this.Matricula;
				_tmp.OriginalMatricula = this.OriginalMatricula;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.TipoDocumento = this.TipoDocumento;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.NumEtiqueta = this.NumEtiqueta;
				_tmp.FechaCreacion = this.FechaCreacion;
				_tmp.FechaLectura = this.FechaLectura;
				_tmp.TipoEtiqueta = this.TipoEtiqueta;
				_tmp.Impresora = this.Impresora;
				_tmp.ControlCalidad = this.ControlCalidad;
				// This follows the same sharing rule as Copy: an article already in existingCopies
				// is reused, and otherwise it is copied and can be added to the map.
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
					_tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion Clone
		}
		#endregion
		
		#region Events Trigger
		/// <summary>
		///  Occurs before an <c>SGAEtiquetas</c> property value changes.
		/// </summary>
		public virtual void OnColumnChanging(SGAEtiquetasColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		///  Occurs after an <c>SGAEtiquetas</c> property value changes.
		/// </summary>
		public virtual void OnColumnChanged(SGAEtiquetasColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		///  Occurs before an <c>SGAEtiquetas</c> property value changes.
		/// </summary>
		public virtual void OnColumnChanging(SGAEtiquetasColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				SGAEtiquetasEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					// The Changing and Changed events and the notice to the owning list are all
					// skipped while SuppressEntityEvents is set, as it is during Copy.
					handler(this, new SGAEtiquetasEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		///  Occurs after an <c>SGAEtiquetas</c> property value changes.
		/// </summary>
		public virtual void OnColumnChanged(SGAEtiquetasColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				SGAEtiquetasEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new SGAEtiquetasEventArgs(column, value));
				}
				// fire event at the parent level, we do not have to check whether inTxn==true 
				// because we will only get the notification after the change
				OnEntityChanged();
			}
		}
		#endregion
		
		///<summary>
		///  Gets the data the encapsulates the data when the object has been loaded from
		///  the database typically via the form designer. When your code runs it can
		///  modify properies and that data will not be reflect in this object.
		///</summary>
		[Browsable(false)]
		public SGAEtiquetasEntityData OriginalData
		{
			get{ return _originalData; }
		}
		
		
		//base class override properties
		/// <summary>
		/// Gets or sets the entity tracking key.
		/// </summary>
		#region EntityTrackingKey
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from Matricula and cached, so later changes to Matricula
				// do not alter it; with "P1" the key is "SGAEtiquetas|P1". A null Matricula at
				// first access throws.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("SGAEtiquetas").Append("|").Append( this.Matricula.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so a key that has already been built or set cannot be
				// cleared through this setter.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion
		private string entityTrackingKey;

		#region IsInternal
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion

		/// <summary>
		/// Gets or sets the state of the current entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state is stored inside entityData, so swapping, restoring or cloning the data
			// object also changes or carries the state.
			get{ return entityData.EntityState; }
			set{ entityData.EntityState = value; }
		}

		[NonSerialized] private TList<SGAEtiquetas> parentCollection;

		/// <summary>
		/// Current object string representation.
		/// </summary>
		/// <returns>A string that represents the object.</returns>
		public override string ToString()
		{
			// Index 12 puts the runtime type name first and index 11 ends every line with a
			// newline; nullable columns that are null show as empty text.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, 
			"{12}{11}- Matricula: {0}{11}- IdDocumento: {1}{11}- TipoDocumento: {2}{11}- IdArticulo: {3}{11}- IdLote: {4}{11}- NumEtiqueta: {5}{11}- FechaCreacion: {6}{11}- FechaLectura: {7}{11}- TipoEtiqueta: {8}{11}- Impresora: {9}{11}- ControlCalidad: {10}{11}"
			,Matricula
			,((IdDocumento == null)? string.Empty:IdDocumento.ToString())
			,((TipoDocumento == null)? string.Empty:TipoDocumento.ToString())
			,((IdArticulo == null)? string.Empty:IdArticulo.ToString())
			,((IdLote == null)? string.Empty:IdLote.ToString())
			,((NumEtiqueta == null)? string.Empty:NumEtiqueta.ToString())
			,FechaCreacion
			,((FechaLectura == null)? string.Empty:FechaLectura.ToString())
			,((TipoEtiqueta == null)? string.Empty:TipoEtiqueta.ToString())
			,((Impresora == null)? string.Empty:Impresora.ToString())
			,ControlCalidad
			,Environment.NewLine
			,this.GetType()
			);
		}
	}
}
