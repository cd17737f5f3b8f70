#region Using Directives

using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel;
using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

using System.Collections.Generic;

#endregion

namespace Obvobex.Altrix.Model
{
	#region InformesBase Class

	/// <summary>
	/// Represents a record in the 'Informes' table in the 'Altrix' database. This is the base class for the <see cref="Informes"/> class.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class InformesBase : EntityBase, IInformes, IEntityId<InformesKey>, ICloneableEx, System.ICloneable, IEditableObject, IComponent
	{

		#region EntityDataSet class

		/// <summary>
		/// 	Represents the base entity set for 'Informes'.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class InformesEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as unsaved until
			/// AcceptChanges or a caller changes its state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public int IdReport;
			public int OriginalIdReport;
			public string Report = null;
			public string Descripcion = null;
			public string Consulta = null;
			public string ReportGroup = null;
			public byte[] ReportTemplate = null;
			public string IdIdioma = null;
			public string FilterFields = null;
			public byte[] SmallImage = null;
			public byte[] Thumbnail = null;

			/// <summary>
			/// Byte arrays are copied by reference, so the copy and the original share the same
			/// template and image buffers.
			/// </summary>
			public object Clone()
			{
				InformesBase.InformesEntityData copy = new InformesBase.InformesEntityData();
				copy.IdReport = this.IdReport;
				copy.OriginalIdReport = this.OriginalIdReport;
				copy.Report = this.Report;
				copy.Descripcion = this.Descripcion;
				copy.Consulta = this.Consulta;
				copy.ReportGroup = this.ReportGroup;
				copy.ReportTemplate = this.ReportTemplate;
				copy.IdIdioma = this.IdIdioma;
				copy.FilterFields = this.FilterFields;
				copy.SmallImage = this.SmallImage;
				copy.Thumbnail = this.Thumbnail;
				copy.EntityState = this.EntityState;
				return copy;
	        }

			/// <summary>
			/// existingCopies is never read here. This overload makes the same shallow copy as
			/// Clone().
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();

				InformesBase.InformesEntityData copy = new InformesBase.InformesEntityData();
				copy.IdReport = this.IdReport;
				copy.OriginalIdReport = this.OriginalIdReport;
				copy.Report = this.Report;
				copy.Descripcion = this.Descripcion;
				copy.Consulta = this.Consulta;
				copy.ReportGroup = this.ReportGroup;
				copy.ReportTemplate = this.ReportTemplate;
				copy.IdIdioma = this.IdIdioma;
				copy.FilterFields = this.FilterFields;
				copy.SmallImage = this.SmallImage;
				copy.Thumbnail = this.Thumbnail;
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		} //InformesEntityData

		#endregion
		
		#region Variable Declarations
		private InformesEntityData _originalData;
		private InformesEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// The parent collection is left out of serialization, so a deserialized entity comes back
		/// with no parent.
		/// </summary>
		[NonSerialized] 
		private TList<Informes> parentCollection;
		private InformesEntityData entityData;
		private bool inTxn = false;
		private ISite _site = null;
	
		private InformesKey _entityId;
		#endregion
		
		#region Events
		/// <summary>
		/// The delegate for the <see cref="Informes.AfterAddValidationRules" /> event.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// The delegate used for the <see cref="Informes.ColumnChanging" /> and <see cref="Informes.ColumnChanged" /> events.
		/// </summary>
		[field:NonSerialized]
		public event InformesEventHandler ColumnChanging;
		/// <summary>
		/// Handlers are not serialized, so subscribers have to attach again after deserialization.
		/// </summary>
		[field:NonSerialized]
		public event InformesEventHandler ColumnChanged;
		/// <summary>
		/// The delegate for the <see cref="Informes.CancelAddNew" /> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		/// <summary>
		/// The event handler for the CancelAddNew event.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		#endregion
		
		#region OnCancelAddNew
		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{

			// While SuppressEntityEvents is set, CancelAddNew is never raised.
			if (!this.SuppressEntityEvents)
			{
				// Taking a local copy of the handler stops a handler that unsubscribes mid-call
				// from turning the delegate null between the check and the call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (null != handler) 
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes an Instance of the <see cref="InformesBase"/> class.
		/// </summary>
		public InformesBase()
		{
		    this.entityData = new InformesEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Informes"/> object with primary key values.
		/// </summary>
		/// <param name="_idReport">A <see cref="System.Int32"/> instance that represents a value of the primary key.</param>		
		public InformesBase(System.Int32 _idReport, System.String _report, System.String _descripcion, System.String _consulta, System.String _reportGroup, System.Byte[] _reportTemplate, System.String _idIdioma, System.String _filterFields, System.Byte[] _smallImage, System.Byte[] _thumbnail)
		{
			this.entityData = new InformesEntityData();
			this.backupData = null;

			// These go through the property setters, so ColumnChanging and ColumnChanged fire for
			// every field that differs from its default, and the key follows IdReport.
			this.IdReport = _idReport;
			this.Report = _report;
			this.Descripcion = _descripcion;
			this.Consulta = _consulta;
			this.ReportGroup = _reportGroup;
			this.ReportTemplate = _reportTemplate;
			this.IdIdioma = _idIdioma;
			this.FilterFields = _filterFields;
			this.SmallImage = _smallImage;
			this.Thumbnail = _thumbnail;
            
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="Informes"/> object suitable for Two-Phase Create.
		/// </summary>
		
		public static Informes CreateInformes(System.Int32 _idReport, System.String _report, System.String _descripcion, System.String _consulta, System.String _reportGroup, System.Byte[] _reportTemplate, System.String _idIdioma, System.String _filterFields, System.Byte[] _smallImage, System.Byte[] _thumbnail)
		{
			// Only the setters run here, so the entity state stays Added from the data's default.
			Informes newInstance = new Informes();
			newInstance.IdReport = _idReport;
			newInstance.Report = _report;
			newInstance.Descripcion = _descripcion;
			newInstance.Consulta = _consulta;
			newInstance.ReportGroup = _reportGroup;
			newInstance.ReportTemplate = _reportTemplate;
			newInstance.IdIdioma = _idIdioma;
			newInstance.FilterFields = _filterFields;
			newInstance.SmallImage = _smallImage;
			newInstance.Thumbnail = _thumbnail;
			return newInstance;
		}
		
		#endregion Constructors

		#region Public Properties
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdReport
		{
			get {return entityData.IdReport; }
			set
			{
				// An unchanged value returns early, so no events fire and the state does not move
				// to Changed.
				if (entityData.IdReport == value)
					return;

				// The changing event gets the old value, and the changed event below gets the new
				// one.
				OnColumnChanging(InformesColumn.IdReport, this.entityData.IdReport);
				this.entityData.IdReport = value;
				// Updates the cached key so EntityId follows the new primary key value.
				this.EntityId.IdReport = value;
				// Only Unchanged moves to Changed. Added and Deleted entities keep their state.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(InformesColumn.IdReport, this.entityData.IdReport);
				OnPropertyChanged("IdReport");
			}
		}
		
		/// <summary>
		/// Gets or sets the original IdReport in cases where the key field value has been changed (only valid when entity is retrieved via GetByDataSource).
		/// </summary>
		/// <value>OriginalIdReport.</value>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdReport
		{
			get { return entityData.OriginalIdReport; }
			set { entityData.OriginalIdReport = value; }
		} 
			
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Report
		{
			get {return entityData.Report; }
			set
			{
				if (entityData.Report == value)
					return;

				OnColumnChanging(InformesColumn.Report, this.entityData.Report);
				this.entityData.Report = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(InformesColumn.Report, this.entityData.Report);
				OnPropertyChanged("Report");
			}
		} 
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Descripcion
		{
			get {return entityData.Descripcion; }
			set
			{
				if (entityData.Descripcion == value)
					return;

				OnColumnChanging(InformesColumn.Descripcion, this.entityData.Descripcion);
				this.entityData.Descripcion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(InformesColumn.Descripcion, this.entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		} 
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Consulta
		{
			get {return entityData.Consulta; }
			set
			{
				if (entityData.Consulta == value)
					return;

				OnColumnChanging(InformesColumn.Consulta, this.entityData.Consulta);
				this.entityData.Consulta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(InformesColumn.Consulta, this.entityData.Consulta);
				OnPropertyChanged("Consulta");
			}
		} 
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ReportGroup
		{
			get {return entityData.ReportGroup; }
			set
			{
				if (entityData.ReportGroup == value)
					return;

				OnColumnChanging(InformesColumn.ReportGroup, this.entityData.ReportGroup);
				this.entityData.ReportGroup = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(InformesColumn.ReportGroup, this.entityData.ReportGroup);
				OnPropertyChanged("ReportGroup");
			}
		} 
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Byte[] ReportTemplate
		{
			get {return entityData.ReportTemplate; }
			set
			{
				// Arrays compare by reference, so a new array with the same bytes still counts as
				// a change.
				if (entityData.ReportTemplate == value)
					return;

				OnColumnChanging(InformesColumn.ReportTemplate, this.entityData.ReportTemplate);
				this.entityData.ReportTemplate = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(InformesColumn.ReportTemplate, this.entityData.ReportTemplate);
				OnPropertyChanged("ReportTemplate");
			}
		} 
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdIdioma
		{
			get {return entityData.IdIdioma; }
			set
			{
				if (entityData.IdIdioma == value)
					return;

				OnColumnChanging(InformesColumn.IdIdioma, this.entityData.IdIdioma);
				this.entityData.IdIdioma = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(InformesColumn.IdIdioma, this.entityData.IdIdioma);
				OnPropertyChanged("IdIdioma");
			}
		} 
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String FilterFields
		{
			get {return entityData.FilterFields; }
			set
			{
				if (entityData.FilterFields == value)
					return;

				OnColumnChanging(InformesColumn.FilterFields, this.entityData.FilterFields);
				this.entityData.FilterFields = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(InformesColumn.FilterFields, this.entityData.FilterFields);
				OnPropertyChanged("FilterFields");
			}
		} 
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Byte[] SmallImage
		{
			get {return entityData.SmallImage; }
			set
			{
				if (entityData.SmallImage == value)
					return;

				OnColumnChanging(InformesColumn.SmallImage, this.entityData.SmallImage);
				this.entityData.SmallImage = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(InformesColumn.SmallImage, this.entityData.SmallImage);
				OnPropertyChanged("SmallImage");
			}
		} 
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Byte[] Thumbnail
		{
			get {return entityData.Thumbnail; }
			set
			{
				if (entityData.Thumbnail == value)
					return;

				OnColumnChanging(InformesColumn.Thumbnail, this.entityData.Thumbnail);
				this.entityData.Thumbnail = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(InformesColumn.Thumbnail, this.entityData.Thumbnail);
				OnPropertyChanged("Thumbnail");
			}
		} 
		#endregion
				
		#region Validation Rules

		/// <summary>
		/// Add validation rules for this object
		/// </summary>
		protected override void AddValidationRules()
		{			
			// Add Validation Rules
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Report", "Report",100));
			// Each rule names a property and a maximum length. For example, Descripcion allows up
			// to 255 characters and IdIdioma up to 3.
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion",255));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ReportGroup", "Report Group",100));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdIdioma", "Id Idioma",3));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("FilterFields", "Filter Fields",1024));
			
			// Call AddValidationRules event
			if (null != AfterAddValidationRules)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// Returns the name of the table in the data source.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "Informes"; }
		}

		/// <summary>
		/// Returns an Array of column names in the data source table.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get 
			{ 
				// The names and their order match InformesColumn.
				return new string[] 
				{
					"IdReport",
					"Report",
					"Descripcion",
					"Consulta",
					"ReportGroup",
					"ReportTemplate",
					"IdIdioma",
					"FilterFields",
					"SmallImage",
					"Thumbnail"				};
			}
		}
		#endregion
		
		#region Cloning methods
		
		#region IEditableObject Interface implementation

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls do nothing, so the backup always holds the state from the
			// first call.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as InformesEntityData;
				this.inTxn = true;
			}
	
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the snapshot taken by BeginEdit, throwing away every edit made since.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added through binding and then cancelled is taken out of its collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Informes)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;

				// A new binding row only becomes Added if it was changed during the edit.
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
				// bindingIsNew is cleared even when nothing was changed, so a later CancelEdit
				// will not remove the row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion

		#region parentCollection

		/// <summary>
		///  Get or set the collection that contains the element.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			
			// Any object that is not a TList<Informes> ends up as null rather than throwing.
			set { this.parentCollection = value as TList<Informes>; }
		}
		#endregion

		#region OnEntityChanged

		/// <summary>
		/// Notify parent collection to let it update its indexes if necessary. 
		/// </summary>
		private void OnEntityChanged()
		{
			if (this.parentCollection == null)
				return;

			// Within an edit, and while events are suppressed, the collection is not told about
			// changes.
			if (!this.SuppressEntityEvents && !inTxn)
			{
				this.parentCollection.EntityChanged(this as Informes);
			}
		}
		#endregion

		#region Copy methods
		
		/// <summary>
		/// Creates a new <see cref="T:Informes"/> object that is 
		/// a copy of the current instance.
		/// <para>
		/// This method overrides the base method from the abstract class
		/// to return a strongly-typed Copy of itself..
		/// </para>
		/// </summary>
		/// <param name="existingCopies">Hastable containing the refences to the existing copies, so when a nested entity is copied, we use the reference from this list and avoid stack-overflow..</param>
		/// <returns>A new <see cref="Informes"/> that is a copy of this instance.</returns>
        protected virtual Informes Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}

			Informes newInformes = new Informes();
			// The new copy is registered before its fields are filled, so nested copies that meet
			// this entity reuse it instead of recursing.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newInformes);

			// Events are turned off so copying fields raises no change events on the new object.
			newInformes.SuppressEntityEvents = true;
			
				newInformes.IdReport = this.IdReport;
				newInformes.OriginalIdReport = this.OriginalIdReport;
				newInformes.Report = this.Report;
				newInformes.Descripcion = this.Descripcion;
				newInformes.Consulta = this.Consulta;
				newInformes.ReportGroup = this.ReportGroup;
				newInformes.ReportTemplate = this.ReportTemplate;
				newInformes.IdIdioma = this.IdIdioma;
				newInformes.FilterFields = this.FilterFields;
				newInformes.SmallImage = this.SmallImage;
				newInformes.Thumbnail = this.Thumbnail;
			foreach (System.Collections.DictionaryEntry customField in this.CustomFields)
				newInformes.SetPropertyValue(customField.Key.ToString(), customField.Value);
			// The state is set after the fields, because the setters above can change it.
			newInformes.EntityState = this.EntityState;
			newInformes.SuppressEntityEvents = false;

			return newInformes;
		}
		
		
		/// <summary>
		/// Creates a new <see cref="T:Informes"/> object that is 
		/// a copy of the current instance.
		/// <para>
		/// This method overrides the base method from the abstract class
		/// to return a strongly-typed Copy of itself..
		/// </para>
		/// </summary>
		/// <returns>A new <see cref="Informes"/> that is a copy of this instance.</returns>
		public virtual Informes Copy()
		{
			return this.Copy(null);
		}
	
		#region System.ICloneable, ICloneableEx

		/// <summary>
		/// Implementation of interface method.
		/// </summary>
		/// <returns></returns> 
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Implementation of interface method.
		/// </summary>
		/// <param name="existingCopies">Hastable containing the refences to the existing copies, so when a nested entity is copied, we use the reference from this list and avoid stack-overflow..</param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
			
		/// <summary>
		/// Make a copy of the object being passed in, and return it.
		/// The caller must be explicitly cast the return value
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null. An object that is not ICloneable throws
			// NotSupportedException.
			if (x == null) return null;
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Make a copy of the object being passed in, and return it.
		/// The caller must be explicitly cast the return value.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		#endregion
		
		#region DeepCopy methods
		/// <summary>
		/// Creates a new <see cref="Informes"/> object that is 
		/// a Deep Copy of the current instance.
		/// <para>
		/// This method overrides the base method from the abstract class
		/// to return a strongly-typed Copy of itself..
		/// </para>
		/// </summary>
		/// <returns>A new <see cref="Informes"/> that is a deep copy of this instance.</returns>
		public virtual Informes DeepCopy()
		{
			return EntityHelper.Clone<Obvobex.Altrix.Model.Informes>((Informes) this);
		}
		#endregion
		#endregion
		
		#region Public Methods
		
		#region CancelChanges
		
		/// <summary>
		/// Cancels any modifications that have been made to the Informes object
		/// since the last AcceptChanges() call.
		/// <para>
		/// Unlike the <see cref="AcceptChanges()"/> method this member is accessible to consumers, 
		/// meaning that this is available to the consumer of this library / API.
		/// The <see cref="AcceptChanges()"/> method serves as infrastructural code / Plumbing code that is triggered when 
		/// a successful save operation is performed and the underlying (inner) business entity list
		/// calls accept changes on all of it's contents.
		/// It internally reseets the state of all persistent fields to reflect the newly saved values.		/// </para>
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject item = this as IEditableObject;
			// Ends any open edit first, so its backup does not later overwrite the restored data.
			item.CancelEdit();				
			
			this.entityData = null;

			// Without an accepted snapshot, the data goes back to empty defaults with the Added
			// state.
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as InformesBase.InformesEntityData;
			}
			else
			{
				this.entityData = new InformesBase.InformesEntityData();
			}
		}

		#endregion
	
		#region AcceptChanges
		/// <summary>
		/// Resets the object state to untouched by resetting the modified fields hashtable
		/// then makes a copy of the current version for original vals.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			this._originalData = null;
			// Takes the snapshot that CancelChanges, IsPropertyChanged and HasDataChanged compare
			// against.
			this._originalData = this.entityData.Clone() as InformesBase.InformesEntityData;
		}
		#endregion
		
		#region IsPropertyChanged
		/// <summary>
		/// Determines whether the specific property on the current object has been modified.
		/// </summary>
		/// <param name="column">The FieldNames value indicating the property to evaluate.</param>
		/// <returns>true if the property has been modified; otherwise, false.</returns>
		public bool IsPropertyChanged(InformesColumn column)
		{
			// _originalData is read directly here; before the first AcceptChanges the entity
			// counts as changed.
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case InformesColumn.IdReport:
					return this.entityData.IdReport != this._originalData.IdReport;
				case InformesColumn.Report:
					return this.entityData.Report != this._originalData.Report;
				case InformesColumn.Descripcion:
					return this.entityData.Descripcion != this._originalData.Descripcion;
				case InformesColumn.Consulta:
					return this.entityData.Consulta != this._originalData.Consulta;
				case InformesColumn.ReportGroup:
					return this.entityData.ReportGroup != this._originalData.ReportGroup;
				case InformesColumn.ReportTemplate:
					// Byte arrays are compared by reference, not by content.
					return this.entityData.ReportTemplate != this._originalData.ReportTemplate;
				case InformesColumn.IdIdioma:
					return this.entityData.IdIdioma != this._originalData.IdIdioma;
				case InformesColumn.FilterFields:
					return this.entityData.FilterFields != this._originalData.FilterFields;
				case InformesColumn.SmallImage:
					return this.entityData.SmallImage != this._originalData.SmallImage;
				case InformesColumn.Thumbnail:
					return this.entityData.Thumbnail != this._originalData.Thumbnail;
				default:
					return false;
			}
		}
		#endregion

		#region HasDataChanged
		/// <summary>
		/// Determines whether the any property on the current object has been modified.
		/// </summary>
		/// <returns>true if the property has been modified; otherwise, false.</returns>
		public bool HasDataChanged()
		{
			bool hasChanged = false;
			if (this._originalData == null)
				return true;
			// Every field is checked, not stopping at the first difference. With no _originalData
			// the entity counts as changed.
			hasChanged |= this.entityData.IdReport != this._originalData.IdReport;
			hasChanged |= this.entityData.Report != this._originalData.Report;
			hasChanged |= this.entityData.Descripcion != this._originalData.Descripcion;
			hasChanged |= this.entityData.Consulta != this._originalData.Consulta;
			hasChanged |= this.entityData.ReportGroup != this._originalData.ReportGroup;
			hasChanged |= this.entityData.ReportTemplate != this._originalData.ReportTemplate;
			hasChanged |= this.entityData.IdIdioma != this._originalData.IdIdioma;
			hasChanged |= this.entityData.FilterFields != this._originalData.FilterFields;
			hasChanged |= this.entityData.SmallImage != this._originalData.SmallImage;
			hasChanged |= this.entityData.Thumbnail != this._originalData.Thumbnail;
			return hasChanged;
		}
		#endregion
		
		#region GetOriginalEntity
		/// <summary>
		/// Gets a copy of the original Informes object    (this is the not the same as the underlying data store)
		/// <para>
		/// This is an overriden method that simply returns the base call
		/// with an explicit typecast. Note that the underyling base class is defined using generics and 
		/// happens to be a type of Informes.
		/// </para>
		/// </summary>
		/// <returns></returns>
		public Informes GetOriginalEntity()
		{
			// Without a snapshot, the current values are returned as the original.
			if (this._originalData != null)
				return CreateInformes(this._originalData.IdReport, this._originalData.Report, this._originalData.Descripcion, this._originalData.Consulta, this._originalData.ReportGroup, this._originalData.ReportTemplate, this._originalData.IdIdioma, this._originalData.FilterFields, this._originalData.SmallImage, this._originalData.Thumbnail);
			else
				return (Informes) this.Clone();
		}
		#endregion
		
		#region Value Equality
		
		/// <summary>
		/// Compares the current instance with another object of the same type and returns 
		/// a value that indicates whether the passed instance is equal to the current instance.
		/// </summary>
		/// <param name="Object1">The object to compare with the current instance.</param>
		/// <returns><b>true</b> if the objects are equal, otherwise <b>false</b>.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity.
			if( Object1 != null && System.DBNull.Value != Object1 && Object1 is InformesBase )
					return ValueEquals(this, (InformesBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Generates a hash code value for the current object.
		/// </summary>
		/// <returns>A hash code value for the current object.</returns>		
		public override int GetHashCode()
		{
			// Arrays hash through ToString, which gives only the type name, so their contents play
			// no part in the hash.
			return this.IdReport.GetHashCode()^(this.Report== null ? string.Empty : this.Report.ToString()).GetHashCode()^(this.Descripcion== null ? string.Empty : this.Descripcion.ToString()).GetHashCode()^(this.Consulta== null ? string.Empty : this.Consulta.ToString()).GetHashCode()^(this.ReportGroup== null ? string.Empty : this.ReportGroup.ToString()).GetHashCode()^(this.ReportTemplate == null ? string.Empty : this.ReportTemplate.ToString()).GetHashCode()^(this.IdIdioma== null ? string.Empty : this.IdIdioma.ToString()).GetHashCode()^(this.FilterFields== null ? string.Empty : this.FilterFields.ToString()).GetHashCode()^(this.SmallImage == null ? string.Empty : this.SmallImage.ToString()).GetHashCode()^(this.Thumbnail == null ? string.Empty : this.Thumbnail.ToString()).GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified <see cref="InformesBase">InformesBase object</see> is equal to the current <see cref="InformesBase"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="InformesBase">InformesBase object</see> to compare with the current <see cref="InformesBase"/> object.</param>
		/// <returns>true if the specified <see cref="InformesBase">InformesBase object</see> is equal to the current <see cref="InformesBase"/>, false otherwise.</returns>
		public virtual bool Equals(InformesBase toObject)
		{
			if(toObject == null)
				return false;
			return ValueEquals (this, toObject);
		}

		/// <summary>
		/// 	A value by value comparison of the contents of 2 objects.
		/// </summary>
		/// <param name="Object1">The first Object</param>
		/// <param name="Object2">The second Object</param>
		/// <returns></returns>
		public static bool ValueEquals(InformesBase Object1, InformesBase Object2)
		{
			// both are null
			if (Object1 == null && Object2 == null)
				return true;
			// one is null but not both
			if (Object1 == null ^ Object2 == null)
				return false;
			
			// perform deep compare
			bool isEqual = true;
			// The null checks below treat two nulls as equal and one null as unequal. Strings
			// compare by value, arrays by reference.
			if(Object1.IdReport != Object2.IdReport)
				isEqual = false;
			if(Object1.Report != null && Object2.Report != null)
			{
				if(Object1.Report != Object2.Report)
					isEqual = false;
			}
			else if(Object1.Report == null ^ Object2.Report == null)
			{
				isEqual = false;
			}
			if(Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if(Object1.Descripcion != Object2.Descripcion)
					isEqual = false;
			}
			else if(Object1.Descripcion == null ^ Object2.Descripcion == null)
			{
				isEqual = false;
			}
			if(Object1.Consulta != null && Object2.Consulta != null)
			{
				if(Object1.Consulta != Object2.Consulta)
					isEqual = false;
			}
			else if(Object1.Consulta == null ^ Object2.Consulta == null)
			{
				isEqual = false;
			}
			if(Object1.ReportGroup != null && Object2.ReportGroup != null)
			{
				if(Object1.ReportGroup != Object2.ReportGroup)
					isEqual = false;
			}
			else if(Object1.ReportGroup == null ^ Object2.ReportGroup == null)
			{
				isEqual = false;
			}
			if(Object1.ReportTemplate != null && Object2.ReportTemplate != null)
			{
				if(Object1.ReportTemplate != Object2.ReportTemplate)
					isEqual = false;
			}
			else if(Object1.ReportTemplate == null ^ Object2.ReportTemplate == null)
			{
				isEqual = false;
			}
			if(Object1.IdIdioma != null && Object2.IdIdioma != null)
			{
				if(Object1.IdIdioma != Object2.IdIdioma)
					isEqual = false;
			}
			else if(Object1.IdIdioma == null ^ Object2.IdIdioma == null)
			{
				isEqual = false;
			}
			if(Object1.FilterFields != null && Object2.FilterFields != null)
			{
				if(Object1.FilterFields != Object2.FilterFields)
					isEqual = false;
			}
			else if(Object1.FilterFields == null ^ Object2.FilterFields == null)
			{
				isEqual = false;
			}
			if(Object1.SmallImage != null && Object2.SmallImage != null)
			{
				if(Object1.SmallImage != Object2.SmallImage)
					isEqual = false;
			}
			else if(Object1.SmallImage == null ^ Object2.SmallImage == null)
			{
				isEqual = false;
			}
			if(Object1.Thumbnail != null && Object2.Thumbnail != null)
			{
				if(Object1.Thumbnail != Object2.Thumbnail)
					isEqual = false;
			}
			else if(Object1.Thumbnail == null ^ Object2.Thumbnail == null)
			{
				isEqual = false;
			}
			return isEqual;
		}
		#endregion
		#endregion
		
		#region IComponent Members
		/// <remarks/>
		[XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get
			{
				return this._site;
			}

			set
			{
				this._site = value;
			}
		}

		#region Disposed

		/// <summary>
		///    The Dispose method performs the maintenance tasks associated with freeing,
		///    releasing, or resetting unmanaged resources.
		///    This event is fired when the entity is disposed.
		///  </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		///   The Dispose method performs the maintenance tasks associated with freeing,
		///   releasing, or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			//Free other state (managed objects).
			this.parentCollection = null;

			// Disposed is raised only from this path, with disposing set to true.
			Dispose(true);
			// Take yourself off the Finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this); 
		}
		
		/// <summary>
		/// The Dispose method performs the maintenance tasks associated with freeing,
		/// releasing, or resetting unmanaged resources.
		/// </summary>		
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, new System.EventArgs());
			}
		}
		#endregion
		#endregion
		
		#region Properties Methods
		/// <summary>
		/// 	<para>Represents the key of the <see cref="Informes"/> object.</para>
		/// 	<para>This is the strongly typed key that can be passed around instead of the 
		///		actual entity which is usefull for disconnected scenarios.
		///		However, the IEntityKey can also be used to pass an entity around.</para>
		/// </summary>
		[XmlIgnore()]
		public virtual InformesKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity.
				if (this._entityId == null)
				{
					this._entityId = new InformesKey(this);
				}
				return this._entityId;
			}
			
			set
			{
				if (value != null)
				{
					// Binding the key to this entity makes later key id changes write back into
					// it.
					value.Entity = this;
				}
			
				this._entityId = value;
			}
		}
		/// <summary>
		/// Gets  a value indicating the current state of the entity
		/// <para>
		/// Note: This is supposed to represent a persistent value, however we have this as a IBindingList Member
		/// Maintain it sepperately.
		/// </para>
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get
			{
				// The state lives in entityData, so CancelEdit and CancelChanges also restore the
				// state.
				return this.entityData.EntityState;
			}

			set
			{
				entityData.EntityState = value;
			}
		}
		
		/// <summary>
		///		Gets the Data Transfer Object of the original data.
		///		Can be used to retrive the ID of the entity before change when using autogenerated DataAccess instance
		/// </summary>
		[Browsable(false)]
		public Obvobex.Altrix.Model.InformesBase.InformesEntityData OriginalData
		{
			get { return this._originalData; }
		}

		#endregion
		#region Source Based Properties
		
		/// <summary>
		/// 	Used to track which objects have already been loaded (avoid circular references).
		/// 	<remarks>
		///		Type and Identity.
		/// 	</remarks>
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
			    
				// use 'lazy initialization'.
				if (null == this.entityTrackingKey)
					this.entityTrackingKey = new System.Text.StringBuilder().Append("Informes")
							.Append("|").Append( IdReport.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the key can never be reset for lazy rebuilding.
				if (null != value)
					this.entityTrackingKey = value;
			}
		}
				
		/// <summary>
		/// 	Indicates whether the entity is internal; always false.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal 
		{
			get { return false; }
		}		
		#endregion
		#region String Properties

		/// <summary>
		/// Provides the String Representation of the object.
		/// </summary>
		/// <returns>A String that represents the current object.</returns>
		public override string ToString()
		{
			// Index 11 is the type name and index 10 is the newline, so each field is printed on
			// its own line.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{11}{10}- IdReport: {0}{10}- Report: {1}{10}- Descripcion: {2}{10}- Consulta: {3}{10}- ReportGroup: {4}{10}- ReportTemplate: {5}{10}- IdIdioma: {6}{10}- FilterFields: {7}{10}- SmallImage: {8}{10}- Thumbnail: {9}{10}", this.IdReport, this.Report == null ? string.Empty : this.Report.ToString(), this.Descripcion == null ? string.Empty : this.Descripcion.ToString(), this.Consulta == null ? string.Empty : this.Consulta.ToString(), this.ReportGroup == null ? string.Empty : this.ReportGroup.ToString(), this.ReportTemplate == null ? string.Empty : this.ReportTemplate.ToString(), this.IdIdioma == null ? string.Empty : this.IdIdioma.ToString(), this.FilterFields == null ? string.Empty : this.FilterFields.ToString(), this.SmallImage == null ? string.Empty : this.SmallImage.ToString(), this.Thumbnail == null ? string.Empty : this.Thumbnail.ToString(), System.Environment.NewLine, this.GetType());
		}
				#endregion
		
		#region OnPropertyChanged

		/// <summary>
		/// Raised when a column is changing. 
		/// <para>This will then raise an <see cref="Informes.ColumnChanging" /> event for the entity.
		/// </para>
		/// </summary>
		/// <param name="column">The name of the column changing.</param>
		public virtual void OnColumnChanging(InformesColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raised when a column has changed.
		/// <para>This will then raise an <see cref="Informes.ColumnChanged" /> event for the entity.
		/// </para>
		/// </summary>
		/// <param name="column">The name of the column that changed.</param>
		public virtual void OnColumnChanged(InformesColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raised when a column is changing. 
		/// <para>This will then raise an <see cref="Informes.ColumnChanging" /> event for the entity.
		/// </para>
		/// </summary>
		/// <param name="column">The name of the column changing.</param>
		/// <param name="value">The old value</param>
		public virtual void OnColumnChanging(InformesColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				InformesEventHandler handler = this.ColumnChanging;
				if (null != handler)
				{
					handler(this, new InformesEventArgs(column, value));
				}
			}
		}

		
		/// <summary>
		/// Raised when the column has changed.
		/// <para>This will then raise an <see cref="Informes.ColumnChanged" /> event for the entity.
		/// </para>
		/// </summary>
		/// <param name="column">Thename of the column that changed.</param>
		/// <param name="value">The new value</param>
		public virtual void OnColumnChanged(InformesColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				InformesEventHandler handler = this.ColumnChanged;
				if (null != handler)
				{
					handler(this, new InformesEventArgs(column, value));
				}
				// The parent collection is notified only when events are not suppressed.
				this.OnEntityChanged();
			}
		}
		#endregion
	}
	#endregion
	
	
	
	#region InformesEventArgs
	/// <summary>
	/// Provides data for the <see cref="Informes.ColumnChanging" /> and <see cref="Informes.ColumnChanged" /> events.
	/// </summary>
	public class InformesEventArgs : System.EventArgs
	{
		private InformesColumn column;
		private object _value;

		/// <summary>
		/// Initializes a new instance of the <see cref="InformesEventArgs"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="InformesColumn"/> values representing the column.</param>
		public InformesEventArgs(InformesColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="InformesEventArgs"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="InformesColumn"/> values representing the column.</param>
		/// <param name="value">The value of the field that is changing.</param>
		public InformesEventArgs(InformesColumn column, object value)
		{
			this.column = column;
			this._value = value;
		}

	
		/// <summary>
		/// Gets the name of the column being changed.
		/// </summary>
		/// <value>The column.</value>
		public InformesColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// Gets the value of the the column being changed.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get { return this._value; }
		}

	
	}
	#endregion	
} // end namespace
