using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region IncidenciaProduccionBase Class
	[Serializable, CLSCompliant(true)]
	public abstract partial class IncidenciaProduccionBase : EntityBase, Obvobex.Altrix.Model.IIncidenciaProduccion, IEntityId< IncidenciaProduccionKey >
	{
		#region EntityData class
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class IncidenciaProduccionEntityData : ICloneable, ICloneableEx
		{

			#region IdIncidenciaProduccion 
			///<summary>
			/// Identificador IncidenciaProduccion
			///</summary>
			public Int64 IdIncidenciaProduccion;
			#endregion

			#region IdTipoIncidenciaProdSource	
			private TipoIncidenciaProduccion _idTipoIncidenciaProdSource = null;

			///<summary>
			/// Tipo Incidencia Producción relacionado
			///</summary>
			[XmlIgnore(), Browsable(false)]
			public virtual TipoIncidenciaProduccion IdTipoIncidenciaProdSource 
			{
				get { return _idTipoIncidenciaProdSource; }
				set { _idTipoIncidenciaProdSource = value; }
			}
			#endregion
			
			#region IdLineaOperacionOFSource	
			private LineaOperacionOF _idLineaOperacionOFSource = null;

			///<summary>
			/// Línea Operación OF relacionada
			///</summary>
			[XmlIgnore(), Browsable(false)]
			public virtual LineaOperacionOF IdLineaOperacionOFSource 
			{
				get { return _idLineaOperacionOFSource; }
				set { _idLineaOperacionOFSource = value; }
			}
			#endregion
			
			#region IdNodeSource	
			private OrganizacionActivo _idNodeSource = null;

			///<summary>
			/// Organización Activo relacionado
			///</summary>
			[XmlIgnore(), Browsable(false)]
			public virtual OrganizacionActivo IdNodeSource 
			{
				get { return _idNodeSource; }
				set { _idNodeSource = value; }
			}
			#endregion
			
			#region IdLineaOperacionOF
			///<summary>
			/// Línea Operación 
			///</summary>
			public Nullable<Int64> IdLineaOperacionOF = null;
			#endregion
			
			#region IdTipoIncidenciaProd
			///<summary>
			/// Tipo Incidencia Producción
			///</summary>
			public Nullable<Int32> IdTipoIncidenciaProd = null;
			#endregion

			#region FechaInicio
			///<summary>
			/// Fecha Inicio
			///</summary>
			public Nullable<DateTime> FechaInicio = null;
			#endregion
			
			#region FechaFin
			///<summary>
			/// Fecha Fin
			///</summary>
			public Nullable<DateTime> FechaFin = null;
			#endregion
			
			#region IdUsuario
			///<summary>
			/// Usuario
			///</summary>
			public String IdUsuario = null; 
			#endregion

			#region IdNode
			///<summary>
			/// Organización Activo
			///</summary>
			public Nullable<Int32> IdNode = null;
			#endregion

			#region ICloneable Members

			public object Clone()
			{
				IncidenciaProduccionEntityData _tmp = new IncidenciaProduccionEntityData();
				
				_tmp.IdIncidenciaProduccion = this.IdIncidenciaProduccion;

				_tmp.IdLineaOperacionOF = this.IdLineaOperacionOF;
			
				_tmp.IdTipoIncidenciaProd = this.IdTipoIncidenciaProd;

				_tmp.FechaInicio = this.FechaInicio;

				_tmp.FechaFin = this.FechaFin;
			
				
				_tmp.IdUsuario = this.IdUsuario;

				_tmp.IdNode = this.IdNode;

				if (IdTipoIncidenciaProdSource != null)
						_tmp.IdTipoIncidenciaProdSource = IncidenciaProduccionBase.MakeCopyOf(IdTipoIncidenciaProdSource) as TipoIncidenciaProduccion;

				if (IdLineaOperacionOFSource != null)
						_tmp.IdLineaOperacionOFSource = IncidenciaProduccionBase.MakeCopyOf(IdLineaOperacionOFSource) as LineaOperacionOF;

				if (IdNodeSource != null)
						_tmp.IdNodeSource = IncidenciaProduccionBase.MakeCopyOf(IdNodeSource) as OrganizacionActivo;

				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			public object Clone(IDictionary existingCopies) 
			{
				if (existingCopies == null) existingCopies = new Hashtable();

				IncidenciaProduccionEntityData _tmp = new IncidenciaProduccionEntityData();
				
				_tmp.IdIncidenciaProduccion = this.IdIncidenciaProduccion;

				_tmp.IdLineaOperacionOF = this.IdLineaOperacionOF;
			
				_tmp.IdTipoIncidenciaProd = this.IdTipoIncidenciaProd;

				_tmp.FechaInicio = this.FechaInicio;

				_tmp.FechaFin = this.FechaFin;
			
				
				_tmp.IdUsuario = this.IdUsuario;

				_tmp.IdNode = this.IdNode;

				if (IdTipoIncidenciaProdSource != null)
					if (existingCopies.Contains(IdTipoIncidenciaProdSource))
							_tmp.IdTipoIncidenciaProdSource = existingCopies[IdTipoIncidenciaProdSource] as TipoIncidenciaProduccion;				
					else	
							_tmp.IdTipoIncidenciaProdSource = IncidenciaProduccionBase.MakeCopyOf(IdTipoIncidenciaProdSource, existingCopies) as TipoIncidenciaProduccion;
					

				if (IdLineaOperacionOFSource != null)
					if (existingCopies.Contains(IdLineaOperacionOFSource))
							_tmp.IdLineaOperacionOFSource = existingCopies[IdLineaOperacionOFSource] as LineaOperacionOF;				
					else	
							_tmp.IdLineaOperacionOFSource = IncidenciaProduccionBase.MakeCopyOf(IdLineaOperacionOFSource, existingCopies) as LineaOperacionOF;
					

				if (IdNodeSource != null)
					if (existingCopies.Contains(IdNodeSource))
							_tmp.IdNodeSource = existingCopies[IdNodeSource] as OrganizacionActivo;				
					else	
							_tmp.IdNodeSource = IncidenciaProduccionBase.MakeCopyOf(IdNodeSource, existingCopies) as OrganizacionActivo;
					

				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}

			#endregion
			
			[XmlIgnore(), Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		#region Data Members
		private IncidenciaProduccionEntityData entityData;
		private IncidenciaProduccionEntityData _originalData;
		private IncidenciaProduccionEntityData backupData;
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<IncidenciaProduccion> parentCollection;

		private IncidenciaProduccionKey _entityId;

		private bool inTxn = false;
		#endregion 
		
		#region Fields

        #region IdIncidenciaProduccion 
			
		///<summary>
		/// This attribute maps to the column ID_INCIDENCIAPRODUCCION in the IncidenciaProduccion table.
		/// Primary Key.
		/// </summary>		
		[ReadOnly(false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Int64 IdIncidenciaProduccion
		{
			get{ return entityData.IdIncidenciaProduccion; }
			
			set
			{
				if ( entityData.IdIncidenciaProduccion == value )
					return;

				OnColumnChanging(IncidenciaProduccionColumn.IdIncidenciaProduccion, entityData.IdIncidenciaProduccion);

				entityData.IdIncidenciaProduccion = value;
				EntityId.IdIncidenciaProduccion = value;

				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(IncidenciaProduccionColumn.IdIncidenciaProduccion, entityData.IdIncidenciaProduccion);

				OnPropertyChanged("IdIncidenciaProduccion");
			}
		}
		#endregion
			
		#region IdLineaOperacionOF 
			
		///<summary>
		/// This attribute maps to the column ID_LINEAOPERACIONOF in the IncidenciaProduccion table.
		/// </summary>		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<Int64> IdLineaOperacionOF
		{
			get{ return entityData.IdLineaOperacionOF; }
			
			set
			{
				if( entityData.IdLineaOperacionOF == value )
					return;

				OnColumnChanging(IncidenciaProduccionColumn.IdLineaOperacionOF, entityData.IdLineaOperacionOF);

				entityData.IdLineaOperacionOF = value;

				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(IncidenciaProduccionColumn.IdLineaOperacionOF, entityData.IdLineaOperacionOF);

				OnPropertyChanged("IdLineaOperacionOF");
			}
		}
		#endregion
			
		#region IdTipoIncidenciaProd 
			
		///<summary>
		/// This attribute maps to the column ID_TIPOINCIDENCIAPROD in the IncidenciaProduccion table.
		/// </summary>		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<Int32> IdTipoIncidenciaProd
		{
			get{ return entityData.IdTipoIncidenciaProd; }
			
			set
			{
				if( entityData.IdTipoIncidenciaProd == value )
					return;

				OnColumnChanging(IncidenciaProduccionColumn.IdTipoIncidenciaProd, entityData.IdTipoIncidenciaProd);

				entityData.IdTipoIncidenciaProd = value;

				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(IncidenciaProduccionColumn.IdTipoIncidenciaProd, entityData.IdTipoIncidenciaProd);

				OnPropertyChanged("IdTipoIncidenciaProd");
			}
		}
		#endregion
			
		#region FechaInicio 
			
		///<summary>
		/// This attribute maps to the column FECHAINICIO in the IncidenciaProduccion table.
		/// </summary>		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<DateTime> FechaInicio
		{
			get{ return entityData.FechaInicio; }
			
			set
			{
				if( entityData.FechaInicio == value )
					return;

				OnColumnChanging(IncidenciaProduccionColumn.FechaInicio, entityData.FechaInicio);

				entityData.FechaInicio = value;

				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(IncidenciaProduccionColumn.FechaInicio, entityData.FechaInicio);

				OnPropertyChanged("FechaInicio");
			}
		}
		#endregion
			
		#region FechaFin 
			
		///<summary>
		/// This attribute maps to the column FECHAFIN in the IncidenciaProduccion table.
		/// </summary>		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<DateTime> FechaFin
		{
			get{ return entityData.FechaFin; }
			
			set
			{
				if( entityData.FechaFin == value )
					return;

				OnColumnChanging(IncidenciaProduccionColumn.FechaFin, entityData.FechaFin);

				entityData.FechaFin = value;

				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(IncidenciaProduccionColumn.FechaFin, entityData.FechaFin);

				OnPropertyChanged("FechaFin");
			}
		}
		#endregion
			
		#region IdUsuario 
			
		///<summary>
		/// This attribute maps to the column ID_USUARIO in the IncidenciaProduccion table.
		/// </summary>		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual String IdUsuario
		{
			get{ return entityData.IdUsuario; }
			
			set
			{
				if( entityData.IdUsuario == value )
					return;

				OnColumnChanging(IncidenciaProduccionColumn.IdUsuario, entityData.IdUsuario);

				entityData.IdUsuario = value;

				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(IncidenciaProduccionColumn.IdUsuario, entityData.IdUsuario);

				OnPropertyChanged("IdUsuario");
			}
		}
		#endregion
			
		#region IdNode 
			
		///<summary>
		/// This attribute maps to the column ID_NODE in the IncidenciaProduccion table.
		/// Foreign Key.
		/// </summary>		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<Int32> IdNode
		{
			get{ return entityData.IdNode; }
			
			set
			{
				if( entityData.IdNode == value )
					return;

				OnColumnChanging(IncidenciaProduccionColumn.IdNode, entityData.IdNode);

				entityData.IdNode = value;

				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(IncidenciaProduccionColumn.IdNode, entityData.IdNode);

				OnPropertyChanged("IdNode");
			}
		}
		#endregion						
		#endregion

		#region Source Foreign Key Property
			
		#region IdTipoIncidenciaProdSource	
		/// <summary>
		/// This property maps to the TipoIncidenciaProduccion relation with Obvobex.Io.IncidenciaProduccion.FK_INCIDENCIAPRODUCCION_TIPOINCIDENCIA key. 
		/// </summary>
		/// <remarks>
		/// 1:1 - Tipo Incidencia Producción
		/// </remarks>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual TipoIncidenciaProduccion IdTipoIncidenciaProdSource
		{
			get { return entityData.IdTipoIncidenciaProdSource; }
			set { entityData.IdTipoIncidenciaProdSource = value; }
		}
		#endregion 
		
		#region IdLineaOperacionOFSource	
		/// <summary>
		/// This property maps to the LineaOperacionOF relation with Obvobex.Io.IncidenciaProduccion.FK_INCIDENCIAPROD_LINEALINEAOPERACIONOF key. 
		/// </summary>
		/// <remarks>
		/// 1:1 - Línea Operación OF
		/// </remarks>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual LineaOperacionOF IdLineaOperacionOFSource
		{
			get { return entityData.IdLineaOperacionOFSource; }
			set { entityData.IdLineaOperacionOFSource = value; }
		}
		#endregion 
		
		#region IdNodeSource	
		/// <summary>
		/// This property maps to the OrganizacionActivo relation with Obvobex.Io.IncidenciaProduccion.FK_INCIDENCIAPRODUCCION_ORGANIZACIONACTIVO key. 
		/// </summary>
		/// <remarks>
		/// 1:1 - Organización Activo
		/// </remarks>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return entityData.IdNodeSource; }
			set { entityData.IdNodeSource = value; }
		}
		#endregion 		
		#endregion
 
        public static event EntityEventHandler AfterAddValidationRules;

		#region String Property Maximum Length		
		/// <summary>
		/// AddValidationRules for defining significant validation.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));   
 
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
 
		}
		#endregion 
 
		#region IncidenciaProduccionBase Constructors

		/// <summary>
		///  The supported public constructor.
		/// </summary>
		public IncidenciaProduccionBase()
		{
			this.entityData = new IncidenciaProduccionEntityData();
			backupData = null;
		}

		/// <summary>
		///  The supported public constructor.
		/// </summary>
		public IncidenciaProduccionBase(Nullable<Int64> _idLineaOperacionOF, Nullable<Int32> _idTipoIncidenciaProd, Nullable<DateTime> _fechaInicio, Nullable<DateTime> _fechaFin, String _idUsuario, Nullable<Int32> _idNode)
		{
			this.entityData = new IncidenciaProduccionEntityData();
			backupData = null;
			
			this.IdLineaOperacionOF = _idLineaOperacionOF ;
			this.IdTipoIncidenciaProd = _idTipoIncidenciaProd ;
			this.FechaInicio = _fechaInicio ;
			this.FechaFin = _fechaFin ;
			this.IdUsuario = _idUsuario ;
			this.IdNode = _idNode ;
		}

		/// <summary>
		///  Create the IncidenciaProduccion, and set all non-nullable and foreign key properties in the constructor.
		/// </summary>
		public static IncidenciaProduccion CreateIncidenciaProduccion(Nullable<Int64> _idLineaOperacionOF, Nullable<Int32> _idTipoIncidenciaProd, Nullable<DateTime> _fechaInicio, Nullable<DateTime> _fechaFin, String _idUsuario, Nullable<Int32> _idNode)
		{
			IncidenciaProduccion newIncidenciaProduccion = new IncidenciaProduccion();
			newIncidenciaProduccion.IdLineaOperacionOF = _idLineaOperacionOF;
			newIncidenciaProduccion.IdTipoIncidenciaProd = _idTipoIncidenciaProd;
			newIncidenciaProduccion.FechaInicio = _fechaInicio;
			newIncidenciaProduccion.FechaFin = _fechaFin;
			newIncidenciaProduccion.IdUsuario = _idUsuario;
			newIncidenciaProduccion.IdNode = _idNode;
			return newIncidenciaProduccion;
		}
		#endregion 

		/// <summary>
		/// Gets the name of the current table.
		/// </summary> 
		/// <value>The name of the table.</value>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "IncidenciaProduccion"; }
		} 

		/// <summary> 
		/// Gets the array of table columns.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {
				"IdIncidenciaProduccion",
				"IdLineaOperacionOF",
				"IdTipoIncidenciaProd",
				"FechaInicio",
				"FechaFin",
				"IdUsuario",
				"IdNode"};
			}
		}
		
		#region Events
		/// <summary>
		/// Occurs when an Entity property value is changing.
		/// </summary>
		[field: NonSerializedAttribute()] public event IncidenciaProduccionEventHandler ColumnChanging;
		/// <summary>
		/// Occurs when an Entity property value has changed.
		/// </summary>
		[field: NonSerializedAttribute()] public event IncidenciaProduccionEventHandler ColumnChanged;
		#endregion 
        #region Cancel New

        /// <summary>
        /// Occurs when the binding list is Cancel
        /// </summary>
        [field: NonSerializedAttribute()]
        public event IncidenciaProduccionBase.CancelAddNewEventHandler CancelAddNew;
        /// <summary>
        /// Delegate for the Cancel event handler.
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Method that raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
            if (!SuppressEntityEvents)
            {
                IncidenciaProduccionBase.CancelAddNewEventHandler handler = CancelAddNew;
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
				backupData = this.entityData.Clone() as IncidenciaProduccionEntityData;
				
 
				inTxn = true;
			}			
		}

		void IEditableObject.CancelEdit()
		{			
			if( inTxn )
			{
				this.entityData = backupData;
				backupData = null;
 
				inTxn = false;
 
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) this.parentCollection.Remove((IncidenciaProduccion)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{			
			if( inTxn )
			{
				backupData = null;
 

 
				if (this.IsDirty) 
				{
					if (bindingIsNew) {
					   this.EntityState = EntityState.Added;
					   bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				bindingIsNew = false;
 
				inTxn = false;
			}
		}
		#endregion IEditableObject
 
		#region ParentCollection
		/// <summary>
		/// 	Parent Collection pointer for the current entity
		/// </summary>
		[XmlIgnore(), Browsable(false)]
		override public object ParentCollection
		{
			get{ return parentCollection; }
			set
			{
					parentCollection = value as TList<IncidenciaProduccion>;
			}
		}
 
		private void OnEntityChanged()
		{
			if( !SuppressEntityEvents && !inTxn )
			{
				if (this.parentCollection != null) this.parentCollection.EntityChanged(this as IncidenciaProduccion);
			}
		}
		#endregion
 
		#region ICloneable members
		protected virtual IncidenciaProduccion Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			IncidenciaProduccion _tmp = new IncidenciaProduccion();

			if (!existingCopies.Contains(this)) existingCopies.Add(this, _tmp);
			
			_tmp.SuppressEntityEvents = true;

			_tmp.IdIncidenciaProduccion = IdIncidenciaProduccion;

			_tmp.IdLineaOperacionOF = IdLineaOperacionOF;

			_tmp.IdTipoIncidenciaProd = IdTipoIncidenciaProd;

			_tmp.FechaInicio = FechaInicio;

			_tmp.FechaFin = FechaFin;

			
			_tmp.IdUsuario = IdUsuario;

			_tmp.IdNode = IdNode;

			if (this.IdTipoIncidenciaProdSource != null)
				if (existingCopies.Contains(this.IdTipoIncidenciaProdSource))
						_tmp.IdTipoIncidenciaProdSource = existingCopies[this.IdTipoIncidenciaProdSource] as TipoIncidenciaProduccion;				
				else	
						_tmp.IdTipoIncidenciaProdSource = MakeCopyOf(IdTipoIncidenciaProdSource, existingCopies) as TipoIncidenciaProduccion;
				

			if (this.IdLineaOperacionOFSource != null)
				if (existingCopies.Contains(this.IdLineaOperacionOFSource))
						_tmp.IdLineaOperacionOFSource = existingCopies[this.IdLineaOperacionOFSource] as LineaOperacionOF;				
				else	
						_tmp.IdLineaOperacionOFSource = MakeCopyOf(IdLineaOperacionOFSource, existingCopies) as LineaOperacionOF;
				

			if (this.IdNodeSource != null)
				if (existingCopies.Contains(this.IdNodeSource))
						_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;				
				else	
						_tmp.IdNodeSource = MakeCopyOf(IdNodeSource, existingCopies) as OrganizacionActivo;
				

			// Copy any Custom Properties/Fields that have been added to the Entity - using SetProperyValue(key, value)
			foreach (DictionaryEntry _dictItem in this.CustomFields) _tmp.SetPropertyValue(_dictItem.Key.ToString(), _dictItem.Value);

			_tmp.EntityState = this.EntityState;

			_tmp.SuppressEntityEvents = false;

			return _tmp;
		}

		/// <summary> 
		/// Returns a typed copy of this entity.
		/// </summary> 
		public virtual IncidenciaProduccion Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// 	Create a copy of this entity.
		/// </summary>
		/// <returns> A deep copy of the current entity.</returns>
		public object Clone() { return this.Copy(null); }

		/// <summary>
		/// 	Simulate IClonable, we need our own method since we take an IDictionary arg
		/// </summary>
		/// <param name="existingCopies"></param>
		public object Clone(IDictionary existingCopies) { return this.Copy(existingCopies); }

		/// <summary>
		/// Clone a non-entity object. This only works with non-entity objects because entities use the IClonable(IDictionary) Clone method to avoid circular references.
		/// </summary>
		/// <param name="x">The object we need a copy of.</param>
		/// <returns>A deep copy of the current Non-Entity object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Clone a non-entity object with an exitingCopies Hashtable. 
		/// </summary>
		/// <param name="x">The object we need a copy of.</param>
		/// <param name="existingCopies">Table of Existing copies.</param>
		/// <returns>A deep copy of the current Non-Entity object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)		
		{
			if (x == null) return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary> 
		/// Returns a copy using the ClonedEntityHelper class.
		/// </summary> 
		public virtual IncidenciaProduccion DeepCopy()
		{
			return EntityHelper.Clone<IncidenciaProduccion>(this as IncidenciaProduccion);
		}
		#endregion

		/// <summary>
		/// Cancels all changes made to the current instance.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();

			this.entityData = null;

			if (this._originalData != null)
			{
				entityData = _originalData.Clone() as IncidenciaProduccionEntityData;	
			}
			else
			{
				this.entityData = new IncidenciaProduccionEntityData();	
			} 
		} 

		/// <summary>
		/// Accepts the changes made to this instance.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as IncidenciaProduccionEntityData;
		}
 
		#region IsDirty Method

		/// <summary>
		/// Determines whether specific properties on this object have been modified.
		/// </summary>
		/// <param name="column">The IncidenciaProduccionColumn to check for modifications.</param>
		/// <returns>Returns a Boolean value indicating the modification state of the specified property.</returns>
		public bool IsPropertyChanged(IncidenciaProduccionColumn column)
		{
			if (this._originalData == null)
				return true;
			switch ( column)
			{
				case IncidenciaProduccionColumn.IdIncidenciaProduccion:
					return !(entityData.IdIncidenciaProduccion == this._originalData.IdIncidenciaProduccion);
				case IncidenciaProduccionColumn.IdLineaOperacionOF:
					return !(entityData.IdLineaOperacionOF == this._originalData.IdLineaOperacionOF);
				case IncidenciaProduccionColumn.IdTipoIncidenciaProd:
					return !(entityData.IdTipoIncidenciaProd == this._originalData.IdTipoIncidenciaProd);
				case IncidenciaProduccionColumn.FechaInicio:
					return !(entityData.FechaInicio == this._originalData.FechaInicio);
				case IncidenciaProduccionColumn.FechaFin:
					return !(entityData.FechaFin == this._originalData.FechaFin);
				case IncidenciaProduccionColumn.IdUsuario:
					return !(entityData.IdUsuario == this._originalData.IdUsuario);
				case IncidenciaProduccionColumn.IdNode:
					return !(entityData.IdNode == this._originalData.IdNode);
			// Unknown
				default:
					return false;
			}
		} 
		
		public bool HasDataChanged()
		{
			bool results = false;
			if (this._originalData == null)
				return true;
			results = !(entityData.IdIncidenciaProduccion == this._originalData.IdIncidenciaProduccion) ? true : false;
			if (results == false)
			{
				results = !(entityData.IdLineaOperacionOF == this._originalData.IdLineaOperacionOF) ? true : false;
			}
			if (results == false)
			{
				results = !(entityData.IdTipoIncidenciaProd == this._originalData.IdTipoIncidenciaProd) ? true : false;
			}
			if (results == false)
			{
				results = !(entityData.FechaInicio == this._originalData.FechaInicio) ? true : false;
			}
			if (results == false)
			{
				results = !(entityData.FechaFin == this._originalData.FechaFin) ? true : false;
			}
			if (results == false)
			{
				results = !(entityData.IdUsuario == this._originalData.IdUsuario) ? true : false;
			}
			if (results == false)
			{
				results = !(entityData.IdNode == this._originalData.IdNode) ? true : false;
			}
			return results;
		}

		#region GetOriginalEntity

		/// <summary>
		/// 	Returns a copy of the entity that represents the original entity, 
		///		a copy using the values that were retrieved from the database.
		/// </summary>
		/// <returns>A copy of the original entity.</returns>
		public IncidenciaProduccion GetOriginalEntity()
		{
			if (this._originalData != null)
				return CreateIncidenciaProduccion(this._originalData.IdLineaOperacionOF, this._originalData.IdTipoIncidenciaProd, this._originalData.FechaInicio, this._originalData.FechaFin, this._originalData.IdUsuario, this._originalData.IdNode);
			else
				return (IncidenciaProduccion) this.Clone();
		}
		#endregion
		#endregion
		
		#region Object Overrides

		/// <summary>
		/// 	Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="Object1">The Object to compare with the current Object. </param>
		/// <returns>
		///		<c>true</c> if the specified Object1 is equal to the current Object; otherwise, <c>false</c>.
		///	</returns>
		public override bool Equals(object Object1)
        {
			// Uses Value equality
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is IncidenciaProduccionBase) return ValueEquals(this, (IncidenciaProduccionBase ) Object1);
            return false;
		}

		/// <summary>
		/// 	Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			return IdIncidenciaProduccion.GetHashCode() ^ 
					((System.Object) IdLineaOperacionOF == null? string.Empty : IdLineaOperacionOF.ToString()).GetHashCode() ^ 
					((System.Object) IdTipoIncidenciaProd == null? string.Empty : IdTipoIncidenciaProd.ToString()).GetHashCode() ^ 
					((System.Object) FechaInicio == null? string.Empty : FechaInicio.ToString()).GetHashCode() ^ 
					((System.Object) FechaFin == null? string.Empty : FechaFin.ToString()).GetHashCode() ^ 
					((System.Object) IdUsuario == null? string.Empty : IdUsuario.ToString()).GetHashCode() ^ 
					((System.Object) IdNode == null? string.Empty : IdNode.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// 	Determines whether the specified IncidenciaProduccionBase is equal to the current IncidenciaProduccionBase.
		/// </summary>
		/// <param name="toObject">The IncidenciaProduccionBase to compare with the current IncidenciaProduccionBase.</param>
		/// <returns>
		///		<c>true</c> if the specified IncidenciaProduccionBase is equal to the current IncidenciaProduccionBase; otherwise, <c>false</c>.
		///	</returns>
		public virtual bool Equals(IncidenciaProduccionBase toObject)
		{
			if (toObject == null) return false;

			return ValueEquals(this, toObject);
		}		

		public static bool ValueEquals(IncidenciaProduccionBase Object1, IncidenciaProduccionBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			else if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) return false;
			bool areEqual = true;
			// Compare all values to determine equality
			if (!(Object1.IdIncidenciaProduccion == Object2.IdIncidenciaProduccion)) areEqual = false;			
			if ( Object1.IdLineaOperacionOF.HasValue && Object2.IdLineaOperacionOF.HasValue )
			{	if (!(Object1.IdLineaOperacionOF == Object2.IdLineaOperacionOF)) areEqual = false;}
			else if ( (Object1.IdLineaOperacionOF == null && Object2.IdLineaOperacionOF != null) || (Object1.IdLineaOperacionOF != null && Object2.IdLineaOperacionOF == null) ) areEqual = false;						
			if ( Object1.IdTipoIncidenciaProd.HasValue && Object2.IdTipoIncidenciaProd.HasValue )
			{	if (!(Object1.IdTipoIncidenciaProd == Object2.IdTipoIncidenciaProd)) areEqual = false;}
			else if ( (Object1.IdTipoIncidenciaProd == null && Object2.IdTipoIncidenciaProd != null) || (Object1.IdTipoIncidenciaProd != null && Object2.IdTipoIncidenciaProd == null) ) areEqual = false;						
			if ( Object1.FechaInicio.HasValue && Object2.FechaInicio.HasValue )
			{	if (!(Object1.FechaInicio == Object2.FechaInicio)) areEqual = false;}
			else if ( (Object1.FechaInicio == null && Object2.FechaInicio != null) || (Object1.FechaInicio != null && Object2.FechaInicio == null) ) areEqual = false;						
			if ( Object1.FechaFin.HasValue && Object2.FechaFin.HasValue )
			{	if (!(Object1.FechaFin == Object2.FechaFin)) areEqual = false;}
			else if ( (Object1.FechaFin == null && Object2.FechaFin != null) || (Object1.FechaFin != null && Object2.FechaFin == null) ) areEqual = false;						
			if (Object1.IdUsuario != null && Object2.IdUsuario != null)
			{	if (!(Object1.IdUsuario == Object2.IdUsuario)) areEqual = false;}
			else if ( (Object1.IdUsuario == null && Object2.IdUsuario != null) || (Object1.IdUsuario != null && Object2.IdUsuario == null) ) areEqual = false;						
			if ( Object1.IdNode.HasValue && Object2.IdNode.HasValue )
			{	if (!(Object1.IdNode == Object2.IdNode)) areEqual = false;}
			else if ( (Object1.IdNode == null && Object2.IdNode != null) || (Object1.IdNode != null && Object2.IdNode == null) ) areEqual = false;						
			return areEqual;
		}
		#endregion

		#region ISite Members

		private ISite _site = null;

		/// <summary>
		/// Gets or sets the site associated with this entity.
		/// </summary>
		[XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion

		#region IDisposable members

		[NonSerialized()]
		private EventHandler _disposed;
		/// <summary>
		/// Occurs when the component is disposed by a call to the System.ComponentModel.
		/// </summary>
		public event EventHandler Disposed { add {_disposed = (EventHandler)Delegate.Combine(_disposed, value);} remove {_disposed = (EventHandler)Delegate.Remove(_disposed, value);} }
		
		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{	
			// make sure we remove it from a TList:
			parentCollection = null;

			Dispose(true);
			
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by this entity and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">
		/// 	<c>true</c> to release both managed and unmanaged resources; 
		/// 	<c>false</c> to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_disposed != null)
					_disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		#region EntityId Property
		
		/// <summary>
		/// EntityId helper property that helps track the current entity
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public virtual IncidenciaProduccionKey EntityId
		{
			get 
			{ 
				// avoid Nullable Exceptions
				if ( _entityId == null ) 
				{
					_entityId = new IncidenciaProduccionKey(this); 
				}
				
				return _entityId; 
			}
			set
			{
				if ( value != null )
				{
					value.Entity = this;
				}
				// Do the assignment
				this._entityId = value;
			}
		}
		#endregion
			
		#region EntityState Property
		/// <summary>
		/// Gets or sets the temporal state of the entity.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey Property
		
		/// <summary>
		/// Returns a Unique Key for the Entity, which can be used for tracking and management of Entities.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				if ( entityTrackingKey == null )
				entityTrackingKey = new StringBuilder().Append("IncidenciaProduccion").Append("|").Append( IdIncidenciaProduccion.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				if ( value != null ) entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString Method
		/// <summary>
		/// Returns a string that represents the current instance
		/// </summary>
		public override string ToString()
		{
			return
				String.Format(System.Globalization.CultureInfo.InvariantCulture, "{8}{7}- IdIncidenciaProduccion: {0}{7}- IdLineaOperacionOF: {1}{7}- IdTipoIncidenciaProd: {2}{7}- FechaInicio: {3}{7}- FechaFin: {4}{7}- IdUsuario: {5}{7}- IdNode: {6}{7}", 
				IdIncidenciaProduccion,				
				(IdLineaOperacionOF.HasValue)?IdLineaOperacionOF.ToString():String.Empty,				
				(IdTipoIncidenciaProd.HasValue)?IdTipoIncidenciaProd.ToString():String.Empty,				
				(FechaInicio.HasValue)?FechaInicio.ToString():String.Empty,				
				(FechaFin.HasValue)?FechaFin.ToString():String.Empty,				
				(IdUsuario != null)?IdUsuario.ToString():String.Empty,				
				(IdNode.HasValue)?IdNode.ToString():String.Empty, Environment.NewLine, GetType());
		}
		#endregion

        #region Some Column Row Methods

        /// <summary>
        /// A method that raises the ColumnChanging event.
        /// </summary>
        /// <param name="column">The IncidenciaProduccionColumn enumeration to raise the event with.</param>
        public virtual void OnColumnChanging(IncidenciaProduccionColumn column)
        {
            this.OnColumnChanging(column, null);
        }

        /// <summary>
        /// A method that raises the ColumnChanged event.
        /// </summary>
        /// <param name="column">The IncidenciaProduccionColumn enumeration to raise the event with.</param>
        public virtual void OnColumnChanged(IncidenciaProduccionColumn column)
        {
            this.OnColumnChanged(column, null);
        }
        #endregion

        #region On Column Changed

        /// <summary>
		/// A method that raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The IncidenciaProduccionColumn enumeration to raise the event with.</param>
		/// <param name="value">The value to check against.</param>
		public virtual void OnColumnChanging(IncidenciaProduccionColumn column, object value)
		{
			if( !SuppressEntityEvents)
			{
				IncidenciaProduccionEventHandler handler = ColumnChanging;
				if( handler != null )
				{
					handler(this, new IncidenciaProduccionEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// A method that raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The IncidenciaProduccionColumn enumeration to raise the event with.</param>
		/// <param name="value">The value to check against.</param>
		public virtual void OnColumnChanged(IncidenciaProduccionColumn column, object value)
		{
			if( !SuppressEntityEvents)
			{
				IncidenciaProduccionEventHandler handler = ColumnChanged;
				if( handler != null )
				{
					handler(this, new IncidenciaProduccionEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}

		#endregion 

		#region OriginalData class

		/// <summary>
		/// 	Returns the all of the Original values of the properties as retrieved from the database, before any modifications occured.
		/// </summary>
		[Browsable(false)]
		public IncidenciaProduccionEntityData OriginalData
		{
			get { return _originalData; }
		}
 
		#endregion
 
		#region IsInternal
		/// <summary>
		/// Returns true if this entity is internal to the EntityManager, 
		/// and not something that would be consider a user entity.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}		
		#endregion

	} // End Class
	#endregion
}
