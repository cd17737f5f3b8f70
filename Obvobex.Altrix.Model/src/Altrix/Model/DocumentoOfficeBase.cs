using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Globalization;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///  This class is the base class for any <see cref="DocumentoOffice"/> implementation. It exposes the entity's data and change tracking.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class DocumentoOfficeBase 
		: EntityBase, IDocumentoOffice, IEntityId<DocumentoOfficeKey>, ICloneable, ICloneableEx, IEditableObject, IComponent
	{
		#region Variable Declarations

		DocumentoOfficeEntityData entityData;
		DocumentoOfficeEntityData _originalData = null;
		DocumentoOfficeEntityData backupData = null;
		string entityTrackingKey;
		
		[NonSerialized]
		private TList<DocumentoOffice> parentCollection;

		DocumentoOfficeKey _entityId;

		private bool inTxn = false;
		private ISite _site = null;

		#endregion
		
		#region Events Code

		/// <summary>
		///		Fires after the validation rules of an entity have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
	
		/// <summary>
		///		Raises an event before a property value change.
		/// </summary>
		[field: NonSerialized]		
		public event DocumentoOfficeEventHandler ColumnChanging;
		
		/// <summary>
		///	Raises an event after a property value change.		
		/// </summary>
		[field: NonSerialized]		
		public event DocumentoOfficeEventHandler ColumnChanged;	
			
		/// <summary>
		///	Occurs when AddNew is canceled.		
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;	

		/// <summary>
		///	Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		#endregion

		#region Constructors

		/// <summary>
		///	Initializes a new instance of the <see cref="DocumentoOfficeBase"/> class.
		/// </summary>
		public DocumentoOfficeBase()
		{
			entityData = new DocumentoOfficeEntityData();
			backupData = null;
		}	

		/// <summary>
		///	Initializes a new instance of the <see cref="DocumentoOfficeBase"/> class.
		/// </summary>
		/// <param name="_idOfficeDoc">_id office doc.</param>
		/// <param name="_nombre">_nombre.</param>
		/// <param name="_descripcion">_descripcion.</param>
		/// <param name="_idConsulta">_id consulta.</param>
		/// <param name="_idTipoOfficeDoc">_id tipo office doc.</param>
		/// <param name="_officeDocType">_office doc type.</param>
		/// <param name="_fechaDocumento">_fecha documento.</param>
		/// <param name="_idAutor">_id autor.</param>
		/// <param name="_idRevisor">_id revisor.</param>
		public DocumentoOfficeBase(string _idOfficeDoc, System.String _nombre, System.String _descripcion, System.Int32? _idConsulta, System.Int32 _idTipoOfficeDoc, System.String _officeDocType, DateTime _fechaDocumento, System.String _idAutor, System.String _idRevisor) 
		{
			entityData = new DocumentoOfficeEntityData();
			backupData = null;

			this.IdOfficeDoc = _idOfficeDoc;
			this.Nombre = _nombre;
			this.Descripcion = _descripcion;
			this.IdConsulta = _idConsulta;
			this.IdTipoOfficeDoc = _idTipoOfficeDoc;
			this.OfficeDocType = _officeDocType;
			this.FechaDocumento = _fechaDocumento;
			this.IdAutor = _idAutor;
			this.IdRevisor = _idRevisor;
		}
		
		public static DocumentoOffice CreateDocumentoOffice(string _idOfficeDoc, System.String _nombre, System.String _descripcion, System.Int32? _idConsulta, System.Int32 _idTipoOfficeDoc, System.String _officeDocType, System.DateTime _fechaDocumento, System.String _idAutor, System.String _idRevisor)
		{
			DocumentoOffice newDocumentoOffice = new DocumentoOffice();
			newDocumentoOffice.IdOfficeDoc = _idOfficeDoc;
			newDocumentoOffice.Nombre = _nombre;
			newDocumentoOffice.Descripcion = _descripcion;
			newDocumentoOffice.IdConsulta = _idConsulta;
			newDocumentoOffice.IdTipoOfficeDoc = _idTipoOfficeDoc;
			newDocumentoOffice.OfficeDocType = _officeDocType;
			newDocumentoOffice.FechaDocumento = _fechaDocumento;
			newDocumentoOffice.IdAutor = _idAutor;
			newDocumentoOffice.IdRevisor = _idRevisor;
			return newDocumentoOffice;
		}

		#endregion
		
		#region Data Properties

		/// <summary>
		/// 	Gets or sets the IdOfficeDoc property.   
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public System.String IdOfficeDoc
		{ 
			get { return entityData.IdOfficeDoc; }
			
			set
			{
				// Setting a value equal to the current one returns early, so no events fire and
				// the entity state is left as it was.
				if (entityData.IdOfficeDoc == value) return;
				 
				// The changing event is raised with the old value before the assignment, and the
				// changed event with the new value after it; handlers depend on this order to see
				// both values.
				OnColumnChanging(DocumentoOfficeColumn.IdOfficeDoc, entityData.IdOfficeDoc);
				entityData.IdOfficeDoc = value;
				// Keeps the cached key object in step with the primary key column.
				// EntityTrackingKey is not rebuilt here, because it is cached on first read, so a
				// key read earlier still holds the old IdOfficeDoc.
				EntityId.IdOfficeDoc = value;
				// Only Unchanged moves to Changed; an Added or Deleted entity keeps its state, so
				// a new row is still inserted and not updated.
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DocumentoOfficeColumn.IdOfficeDoc, entityData.IdOfficeDoc);
				OnPropertyChanged("IdOfficeDoc");				
			}
		}

		/// <summary>
		/// 	Gets or sets the OriginalIdOfficeDoc property.
		/// 	Don't use this Property in StoredProcedure. 
		/// </summary>
		[Browsable(false)]
		virtual public System.String OriginalIdOfficeDoc
		{
			get {return entityData.OriginalIdOfficeDoc; }
			
			set {entityData.OriginalIdOfficeDoc = value; }
		}

		/// <summary>
		/// 	Gets or sets the Nombre property.   
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public System.String Nombre
		{ 
			get { return entityData.Nombre; }
			
			set
			{
				if (entityData.Nombre == value) return;
				 
				OnColumnChanging(DocumentoOfficeColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DocumentoOfficeColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");				
			}
		}

		/// <summary>
		/// 	Gets or sets the Descripcion property.   
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public System.String Descripcion
		{ 
			get { return entityData.Descripcion; }
			
			set
			{
				if (entityData.Descripcion == value) return;
				 
				OnColumnChanging(DocumentoOfficeColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DocumentoOfficeColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");				
			}
		}

		/// <summary>
		/// 	Gets or sets the IdConsulta property.   
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public System.Int32? IdConsulta
		{ 
			get { return entityData.IdConsulta; }
			
			set
			{
				if (entityData.IdConsulta == value) return;
				 
				OnColumnChanging(DocumentoOfficeColumn.IdConsulta, entityData.IdConsulta);
				entityData.IdConsulta = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DocumentoOfficeColumn.IdConsulta, entityData.IdConsulta);
				OnPropertyChanged("IdConsulta");				
			}
		}

		/// <summary>
		/// 	Gets or sets the IdTipoOfficeDoc property.   
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public System.Int32 IdTipoOfficeDoc
		{ 
			get { return entityData.IdTipoOfficeDoc; }
			
			set
			{
				if (entityData.IdTipoOfficeDoc == value) return;
				 
				OnColumnChanging(DocumentoOfficeColumn.IdTipoOfficeDoc, entityData.IdTipoOfficeDoc);
				entityData.IdTipoOfficeDoc = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DocumentoOfficeColumn.IdTipoOfficeDoc, entityData.IdTipoOfficeDoc);
				OnPropertyChanged("IdTipoOfficeDoc");				
			}
		}

		/// <summary>
		/// 	Gets or sets the OfficeDocType property.   
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public System.String OfficeDocType
		{ 
			get { return entityData.OfficeDocType; }
			
			set
			{
				if (entityData.OfficeDocType == value) return;
				 
				OnColumnChanging(DocumentoOfficeColumn.OfficeDocType, entityData.OfficeDocType);
				entityData.OfficeDocType = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DocumentoOfficeColumn.OfficeDocType, entityData.OfficeDocType);
				OnPropertyChanged("OfficeDocType");				
			}
		}

		/// <summary>
		/// 	Gets or sets the FechaDocumento property.   
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public System.DateTime FechaDocumento
		{ 
			get { return entityData.FechaDocumento; }
			
			set
			{
				if (entityData.FechaDocumento == value) return;
				 
				OnColumnChanging(DocumentoOfficeColumn.FechaDocumento, entityData.FechaDocumento);
				entityData.FechaDocumento = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DocumentoOfficeColumn.FechaDocumento, entityData.FechaDocumento);
				OnPropertyChanged("FechaDocumento");				
			}
		}

		/// <summary>
		/// 	Gets or sets the IdAutor property.   
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public System.String IdAutor
		{ 
			get { return entityData.IdAutor; }
			
			set
			{
				if (entityData.IdAutor == value) return;
				 
				OnColumnChanging(DocumentoOfficeColumn.IdAutor, entityData.IdAutor);
				entityData.IdAutor = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DocumentoOfficeColumn.IdAutor, entityData.IdAutor);
				OnPropertyChanged("IdAutor");				
			}
		}

		/// <summary>
		/// 	Gets or sets the IdRevisor property.   
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public System.String IdRevisor
		{ 
			get { return entityData.IdRevisor; }
			
			set
			{
				if (entityData.IdRevisor == value) return;
				 
				OnColumnChanging(DocumentoOfficeColumn.IdRevisor, entityData.IdRevisor);
				entityData.IdRevisor = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DocumentoOfficeColumn.IdRevisor, entityData.IdRevisor);
				OnPropertyChanged("IdRevisor");				
			}
		}
	
		/// <summary>
		/// Gets or sets the foreign key object given the IdConsulta column.	
		/// </summary>
		/// <value>	
		/// 	The Consulta entity given the IdConsulta column.
		/// </value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		virtual public Consulta IdConsultaSource
		{
			get { return entityData.IdConsultaSource; }
			
			set { entityData.IdConsultaSource = value; }
		}			
		
		/// <summary>
		/// Gets or sets the foreign key object given the IdTipoOfficeDoc column.	
		/// </summary>
		/// <value>	
		/// 	The TipoOfficeDoc entity given the IdTipoOfficeDoc column.
		/// </value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		virtual public TipoOfficeDoc IdTipoOfficeDocSource
		{
			get { return entityData.IdTipoOfficeDocSource; }
			
			set { entityData.IdTipoOfficeDocSource = value; }
		}			
		
		/// <summary>
		/// Gets or sets the foreign key object given the IdAutor column.	
		/// </summary>
		/// <value>	
		/// 	The Usuarios entity given the IdAutor column.
		/// </value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		virtual public Usuarios IdAutorSource
		{
			get { return entityData.IdAutorSource; }
			
			set { entityData.IdAutorSource = value; }
		}			
		
		/// <summary>
		/// Gets or sets the foreign key object given the IdRevisor column.	
		/// </summary>
		/// <value>	
		/// 	The Usuarios entity given the IdRevisor column.
		/// </value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		virtual public Usuarios IdRevisorSource
		{
			get { return entityData.IdRevisorSource; }
			
			set { entityData.IdRevisorSource = value; }
		}			

		#region CollectionsToGet

		/// <summary>
		/// Gets or sets the collection of <see cref="DocumentoOfficeEmpresa"/> objects
		/// related to this <see cref="DocumentoOffice"/>
		/// in a one to many relationship.
		/// Represent the DocumentoOfficeEmpresaIdOfficeDoc Collection.
		/// </summary>
		/// <value>A <see cref="TList&lt;T&gt;"/> of <see cref="DocumentoOfficeEmpresa"/> objects.</value>
		[Bindable(BindableSupport.No)]		
		virtual public TList<DocumentoOfficeEmpresa> DocumentoOfficeEmpresaCollection
		{
			get { return entityData.DocumentoOfficeEmpresaCollection; }
			set { entityData.DocumentoOfficeEmpresaCollection = value; }
		}

		/// <summary>
		/// Gets or sets the collection of <see cref="LoteLineaAlbaran"/> objects
		/// related to this <see cref="DocumentoOffice"/>
		/// in a one to many relationship.
		/// Represent the LoteLineaAlbaranIdDocCertificadoAnalisis Collection.
		/// </summary>
		/// <value>A <see cref="TList&lt;T&gt;"/> of <see cref="LoteLineaAlbaran"/> objects.</value>
		[Bindable(BindableSupport.No)]		
		virtual public TList<LoteLineaAlbaran> LoteLineaAlbaranCollection
		{
			get { return entityData.LoteLineaAlbaranCollection; }
			set { entityData.LoteLineaAlbaranCollection = value; }
		}

		/// <summary>
		/// Gets or sets the collection of <see cref="LoteLineaPedido"/> objects
		/// related to this <see cref="DocumentoOffice"/>
		/// in a one to many relationship.
		/// Represent the LoteLineaPedidoIdDocCertificadoAnalisis Collection.
		/// </summary>
		/// <value>A <see cref="TList&lt;T&gt;"/> of <see cref="LoteLineaPedido"/> objects.</value>
		[Bindable(BindableSupport.No)]		
		virtual public TList<LoteLineaPedido> LoteLineaPedidoCollection
		{
			get { return entityData.LoteLineaPedidoCollection; }
			set { entityData.LoteLineaPedidoCollection = value; }
		}
		#endregion CollectionsToGet

	
		#endregion

		
		/// <summary>
		/// Adds the entity validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The length limits are column sizes: the key up to 15 characters, name 75,
			// description 255, type code 4, and author and reviewer 50 each. Only the key and the
			// type code must also be set.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdOfficeDoc", "Id Office Doc"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdOfficeDoc", "Id Office Doc", 15));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("OfficeDocType", "Office Doc Type"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("OfficeDocType", "Office Doc Type", 4));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdAutor", "Id Autor", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdRevisor", "Id Revisor", 50));
			// The static event lets outside code add more rules to every instance after the
			// built-in ones are registered.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		/// <summary>
		/// Gets the TableName for this EntityBase type.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get {return "DocumentoOffice";}
		}
		
		/// <summary>
		/// Gets the column names.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
		  // The names follow the order of the table columns and match the property names, so they
		  // are also valid names for reading values by property name.
		  get { return new string[] {"IdOfficeDoc", "Nombre", "Descripcion", "IdConsulta", "IdTipoOfficeDoc", "OfficeDocType", "FechaDocumento", "IdAutor", "IdRevisor"}; }
		}
		
		#region AddNewBinding Event
		/// <summary>
		/// Called when AddNewBinding is canceled.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressing entity events also silences this notice, not just the column events.
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region Editing Implementation
		void IEditableObject.BeginEdit()
		{
			if(inTxn == false)
			{
				// Only the first BeginEdit takes a snapshot; nested BeginEdit calls from data
				// binding while an edit is open keep the earliest copy, so CancelEdit rolls back
				// to the state before the first call.
				backupData = entityData.Clone() as DocumentoOfficeEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if(inTxn == true)
			{
				// Restores the snapshot taken by BeginEdit as the live data, so the entity state
				// stored inside it is rolled back too. A row that was new to the binding list is
				// then removed from its parent collection rather than left behind half-filled.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((DocumentoOffice)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if(inTxn == true)
			{
				backupData = null;	
				// A new binding row that was never touched leaves EndEdit without becoming Added;
				// bindingIsNew is cleared below either way, so later edits to it are treated like
				// any other row.
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
					
				bindingIsNew = false;			
				inTxn = false;
			}
		}
		#endregion

		#region ICloneable Members

		/// <summary>
		/// Gets or sets the collection that contains this entity.
		/// </summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<DocumentoOffice>;}
		}

		private void OnEntityChanged()
		{
			// Collection change notices are held back while an IEditableObject edit is open, so a
			// grid edit reports one change at EndEdit time instead of one per keystroke or per
			// column.
			if(!SuppressEntityEvents && !inTxn &&parentCollection != null)
			{
				parentCollection.EntityChanged(this as DocumentoOffice);
			}
		}

		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		protected virtual DocumentoOffice Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			DocumentoOffice copy = new DocumentoOffice();
			// The copy is registered in the map before its foreign key objects and collections are
			// copied, so a child that points back to this entity reuses this copy instead of
			// cloning it again without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while the fields are filled, so the copy raises no column or
			// collection change notices for values that were already set on the source.
			copy.SuppressEntityEvents = true;
			copy.IdOfficeDoc = this.IdOfficeDoc;
			copy.OriginalIdOfficeDoc = this.OriginalIdOfficeDoc;
			copy.Nombre = this.Nombre;
			copy.Descripcion = this.Descripcion;
			copy.IdConsulta = this.IdConsulta;
			copy.IdTipoOfficeDoc = this.IdTipoOfficeDoc;
			copy.OfficeDocType = this.OfficeDocType;
			copy.FechaDocumento = this.FechaDocumento;
			copy.IdAutor = this.IdAutor;
			copy.IdRevisor = this.IdRevisor;
			if (this.IdConsultaSource != null && existingCopies.Contains(this.IdConsultaSource))
				copy.IdConsultaSource = existingCopies[this.IdConsultaSource] as Consulta;
			else
				copy.IdConsultaSource = MakeCopyOf(this.IdConsultaSource, existingCopies) as Consulta;
			if (this.IdTipoOfficeDocSource != null && existingCopies.Contains(this.IdTipoOfficeDocSource))
				copy.IdTipoOfficeDocSource = existingCopies[this.IdTipoOfficeDocSource] as TipoOfficeDoc;
			else
				copy.IdTipoOfficeDocSource = MakeCopyOf(this.IdTipoOfficeDocSource, existingCopies) as TipoOfficeDoc;
			if (this.IdAutorSource != null && existingCopies.Contains(this.IdAutorSource))
				copy.IdAutorSource = existingCopies[this.IdAutorSource] as Usuarios;
			else
				copy.IdAutorSource = MakeCopyOf(this.IdAutorSource, existingCopies) as Usuarios;
			if (this.IdRevisorSource != null && existingCopies.Contains(this.IdRevisorSource))
				copy.IdRevisorSource = existingCopies[this.IdRevisorSource] as Usuarios;
			else
				copy.IdRevisorSource = MakeCopyOf(this.IdRevisorSource, existingCopies) as Usuarios;
			// Custom fields are copied through SetPropertyValue by name, so every key must name a
			// property the copy can set.
			foreach(DictionaryEntry de in this.CustomFields)
			  copy.SetPropertyValue(de.Key.ToString(), de.Value);			  
			// Child collections go through the shared map, so an entity that appears in several
			// lists is copied only once and the copies keep the same links.
			copy.DocumentoOfficeEmpresaCollection = (TList<DocumentoOfficeEmpresa>)MakeCopyOf(this.DocumentoOfficeEmpresaCollection, existingCopies); 
			copy.LoteLineaAlbaranCollection = (TList<LoteLineaAlbaran>)MakeCopyOf(this.LoteLineaAlbaranCollection, existingCopies); 
			copy.LoteLineaPedidoCollection = (TList<LoteLineaPedido>)MakeCopyOf(this.LoteLineaPedidoCollection, existingCopies); 
			// The state is copied last because each setter above may have moved it; the copy ends
			// in the same state as the source, not in Added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual DocumentoOffice Copy()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		#endregion

		#region Static Cloning Methods
		/// <summary>
		/// Make a copy of the object passed in if its value is no null, otherwise just returns the value.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>Either a new object that is a copy of the original object or null if the 
		/// original was null.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();				
			}
			// Any object that is not null and not cloneable causes an exception, so every foreign
			// key object and collection passed here must implement ICloneable.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");	
		}
		
		/// <summary>
		/// Make a copy of the object passed in if its value is not null, otherwise just returns the value.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>Either a new object that is a copy of the original object or null if the 
		/// original was null.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried before ICloneable so that the map of existing copies is passed
			// down and shared objects are not cloned twice.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);				
			}
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();				
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");	
		}
		
		/// <summary>
		/// Performs a deep copy of the object.
		/// </summary>
		/// <returns>A new object that is a deep copy of the current instance.</returns>
		public virtual DocumentoOffice DeepCopy()
		{
			return EntityHelper.Clone<DocumentoOffice>(this as DocumentoOffice);
	    }
		#endregion

		#region Data Methods
		
		/// <summary>
		/// Cancels the changes.
		/// </summary>
		public override void CancelChanges()
		{
            // CancelEdit runs first so that an open binding edit is closed and its snapshot
            // dropped; otherwise a later EndEdit or CancelEdit would act on the data that is about
            // to be replaced.
            IEditableObject cancel = (IEditableObject)this;
			cancel.CancelEdit();

			// Without a snapshot from AcceptChanges there is nothing to return to, so the data is
			// reset to a fresh empty holder: all fields go back to their defaults and the state
			// goes back to Added.
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as DocumentoOfficeEntityData;
			}
			else
			{
				entityData = new DocumentoOfficeEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this <see cref="DocumentoOffice"/>.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;			
			// The snapshot is cloned after base.AcceptChanges so that it holds the accepted state;
			// IsPropertyChanged, HasDataChanged and CancelChanges all compare against or restore
			// from this copy.
			_originalData = entityData.Clone() as DocumentoOfficeEntityData;
		}
		
		#region Changed Methods

		/// <summary>
		/// Check to see if a specific property value has changed.
		/// </summary>
		/// <param name="column"><see cref="DocumentoOfficeColumn"/></param>
		/// <returns>Returns either true or false indicating if the value has changed.</returns>		
		public bool IsPropertyChanged(DocumentoOfficeColumn column)
		{
			if (_originalData == null) return true;
			switch(column)
			{
				case DocumentoOfficeColumn.IdOfficeDoc:
					// _originalData is only set by AcceptChanges, so before any accept the entity
					// counts as changed. Columns not listed fall to the default branch and report
					// no change.
					return entityData.IdOfficeDoc != _originalData.IdOfficeDoc;
				case DocumentoOfficeColumn.Nombre:
					return entityData.Nombre != _originalData.Nombre;
				case DocumentoOfficeColumn.Descripcion:
					return entityData.Descripcion != _originalData.Descripcion;
				case DocumentoOfficeColumn.IdConsulta:
					return entityData.IdConsulta != _originalData.IdConsulta;
				case DocumentoOfficeColumn.IdTipoOfficeDoc:
					return entityData.IdTipoOfficeDoc != _originalData.IdTipoOfficeDoc;
				case DocumentoOfficeColumn.OfficeDocType:
					return entityData.OfficeDocType != _originalData.OfficeDocType;
				case DocumentoOfficeColumn.FechaDocumento:
					return entityData.FechaDocumento != _originalData.FechaDocumento;
				case DocumentoOfficeColumn.IdAutor:
					return entityData.IdAutor != _originalData.IdAutor;
				case DocumentoOfficeColumn.IdRevisor:
					return entityData.IdRevisor != _originalData.IdRevisor;
			   default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether the specified object has been changed compared to the original data.
		/// </summary>
		/// <returns>	
		/// 	<c>true</c> if the specified object has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// Same comparison as IsPropertyChanged over every column, and it counts the entity
			// as changed before the first AcceptChanges. The foreign key objects and the child
			// collections are not compared.
			bool result = false;
			if (_originalData == null) return true;
			result = result || (entityData.IdOfficeDoc != _originalData.IdOfficeDoc);
			result = result || (entityData.Nombre != _originalData.Nombre);
			result = result || (entityData.Descripcion != _originalData.Descripcion);
			result = result || (entityData.IdConsulta != _originalData.IdConsulta);
			result = result || (entityData.IdTipoOfficeDoc != _originalData.IdTipoOfficeDoc);
			result = result || (entityData.OfficeDocType != _originalData.OfficeDocType);
			result = result || (entityData.FechaDocumento != _originalData.FechaDocumento);
			result = result || (entityData.IdAutor != _originalData.IdAutor);
			result = result || (entityData.IdRevisor != _originalData.IdRevisor);
			return result;
		}
		
		#endregion
		
		/// <summary> 
		/// Gets the original entity.
		/// </summary>
		/// <returns></returns>
		public DocumentoOffice GetOriginalEntity()
		{
			// With no accepted snapshot, a full copy of the current entity is returned instead, so
			// the result then shows the present values and not an earlier state.
			if(_originalData != null)
				return DocumentoOffice.CreateDocumentoOffice(_originalData.IdOfficeDoc, _originalData.Nombre, _originalData.Descripcion, _originalData.IdConsulta, _originalData.IdTipoOfficeDoc, _originalData.OfficeDocType, _originalData.FechaDocumento, _originalData.IdAutor, _originalData.IdRevisor);
			else
				return (DocumentoOffice)this.Clone();
		}
		
		#endregion

		#region Equality and Hashing

		/// <summary>
		///   Returns the value indicating whether the current instance is equal to the specified object.	
		/// </summary>
		/// <param name="Object1">The <see cref="DocumentoOffice"/> instance to compare to the current instance.</param>
		/// <returns>true if Object1 is equal to the current instance; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is handled apart so that comparing with a database null value returns false
			// instead of failing a cast.
			if (Object1 == null || Object1 == DBNull.Value)
				return false;

			if (Object1 is DocumentoOfficeBase)
				return ValueEquals(this, (DocumentoOfficeBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		///   Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			// Every column takes part in the hash, so changing any property changes the hash code;
			// an entity kept in a hash-based set or as a dictionary key can no longer be found
			// after it is edited. A null OfficeDocType or IdOfficeDoc hashes
			// like an empty string.
			return ((this.IdOfficeDoc == null) ? string.Empty : this.IdOfficeDoc).GetHashCode() ^
			(this.Nombre == null ? String.Empty : this.Nombre).GetHashCode() ^
			(this.Descripcion == null ? String.Empty : this.Descripcion).GetHashCode() ^
			(!this.IdConsulta.HasValue ? String.Empty : this.IdConsulta.ToString()).GetHashCode() ^
			this.IdTipoOfficeDoc.GetHashCode() ^
			(this.OfficeDocType == null ? String.Empty : this.OfficeDocType).GetHashCode() ^
			this.FechaDocumento.GetHashCode() ^
			(this.IdAutor == null ? String.Empty : this.IdAutor).GetHashCode() ^
			(this.IdRevisor == null ? String.Empty : this.IdRevisor).GetHashCode();
		}

		/// <summary>
		///   Returns the value indicating whether the current instance is equal to the specified 
		///   <see cref="DocumentoOfficeBase"/> instance.	
		/// </summary>
		/// <param name="toObject">The <see cref="DocumentoOfficeBase"/> instance to compare to the current instance.</param>
		/// <returns>true if the current instance is equal to the other instance; otherwise, false.</returns>
		virtual public bool Equals(DocumentoOfficeBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// The comparison method for EntityBase.
		/// </summary>
		/// <param name="Object1">The first <see cref="DocumentoOffice"/> instance to compare.</param>
		/// <param name="Object2">The second <see cref="DocumentoOffice"/> instance to compare.</param>
		/// <returns>true if Object is equal to the value of the second parameter; otherwise, false.</returns>
		public static new bool ValueEquals(DocumentoOfficeBase Object1, DocumentoOfficeBase Object2)			
		{
			// Two nulls count as equal and exactly one null counts as unequal; after this both
			// arguments are known to be non-null.
			if(Object1 == null && Object2 == null) //Both null so they are equal
				return true;	
			else if(Object1 == null ^ Object2 == null) //one is null but other isn't so they are unequal
				return false;

			bool equal = true;
			
			// Equality is by value over all nine columns, not by key alone, so two records with
			// the same IdOfficeDoc but different names are not equal.
			if (Object1.IdOfficeDoc != Object2.IdOfficeDoc) equal = false;
			
			// Each nullable column counts two nulls as equal and a null against a value as
			// unequal.
			if(Object1.Nombre != null && Object2.Nombre != null)
			{
				if (Object1.Nombre != Object2.Nombre) equal = false;
			}
			else if((Object1.Nombre == null) ^ (Object2.Nombre == null))
			{
				equal = false;
			}
			
			if(Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if (Object1.Descripcion != Object2.Descripcion) equal = false;
			}
			else if((Object1.Descripcion == null) ^ (Object2.Descripcion == null))
			{
				equal = false;
			}
			
			if(Object1.IdConsulta != null && Object2.IdConsulta != null)
			{
				if (Object1.IdConsulta != Object2.IdConsulta) equal = false;
			}
			else if((Object1.IdConsulta == null) ^ (Object2.IdConsulta == null))
			{
				equal = false;
			}
			
			if (Object1.IdTipoOfficeDoc != Object2.IdTipoOfficeDoc) equal = false;
			if (Object1.OfficeDocType != Object2.OfficeDocType) equal = false;
			if (Object1.FechaDocumento != Object2.FechaDocumento) equal = false;
			
			if(Object1.IdAutor != null && Object2.IdAutor != null)
			{
				if (Object1.IdAutor != Object2.IdAutor) equal = false;
			}
			else if((Object1.IdAutor == null) ^ (Object2.IdAutor == null))
			{
				equal = false;
			}
			
			if(Object1.IdRevisor != null && Object2.IdRevisor != null)
			{
				if (Object1.IdRevisor != Object2.IdRevisor) equal = false;
			}
			else if((Object1.IdRevisor == null) ^ (Object2.IdRevisor == null))
			{
				equal = false;
			}
			
			return equal;
	   }
		#endregion
		
		#region IComponent Interface

		/// <summary>
		///  Gets or Sets the site.
		/// </summary>
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get{ return this._site;}
			set{this._site = value;}
		}

		/// <summary>
		/// Occurs when the object is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or 
		/// resetting unmanaged resources.
		/// </summary>
		virtual public void Dispose()
		{
			// The link to the parent collection is dropped before the Disposed event fires, so
			// handlers no longer see the entity as part of a list.
			this.parentCollection = null;
			Dispose(true);
          	GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Raises the <see cref="Disposed"/> event.
		/// </summary>
		/// <param name="disposing">If true, the object gets disposed.</param>
		protected virtual void Dispose(bool disposing)
		{
            	if (disposing) 
            	{
		            // get rid of managed resources
					if(Disposed != null) 
						Disposed(this, EventArgs.Empty);
				}
		}
	
		#endregion IComponent Interface

		#region Data Properties	
		/// <summary>
		/// Gets the unique identifier.
		/// </summary>
		[XmlIgnore]
		virtual public DocumentoOfficeKey EntityId
		{
			get
			{
				// The key object is made lazily and bound back to this entity, so the first read
				// after construction always returns a key that follows this instance.
				if (_entityId == null)
				{
					_entityId = new DocumentoOfficeKey(this);
				}
				return _entityId; 
			}
			set
			{ 
				// A key assigned from outside is rebound to this entity, so the same key object
				// must not be shared between two entities.
				if(value != null)
					value.Entity = this;
					
				_entityId = value;
			}
		}

		#region ITrackingKey Members
		/// <summary>
		/// Gets or Sets the current state of the Entity.
		/// </summary>
		[Browsable(false),XmlIgnore]
		public override EntityState EntityState
		{
		  get { return entityData.EntityState; }
		  set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Key used to track this entity instance.
		/// <remarks>Generated from the table name and pk values</remarks>
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey 
		{
			get
			{
				if (entityTrackingKey == null)
				entityTrackingKey = new StringBuilder("DocumentoOffice").Append("|").Append( IdOfficeDoc.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so setting null never clears the cached key.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		#endregion 
		
		#region ToString Method

		/// <summary>
		/// Converts the value of this instance to a String.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Uses the invariant culture so that the date and numbers print the same on every
			// machine; the type name comes first and each field is on its own line.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{10}{9}- IdOfficeDoc: {0}{9}- Nombre: {1}{9}- Descripcion: {2}{9}- IdConsulta: {3}{9}- IdTipoOfficeDoc: {4}{9}- OfficeDocType: {5}{9}- FechaDocumento: {6}{9}- IdAutor: {7}{9}- IdRevisor: {8}{9}", this.IdOfficeDoc, this.Nombre == null ? String.Empty : this.Nombre.ToString(), this.Descripcion == null ? String.Empty : this.Descripcion.ToString(), !this.IdConsulta.HasValue ? String.Empty : this.IdConsulta.ToString(), this.IdTipoOfficeDoc, this.OfficeDocType, this.FechaDocumento, this.IdAutor == null ? String.Empty : this.IdAutor.ToString(), this.IdRevisor == null ? String.Empty : this.IdRevisor.ToString(), Environment.NewLine, this.GetType());
		}

		#endregion
		
		#region Properties		

		/// <summary>
		/// Helper method to raise the ChangingEvent event.
		/// </summary>
		/// <param name="column"><see cref="DocumentoOfficeColumn"/> enumeration member.</param>
		public virtual void OnColumnChanging(DocumentoOfficeColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Helper method to raise the ChangedEvent event.
		/// </summary>
		/// <param name="column"><see cref="DocumentoOfficeColumn"/> enumeration member.</param>
		public virtual void OnColumnChanged(DocumentoOfficeColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		///		Helper method to raise the ColumnChanging event.
		/// </summary>
		/// <param name="column"><see cref="DocumentoOfficeColumn"/> enumeration member.</param>
		/// <param name="value">The old value of the column.</param>
		public virtual void OnColumnChanging(DocumentoOfficeColumn column, object value)
		{
			// Handlers are skipped while events are suppressed, which is how Copy fills a new
			// entity without notifying anyone.
			if(ColumnChanging != null && !SuppressEntityEvents)
			{
				ColumnChanging(this, new DocumentoOfficeEventArgs(column, value));
			}
		}

		/// <summary>
		///		Helper method to raise the ColumnChanged event.
		/// </summary>
		/// <param name="column"><see cref="DocumentoOfficeColumn"/> enumeration member.</param>
		/// <param name="value">The new value of the column.</param>
		public virtual void OnColumnChanged(DocumentoOfficeColumn column, object value)
		{
			if(ColumnChanged != null && !SuppressEntityEvents)
			{
				ColumnChanged(this, new DocumentoOfficeEventArgs(column, value));
			}
			// The parent collection is notified even when no column handler is attached;
			// OnEntityChanged applies its own suppression and open edit checks.
			OnEntityChanged();
		}
		#endregion

		/// <summary>
		/// Gets the original data.
		/// </summary>
		[Browsable(false)]
		public DocumentoOfficeEntityData OriginalData
		{
		   get { return _originalData; }
		}

		/// <summary>
		/// Returns false, so this entity is not treated as an internal one by the base class.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal { get { return false; } }

		#region DocumentoOfficeEntityData class

		/// <summary>
		/// This class holds all the underlying data for the <see cref="DocumentoOffice"/> class.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class DocumentoOfficeEntityData : ICloneable, ICloneableEx
		{
			public string IdOfficeDoc;
			/// <summary>
			/// 	Don't use this Property in StoredProcedure. 
			/// </summary>
			public string OriginalIdOfficeDoc;
			public DocumentoOfficeEntityData()
			{
			}

			#region Foreign Key Data Members

			// foreign key data members for the parent object (if Exists)

			/// <summary>
			/// Gets or sets the foreign key object given the IdConsulta column.	
			/// </summary>
			/// <value>	
			/// 	The Consulta entity given the IdConsulta column.
			/// </value>
			[Browsable(false), XmlIgnore]
			virtual public Consulta IdConsultaSource
			{
				get { return _idConsultaSource; }
				set { _idConsultaSource = value; }
			}
			
			/// <summary>
			/// Gets or sets the foreign key object given the IdTipoOfficeDoc column.	
			/// </summary>
			/// <value>	
			/// 	The TipoOfficeDoc entity given the IdTipoOfficeDoc column.
			/// </value>
			[Browsable(false), XmlIgnore]
			virtual public TipoOfficeDoc IdTipoOfficeDocSource
			{
				get { return _idTipoOfficeDocSource; }
				set { _idTipoOfficeDocSource = value; }
			}
			
			/// <summary>
			/// Gets or sets the foreign key object given the IdAutor column.	
			/// </summary>
			/// <value>	
			/// 	The Usuarios entity given the IdAutor column.
			/// </value>
			[Browsable(false), XmlIgnore]
			virtual public Usuarios IdAutorSource
			{
				get { return _idAutorSource; }
				set { _idAutorSource = value; }
			}
			
			/// <summary>
			/// Gets or sets the foreign key object given the IdRevisor column.	
			/// </summary>
			/// <value>	
			/// 	The Usuarios entity given the IdRevisor column.
			/// </value>
			[Browsable(false), XmlIgnore]
			virtual public Usuarios IdRevisorSource
			{
				get { return _idRevisorSource; }
				set { _idRevisorSource = value; }
			}
			#endregion

			#region Collections

			// 1:M, illegal PK
			private TList<DocumentoOfficeEmpresa> _documentoOfficeEmpresaIdOfficeDoc;
			
			/// <summary>
			///     Represent the 'DocumentoOfficeEmpresaIdOfficeDoc' Collection.
			///	    This is a 'Type == 1' relationship because 'DocumentoOffice' is the parent table.
			///	</summary>
			public TList<DocumentoOfficeEmpresa> DocumentoOfficeEmpresaCollection
			{
				get
				{
					if ( _documentoOfficeEmpresaIdOfficeDoc == null )
					{
						_documentoOfficeEmpresaIdOfficeDoc = new TList<DocumentoOfficeEmpresa>();
					}
					return _documentoOfficeEmpresaIdOfficeDoc; 
				}				
				set { _documentoOfficeEmpresaIdOfficeDoc = value; }
			}
			
			// 1:M, Remaining PK in one table
			private TList<LoteLineaAlbaran> _loteLineaAlbaranIdDocCertificadoAnalisis;
			
			/// <summary>
			///     Represent the 'LoteLineaAlbaranIdDocCertificadoAnalisis' Collection.
			///	    This is a 'Type == 1' relationship because 'DocumentoOffice' is the parent table.
			///	</summary>
			public TList<LoteLineaAlbaran> LoteLineaAlbaranCollection
			{
				get
				{
					if ( _loteLineaAlbaranIdDocCertificadoAnalisis == null )
					{
						_loteLineaAlbaranIdDocCertificadoAnalisis = new TList<LoteLineaAlbaran>();
					}
					return _loteLineaAlbaranIdDocCertificadoAnalisis; 
				}				
				set { _loteLineaAlbaranIdDocCertificadoAnalisis = value; }
			}
			
			// 1:M, Remaining PK in one table
			private TList<LoteLineaPedido> _loteLineaPedidoIdDocCertificadoAnalisis;
			
			/// <summary>
			///     Represent the 'LoteLineaPedidoIdDocCertificadoAnalisis' Collection.
			///	    This is a 'Type == 1' relationship because 'DocumentoOffice' is the parent table.
			///	</summary>
			public TList<LoteLineaPedido> LoteLineaPedidoCollection
			{
				get
				{
					if ( _loteLineaPedidoIdDocCertificadoAnalisis == null )
					{
						_loteLineaPedidoIdDocCertificadoAnalisis = new TList<LoteLineaPedido>();
					}
					return _loteLineaPedidoIdDocCertificadoAnalisis; 
				}				
				set { _loteLineaPedidoIdDocCertificadoAnalisis = value; }
			}
			
			#endregion
			
			#region ICloneable Members
			
	   		/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone()
			{
				DocumentoOffice.DocumentoOfficeEntityData newData = new DocumentoOffice.DocumentoOfficeEntityData();
									
				newData.IdOfficeDoc = this.IdOfficeDoc;
				newData.OriginalIdOfficeDoc = this.OriginalIdOfficeDoc;
				newData.Nombre = this.Nombre;
				newData.Descripcion = this.Descripcion;
				newData.IdConsulta = this.IdConsulta;
				newData.IdTipoOfficeDoc = this.IdTipoOfficeDoc;
				newData.OfficeDocType = this.OfficeDocType;
				newData.FechaDocumento = this.FechaDocumento;
				newData.IdAutor = this.IdAutor;
				newData.IdRevisor = this.IdRevisor;
				// The foreign key objects are cloned one by one without a shared map, so two
				// sources that refer to the same object end up as two separate copies.
				if (this.IdConsultaSource != null)
					newData.IdConsultaSource = DocumentoOfficeBase.MakeCopyOf(this.IdConsultaSource) as Consulta;
				if (this.IdTipoOfficeDocSource != null)
					newData.IdTipoOfficeDocSource = DocumentoOfficeBase.MakeCopyOf(this.IdTipoOfficeDocSource) as TipoOfficeDoc;
				if (this.IdAutorSource != null)
					newData.IdAutorSource = DocumentoOfficeBase.MakeCopyOf(this.IdAutorSource) as Usuarios;
				if (this.IdRevisorSource != null)
					newData.IdRevisorSource = DocumentoOfficeBase.MakeCopyOf(this.IdRevisorSource) as Usuarios;
				// The private fields are tested instead of the properties so that a collection
				// that was never read is not created just to be copied; the copy then makes its
				// own empty list on first access.
				if (this._documentoOfficeEmpresaIdOfficeDoc != null)
					newData.DocumentoOfficeEmpresaCollection = (TList<DocumentoOfficeEmpresa>)DocumentoOfficeBase.MakeCopyOf(this.DocumentoOfficeEmpresaCollection);
				if (this._loteLineaAlbaranIdDocCertificadoAnalisis != null)
					newData.LoteLineaAlbaranCollection = (TList<LoteLineaAlbaran>)DocumentoOfficeBase.MakeCopyOf(this.LoteLineaAlbaranCollection);
				if (this._loteLineaPedidoIdDocCertificadoAnalisis != null)
					newData.LoteLineaPedidoCollection = (TList<LoteLineaPedido>)DocumentoOfficeBase.MakeCopyOf(this.LoteLineaPedidoCollection);
				newData.EntityState = this.EntityState;
				
				return newData;
			}
			
	   		/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced by an empty one, so the graph copy still works when
				// called on its own.
				if (existingCopies == null) existingCopies = new Hashtable();
				DocumentoOffice.DocumentoOfficeEntityData newData = new DocumentoOffice.DocumentoOfficeEntityData();
									
				newData.IdOfficeDoc = this.IdOfficeDoc;
				newData.OriginalIdOfficeDoc = this.OriginalIdOfficeDoc;
				newData.Nombre = this.Nombre;
				newData.Descripcion = this.Descripcion;
				newData.IdConsulta = this.IdConsulta;
				newData.IdTipoOfficeDoc = this.IdTipoOfficeDoc;
				newData.OfficeDocType = this.OfficeDocType;
				newData.FechaDocumento = this.FechaDocumento;
				newData.IdAutor = this.IdAutor;
				newData.IdRevisor = this.IdRevisor;
				if (this.IdConsultaSource != null && existingCopies.Contains(this.IdConsultaSource))
					newData.IdConsultaSource = existingCopies[this.IdConsultaSource] as Consulta;
				else
					newData.IdConsultaSource = DocumentoOfficeBase.MakeCopyOf(this.IdConsultaSource, existingCopies) as Consulta;
				if (this.IdTipoOfficeDocSource != null && existingCopies.Contains(this.IdTipoOfficeDocSource))
					newData.IdTipoOfficeDocSource = existingCopies[this.IdTipoOfficeDocSource] as TipoOfficeDoc;
				else
					newData.IdTipoOfficeDocSource = DocumentoOfficeBase.MakeCopyOf(this.IdTipoOfficeDocSource, existingCopies) as TipoOfficeDoc;
				if (this.IdAutorSource != null && existingCopies.Contains(this.IdAutorSource))
					newData.IdAutorSource = existingCopies[this.IdAutorSource] as Usuarios;
				else
					newData.IdAutorSource = DocumentoOfficeBase.MakeCopyOf(this.IdAutorSource, existingCopies) as Usuarios;
				if (this.IdRevisorSource != null && existingCopies.Contains(this.IdRevisorSource))
					newData.IdRevisorSource = existingCopies[this.IdRevisorSource] as Usuarios;
				else
					newData.IdRevisorSource = DocumentoOfficeBase.MakeCopyOf(this.IdRevisorSource, existingCopies) as Usuarios;
				// Unlike the plain Clone, this reads the properties, so each empty collection is
				// created on the source before it is copied.
				newData.DocumentoOfficeEmpresaCollection = (TList<DocumentoOfficeEmpresa>)DocumentoOfficeBase.MakeCopyOf(this.DocumentoOfficeEmpresaCollection, existingCopies); 
				newData.LoteLineaAlbaranCollection = (TList<LoteLineaAlbaran>)DocumentoOfficeBase.MakeCopyOf(this.LoteLineaAlbaranCollection, existingCopies); 
				newData.LoteLineaPedidoCollection = (TList<LoteLineaPedido>)DocumentoOfficeBase.MakeCopyOf(this.LoteLineaPedidoCollection, existingCopies); 
				newData.EntityState = this.EntityState;
				
				return newData;
			}
			
			#endregion

			/// <summary>
			/// Gets or sets the current state of the Entity
			/// </summary>
			[Browsable(false),XmlIgnore]
			public EntityState EntityState
			{
				get {return this.currentEntityState;}
				set {this.currentEntityState = value;}
			}

			/// <summary>
			/// A new data holder starts in the Added state, so an entity built by either
			/// constructor or by CreateDocumentoOffice counts as new until AcceptChanges or an
			/// explicit state change; the property setters only move Unchanged to Changed and never
			/// touch Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			public string Nombre = null;
			public string Descripcion = null;
			public System.Int32? IdConsulta = null;
			public System.Int32 IdTipoOfficeDoc = (int)0;
			public string OfficeDocType = string.Empty;
			public System.DateTime FechaDocumento = DateTime.MinValue;
			public string IdAutor = null;
			public string IdRevisor = null;
			
			private Consulta _idConsultaSource = null;
			private TipoOfficeDoc _idTipoOfficeDocSource = null;
			private Usuarios _idAutorSource = null;
			private Usuarios _idRevisorSource = null;
		}

		#endregion DocumentoOfficeEntityData class
	}
}
