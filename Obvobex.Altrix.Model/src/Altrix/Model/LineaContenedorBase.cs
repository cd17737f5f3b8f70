using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;
using System.Data.SqlTypes;
using System.Data.Common;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  The base class for <see cref="LineaContenedor"/> that represents
	///  a business object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	 
	public abstract class LineaContenedorBase :  EntityBase, ILineaContenedor, IEntityId<LineaContenedorKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable
	{
		#region Variable Declarations

		/// <summary>
		/// Hold the inner data of LineaContenedor object.
		/// </summary>
		private LineaContenedorEntityData entityData;
		/// <summary>
		/// Null until AcceptChanges first runs; before that the comparison methods count the
		/// entity as changed.
		/// </summary>
		private LineaContenedorEntityData _originalData; 
		/// <summary>
		/// Holds the snapshot taken at BeginEdit; it is non-null only while inTxn is true.
		/// </summary>
		private LineaContenedorEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<LineaContenedor> parentCollection;
		private LineaContenedorKey _entityId;	
		/// <summary>
		/// Guards against nested BeginEdit calls, which would otherwise overwrite the first
		/// snapshot.
		/// </summary>
		private bool inTxn = false;

		#endregion
		
		/// <summary>
		/// Initializes a new instance of the LineaContenedorBase class.
		/// </summary>
		public LineaContenedorBase()
		{ 
			entityData = new LineaContenedorEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaContenedorBase"/> class.
		/// </summary>
		public LineaContenedorBase(long _idLineaContenedor, long _idSysContenedor, decimal _unidades, String _idArticulo, String _idUnidadBase, bool _paletizado)
		{
			entityData = new LineaContenedorEntityData();
			backupData = null;

			// These go through the property setters, so each assignment raises column events and
			// may mark the state as Changed.
			this.IdLineaContenedor = _idLineaContenedor;
			this.IdSysContenedor = _idSysContenedor;
			this.Unidades = _unidades;
			this.IdArticulo = _idArticulo;
			this.IdUnidadBase = _idUnidadBase;
			this.Paletizado = _paletizado;
		}

		/// <summary>
		/// Creates a new <see cref="LineaContenedor"/> with the given values.
		/// </summary>
		public static LineaContenedor CreateLineaContenedor(long _idLineaContenedor, long _idSysContenedor, decimal _unidades, String _idArticulo, String _idUnidadBase, bool _paletizado)
		{
			// The object is built first and then filled through its setters, so change events fire
			// during creation.
			LineaContenedor newLineaContenedor = new LineaContenedor();
		
			newLineaContenedor.IdLineaContenedor = _idLineaContenedor;
			newLineaContenedor.IdSysContenedor = _idSysContenedor;
			newLineaContenedor.Unidades = _unidades;
			newLineaContenedor.IdArticulo = _idArticulo;
			newLineaContenedor.IdUnidadBase = _idUnidadBase;
			newLineaContenedor.Paletizado = _paletizado;
			return newLineaContenedor;
		}
		
		#region Properties
		
		/// <summary>
		///  Gets or sets the IdLineaContenedor property. 
		///  Represents the database column IdLineaContenedor 
		///  of the dbo.LineaContenedor table.
		/// </summary>
		/// <value> This type is bigint.</value>
		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual long IdLineaContenedor
		{
		    get 
			{ 
			  return entityData.IdLineaContenedor; 
			}
			set
			{ 
				// Returns early on an unchanged value, so no events fire and the state does not
				// move.
				if (entityData.IdLineaContenedor == value)
					return;
				
				// The changing event receives the old value before it is overwritten.
				OnColumnChanging(LineaContenedorColumn.IdLineaContenedor, entityData.IdLineaContenedor);

				entityData.IdLineaContenedor = value;		
				
				// When changing a key property, the new key value must also be set on the EntityId
				this.EntityId.IdLineaContenedor = value; 
				// Only Unchanged becomes Changed; Added and Deleted stay as they are, so a new
				// line is still inserted rather than updated.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				// The changed event receives the new value; it also notifies the parent collection
				// through OnEntityChanged.
				OnColumnChanged( LineaContenedorColumn.IdLineaContenedor, entityData.IdLineaContenedor );
				OnPropertyChanged("IdLineaContenedor");
			}			
		}
		
		/// <summary>
		/// Set only by code such as Copy; the IdLineaContenedor setter never updates it.
		/// </summary>
		[BrowsableAttribute(false)]		
		public virtual long OriginalIdLineaContenedor
		{
			get { return entityData.OriginalIdLineaContenedor; }
			set {entityData.OriginalIdLineaContenedor = value;}
		}
		
		/// <summary>
		///  Gets or sets the IdSysContenedor property. 
		///  Represents the database column IdSysContenedor 
		///  of the dbo.LineaContenedor table.
		/// </summary>
		/// <value> This type is bigint.</value>
		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual long IdSysContenedor
		{
		    get 
			{ 
			  return entityData.IdSysContenedor; 
			}
			set
			{ 
				if (entityData.IdSysContenedor == value)
					return;
				
				OnColumnChanging(LineaContenedorColumn.IdSysContenedor, entityData.IdSysContenedor);

				entityData.IdSysContenedor = value;		
				
				// Same state rule as the key setter; this column is not part of the key, so
				// EntityId is left alone.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged( LineaContenedorColumn.IdSysContenedor, entityData.IdSysContenedor );
				OnPropertyChanged("IdSysContenedor");
			}			
		}

		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual decimal Unidades
		{
		    get 
			{ 
			  return this.entityData.Unidades; 
			}
			set
			{ 
				// Decimal equality is numeric, so 1.0 and 1.00 count as equal and raise no events.
				if (entityData.Unidades == value)
					return;
				
				OnColumnChanging(LineaContenedorColumn.Unidades, entityData.Unidades);

				entityData.Unidades = value;		
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged( LineaContenedorColumn.Unidades, entityData.Unidades );
				OnPropertyChanged("Unidades");
			}			
		}
		
		/// <summary>
		///  Gets or sets the IdArticulo property. 
		///  Represents the database column IdArticulo 
		///  of the dbo.LineaContenedor table.
		/// </summary>
		/// <value> This type is varchar.</value>
		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual String IdArticulo
		{
		    get 
			{ 
			  return entityData.IdArticulo; 
			}
			set
			{ 
				// String equality is ordinal and case-sensitive, so "ab" to "AB" counts as a
				// change.
				if (entityData.IdArticulo == value)
					return;
				
				OnColumnChanging(LineaContenedorColumn.IdArticulo, entityData.IdArticulo);

				entityData.IdArticulo = value;		
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged( LineaContenedorColumn.IdArticulo, entityData.IdArticulo );
				OnPropertyChanged("IdArticulo");
			}			
		}
		
		/// <summary>
		///  Gets or sets the IdUnidadBase property. 
		///  Represents the database column IdUnidadBase 
		///  of the dbo.LineaContenedor table.
		/// </summary>
		/// <value> This type is varchar.</value>
		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual String IdUnidadBase
		{
		    get 
			{ 
			  return entityData.IdUnidadBase; 
			}
			set
			{ 
				if (entityData.IdUnidadBase == value)
					return;
				
				OnColumnChanging(LineaContenedorColumn.IdUnidadBase, entityData.IdUnidadBase);

				entityData.IdUnidadBase = value;		
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged( LineaContenedorColumn.IdUnidadBase, entityData.IdUnidadBase );
				OnPropertyChanged("IdUnidadBase");
			}			
		}
		
		/// <summary>
		///  Gets or sets the Paletizado property. 
		///  Represents the database column Paletizado 
		///  of the dbo.LineaContenedor table.
		/// </summary>
		/// <value> This type is bit.</value>
		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual bool Paletizado
		{
		    get 
			{ 
			  return entityData.Paletizado; 
			}
			set
			{ 
				if (entityData.Paletizado == value)
					return;
				
				OnColumnChanging(LineaContenedorColumn.Paletizado, entityData.Paletizado);

				entityData.Paletizado = value;		
				
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged( LineaContenedorColumn.Paletizado, entityData.Paletizado );
				OnPropertyChanged("Paletizado");
			}			
		}
		
		/// <summary>
		/// Related objects are not serialized to XML and do not take part in change tracking or
		/// equality.
		/// </summary>
		[XmlIgnore()]
		[BrowsableAttribute(false)]
		[Bindable(false)]		
		public virtual Obvobex.Altrix.Model.Articulos IdArticuloSource
		{
			get { return this.entityData.IdArticuloSource; }
			set {this.entityData.IdArticuloSource = value;}
		}		

		[XmlIgnore()]
		[BrowsableAttribute(false)]
		[Bindable(false)]		
		public virtual Obvobex.Altrix.Model.Contenedor IdSysContenedorSource
		{
			get { return this.entityData.IdSysContenedorSource; }
			set {this.entityData.IdSysContenedorSource = value;}
		}		

		[XmlIgnore()]
		[BrowsableAttribute(false)]
		[Bindable(false)]		
		public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
		{
			get { return this.entityData.IdUnidadBaseSource; }
			set {this.entityData.IdUnidadBaseSource = value;}
		}		
		
		#endregion
		
		#region Validation Rules
		/// <summary>
		/// Add Validation Rules here that should be applied to each property that is a type of string.
		/// </summary>
		protected override void AddValidationRules()
		{
			// NotNull accepts the empty default, so only an explicit null assignment breaks this
			// rule.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			// Limits match the column sizes: 20 characters for IdArticulo and 10 for IdUnidadBase.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			
			// Static hook, so one subscriber adds rules to every instance of this type.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		public static event EntityEventHandler AfterAddValidationRules;	
		#endregion
		
	
		#region TableMetadata 
		[BrowsableAttribute(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get { return "LineaContenedor"; }
		}

		[BrowsableAttribute(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get {
				// Order and names must match the table columns and the enumeration used by the
				// comparers.
				return new string[]{
				"IdLineaContenedor",
				"IdSysContenedor",
				"Unidades",
				"IdArticulo",
				"IdUnidadBase",
				"Paletizado"
				};
			}
		}		
		#endregion
	
		#region CancelAddingNew Event

		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event raised when CancelNew is called in the entity's EditableChildList.  
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppression also silences this event, not just the column events.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
	
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{	
				// The snapshot is a clone, so later edits to entityData leave it intact.
				this.backupData = entityData.Clone() as LineaContenedorEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{	
				// Restores the snapshot object itself, which then becomes the live data.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added through binding and then cancelled is removed from its collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((LineaContenedor) this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
	
				// Nothing changes in state if IsDirty is false; the edit is simply closed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A row first added through binding becomes Added once committed with
						// changes.
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else	
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				// Cleared even without changes, so a later CancelEdit no longer removes the row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}


 
		#endregion

		#region ICloneable Members

		/// <summary> 
		/// Gets or sets the collection that holds this entity. 
		/// </summary> 
		[XmlIgnore()]		
		[BrowsableAttribute(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any object other than a TList of LineaContenedor sets this to null.
			set { parentCollection = value as TList<LineaContenedor>; }
		}

		private void OnEntityChanged()
		{
			// Collection notification waits until the edit ends, so nothing goes out halfway
			// through an edit.
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as LineaContenedor);
			}
		}
		
		/// <summary>
		/// Makes a deep copy of LineaContenedor.
		/// </summary>
		/// <param name="existingCopies">The hashtable to determine circular references.</param>
		protected virtual LineaContenedor Copy(System.Collections.IDictionary existingCopies)
		{
			//use the existing copies collection
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
 			LineaContenedor copy = new LineaContenedor();
 			// Registered before the related objects are copied, so a cycle that leads back here
 			// reuses this copy instead of recursing without end.
 			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Events stay off while filling, so copying raises no events and the setters' state
			// changes are overwritten below.
			copy.SuppressEntityEvents = true;
			copy.IdLineaContenedor = IdLineaContenedor;
			copy.OriginalIdLineaContenedor = OriginalIdLineaContenedor;
			copy.IdSysContenedor = IdSysContenedor;
			copy.Unidades = Unidades;
			copy.IdArticulo = IdArticulo;
			copy.IdUnidadBase = IdUnidadBase;
			copy.Paletizado = Paletizado;
			// A related object already copied in this pass is reused, so shared references stay
			// shared in the copy.
			if ( IdArticuloSource != null && existingCopies.Contains(IdArticuloSource)) 
			copy.IdArticuloSource = existingCopies[IdArticuloSource] as Obvobex.Altrix.Model.Articulos; 
			else
			copy.IdArticuloSource = LineaContenedorBase.MakeCopyOf(IdArticuloSource, existingCopies) as Obvobex.Altrix.Model.Articulos;			
			if ( IdSysContenedorSource != null && existingCopies.Contains(IdSysContenedorSource)) 
			copy.IdSysContenedorSource = existingCopies[IdSysContenedorSource] as Obvobex.Altrix.Model.Contenedor; 
			else
			copy.IdSysContenedorSource = LineaContenedorBase.MakeCopyOf(IdSysContenedorSource, existingCopies) as Obvobex.Altrix.Model.Contenedor;			
			if ( IdUnidadBaseSource != null && existingCopies.Contains(IdUnidadBaseSource)) 
			copy.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades; 
			else
			copy.IdUnidadBaseSource = LineaContenedorBase.MakeCopyOf(IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
			foreach(DictionaryEntry dictionaryItem in this.CustomFields)
				copy.SetPropertyValue(dictionaryItem.Key.ToString(), dictionaryItem.Value);
			// State is set last because the setters above would otherwise have left it as
			// something else.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary> 
		/// Makes a deep copy of LineaContenedor.
		/// </summary>
		public virtual LineaContenedor Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary> 
		/// Makes a deep copy of LineaContenedor.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}		

		/// <summary> 
		/// Makes a deep copy of LineaContenedor.
		/// </summary>
		/// <param name="existingCopies">The hashtable to determine circular references.</param>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			 return this.Copy(existingCopies);
		}

		/// <summary>
		/// Use this method to make a copy of an Object that supports ICloneable.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static object MakeCopyOf(object x)
		{
			 // Null passes through as null; a non-cloneable object throws NotSupportedException.
			 if (x == null) return null; //prevent cast from failing		
 			 if (x is System.ICloneable)
			 {
				return ((System.ICloneable) x).Clone();
			 }
			 throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			 if (x == null) return null; //prevent cast from failing		
			
			 // ICloneableEx is tried first so the existing-copies map reaches nested copies.
			 if (x is ICloneableEx) //if IclonableEx, use ICloneableEx copy method
			 {
				return ((ICloneableEx) x).Clone(existingCopies);
			 }
			 if (x is System.ICloneable) //if not, use Clone
			 {
			 	return ((System.ICloneable) x).Clone();
			 }
			 throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Makes a Deep copy of the object.
		/// </summary>
		public virtual LineaContenedor DeepCopy()
		{
			return EntityHelper.Clone<LineaContenedor>(this as LineaContenedor);
		}
		#endregion

		#region Data Properties


		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class LineaContenedorEntityData : ICloneable, ICloneableEx
		{
			
			#region Table Meta Data
			public
			long IdLineaContenedor;
			
			public
			long OriginalIdLineaContenedor;
			
			[XmlIgnore()]
			[BrowsableAttribute(false)]
			public virtual Obvobex.Altrix.Model.Articulos IdArticuloSource
			{
				get { return this._idArticuloSource; }
				set {this._idArticuloSource = value;}
			}			
			
			[XmlIgnore()]
			[BrowsableAttribute(false)]
			public virtual Obvobex.Altrix.Model.Contenedor IdSysContenedorSource
			{
				get { return this._idSysContenedorSource; }
				set {this._idSysContenedorSource = value;}
			}			
			
			[XmlIgnore()]
			[BrowsableAttribute(false)]
			public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
			{
				get { return this._idUnidadBaseSource; }
				set {this._idUnidadBaseSource = value;}
			}			
			#endregion

			#region ICloneableEx Members
			/// <summary>
			/// Clones
			/// </summary>
			/// <returns>The cloned object.</returns>
			public object Clone()
			{
				// Uses the plain Clone for related objects, so cycles among them are not detected
				// on this path.
				LineaContenedorEntityData _tmp = new LineaContenedorEntityData();
				_tmp.IdLineaContenedor = this.IdLineaContenedor;
				_tmp.OriginalIdLineaContenedor = this.OriginalIdLineaContenedor;
				_tmp.IdSysContenedor = this.IdSysContenedor;
				_tmp.Unidades = this.Unidades;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.Paletizado = this.Paletizado;
				if ( this.IdArticuloSource != null)
					_tmp.IdArticuloSource = LineaContenedorBase.MakeCopyOf(this.IdArticuloSource) as Obvobex.Altrix.Model.Articulos;
				if ( this.IdSysContenedorSource != null)
					_tmp.IdSysContenedorSource = LineaContenedorBase.MakeCopyOf(this.IdSysContenedorSource) as Obvobex.Altrix.Model.Contenedor;
				if ( this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = LineaContenedorBase.MakeCopyOf(this.IdUnidadBaseSource) as Obvobex.Altrix.Model.Unidades;
				// The state travels with the data, so CancelEdit and CancelChanges also restore
				// the state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
	
			/// <summary>
			/// Clones
			/// </summary>
			/// <param name="existingCopies">The list of existing copies.</param>
			/// <returns>The cloned object.</returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();							
				LineaContenedorEntityData _tmp = new LineaContenedorEntityData();
				_tmp.IdLineaContenedor = this.IdLineaContenedor;
				_tmp.OriginalIdLineaContenedor = this.OriginalIdLineaContenedor;
				_tmp.IdSysContenedor = this.IdSysContenedor;
				_tmp.Unidades = this.Unidades;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.Paletizado = this.Paletizado;
				if ( this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Obvobex.Altrix.Model.Articulos;
				else
					_tmp.IdArticuloSource = LineaContenedorBase.MakeCopyOf(this.IdArticuloSource,existingCopies) as Obvobex.Altrix.Model.Articulos;				
				if ( this.IdSysContenedorSource != null && existingCopies.Contains(this.IdSysContenedorSource))
					_tmp.IdSysContenedorSource = existingCopies[this.IdSysContenedorSource] as Obvobex.Altrix.Model.Contenedor;
				else
					_tmp.IdSysContenedorSource = LineaContenedorBase.MakeCopyOf(this.IdSysContenedorSource,existingCopies) as Obvobex.Altrix.Model.Contenedor;				
				if ( this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
					_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades;
				else
					_tmp.IdUnidadBaseSource = LineaContenedorBase.MakeCopyOf(this.IdUnidadBaseSource,existingCopies) as Obvobex.Altrix.Model.Unidades;				
				_tmp.EntityState = this.EntityState;			
				return _tmp;
			}

			#endregion
			
			[BrowsableAttribute(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added, so a freshly constructed entity is treated as an insert.
			/// </summary>
			EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			
			#region ExtendedProperties 
			public 
			long IdSysContenedor = 0;
			
			public 
			decimal Unidades = 0.0M;
			
			public 
			String IdArticulo = string.Empty;
			
			public 
			String IdUnidadBase = string.Empty;
			
			public 
			bool Paletizado = false;
			#endregion
					
			#region Source Variables
			private Obvobex.Altrix.Model.Articulos _idArticuloSource = null;
			private Obvobex.Altrix.Model.Contenedor _idSysContenedorSource = null;
			private Obvobex.Altrix.Model.Unidades _idUnidadBaseSource = null;
			#endregion
		}
		#endregion
		
		#region OriginalData class
		
		[BrowsableAttribute(false)]
		public LineaContenedorEntityData OriginalData
		{ 
			get { return this._originalData; }
		}
		
		#endregion 
		
		#region Internal Flag
		[BrowsableAttribute(false)]		
		public override bool IsInternal 
		{ 
			get { return false; } 
		}
		#endregion
		
		#region Dirty Registration
		/// <summary>
		///  Discards the pending changes and restores the data accepted last.
		/// </summary>
		public override void CancelChanges()
		{
			// Closes any open binding edit first, so its snapshot does not override the restore
			// below.
			IEditableObject editable = this;
			editable.CancelEdit();
			this.entityData = null;
			if (this._originalData != null)
			{
				// Restores a clone, so later edits leave the original untouched.
				this.entityData = this._originalData.Clone() as LineaContenedorEntityData;
			}
			else
			{
				// With no accepted data, the result is blank defaults in the Added state.
				this.entityData = new LineaContenedorEntityData();
			}
		}

		/// <summary>
		///  Accepts the changes made to the entity and keeps its data as the original data.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The clone is taken after base.AcceptChanges, so the original also records the state
			// set there.
			this._originalData = entityData.Clone() as LineaContenedorEntityData;	
		}		
		
		/// <summary>
		///  Determines whether the value of the given column differs from the original data.
		/// </summary>
		/// <returns>
		///  True if the property is different, false otherwise.
		///  This method is helpful in order of not firing when the property is not different.
		/// </returns>
		public bool IsPropertyChanged(LineaContenedorColumn column)
		{
		    // Counts the entity as changed if AcceptChanges has never run, because _originalData
		    // is null.
		    if (this._originalData == null)
				return true;
		    switch(column)
			{
				case LineaContenedorColumn.IdLineaContenedor:
					return this.entityData.IdLineaContenedor != this._originalData.IdLineaContenedor;
				case LineaContenedorColumn.IdSysContenedor:
					return this.entityData.IdSysContenedor != this._originalData.IdSysContenedor;
				case LineaContenedorColumn.Unidades:
					return this.entityData.Unidades != this._originalData.Unidades;
				case LineaContenedorColumn.IdArticulo:
					return this.entityData.IdArticulo != this._originalData.IdArticulo;
				case LineaContenedorColumn.IdUnidadBase:
					return this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
				case LineaContenedorColumn.Paletizado:
					return this.entityData.Paletizado != this._originalData.Paletizado;
				default:
					return false;
			}
		} 

		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
			// Likewise, with no _originalData the entity counts as changed.
			result = result || this.entityData.IdLineaContenedor != this._originalData.IdLineaContenedor;
			result = result || this.entityData.IdSysContenedor != this._originalData.IdSysContenedor;
			result = result || this.entityData.Unidades != this._originalData.Unidades;
			result = result || this.entityData.IdArticulo != this._originalData.IdArticulo;
			result = result || this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
			result = result || this.entityData.Paletizado != this._originalData.Paletizado;
			return result;
		} 
		#endregion	
		
		#region Original Property
		
		/// <summary>
		///  Retrive the original version of the entity that was obtained as a result of the .Get() method call.
		/// </summary>
		/// <value>LineaContenedor</value>
		public LineaContenedor GetOriginalEntity()
		{
			if (this._originalData != null)
			   return CreateLineaContenedor(this._originalData.IdLineaContenedor, this._originalData.IdSysContenedor, this._originalData.Unidades, this._originalData.IdArticulo, this._originalData.IdUnidadBase, this._originalData.Paletizado);	
			
			// With no original data, the current values are returned instead.
			return (LineaContenedor)this.Clone();
		}
		
		#endregion
		
		#region Value Semantics related

		/// <summary>
		/// Determines if the entity has a deeper equality other than reference equality.
		/// Override this method to ensure that the entities are equal.  This allows you to determine
		/// your own definition of equality.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
		    // Compares values, not identity, so two different lines with the same fields are
		    // equal.
		    if(Object1 != null && Object1 != DBNull.Value && Object1 is LineaContenedorBase)
			     return LineaContenedorBase.ValueEquals(this, (LineaContenedorBase)Object1);
			
			return false;
		}

		/// <summary>
		/// Gets the hash code of the entity to assist with equality.
		/// </summary>
		/// <returns>The hash code.</returns>
		public override int GetHashCode()
		{
			// A null IdArticulo or IdUnidadBase contributes zero. Because the hash uses mutable fields,
			// an entity changes bucket after edits while stored in a hash set.
			return this.IdLineaContenedor.GetHashCode() ^ this.IdSysContenedor.GetHashCode() ^ this.Unidades.GetHashCode() ^ (this.IdArticulo == null ? 0 : this.IdArticulo.GetHashCode()) ^ (this.IdUnidadBase == null ? 0 : this.IdUnidadBase.GetHashCode()) ^ this.Paletizado.GetHashCode();
		}

		public virtual bool Equals(LineaContenedorBase toObject)
		{
			if (toObject == null) return false;
			return LineaContenedorBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares the values of two entities.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(LineaContenedorBase Object1, LineaContenedorBase Object2)
		{
			if (Object1 == null && Object2 == null) return true; //Both null, consider them equal.
			// XOR is true exactly when one side is null.
			if ((Object1 == null) ^ (Object2 == null)) return false; //One null and the other not.

			bool result = true;
			if(!(Object1.IdLineaContenedor == Object2.IdLineaContenedor)) result = false;
			if(!(Object1.IdSysContenedor == Object2.IdSysContenedor)) result = false;
			if( !(Object1.Unidades == Object2.Unidades)) result = false;
			if(!(Object1.IdArticulo == Object2.IdArticulo)) result = false;
			if(!(Object1.IdUnidadBase == Object2.IdUnidadBase)) result = false;
			if(!(Object1.Paletizado == Object2.Paletizado)) result = false;
			return result;
		}
		
		#endregion

		#region IComponent Members

		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value>The site.</value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site 
		{
			get
			{
				return _site;
			}
			set
			{
				_site = value;
			}
		}

		private System.ComponentModel.ISite _site = null;
		#endregion
		

		#region IDisposable Members
		/// <summary>
		/// Notification that an entity is being disposed.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Releases the resources used by the component.
		/// </summary>
		public virtual void Dispose() 
		{
 			this.parentCollection = null;
			// parentCollection is cleared first, so Disposed handlers already see the entity
			// detached.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the resources used by the component.
		/// </summary> 
		protected virtual void Dispose(bool disposing) 
		{
			if (disposing) 
			{
 				System.EventHandler handler = Disposed;
				if (handler != null) handler(this, System.EventArgs.Empty);
			}
		}  

		#endregion

		#region IEntityId<LineaContenedorKey> Members

		/// <summary>
		///     Gets and sets the <see cref="LineaContenedorKey">Key</see> for the current entity.
		/// </summary>
		[XmlIgnore]
		public virtual LineaContenedorKey EntityId
		{
			get
			{
				if(_entityId == null)
				{
					// Created lazily and bound to this entity, so writing key properties updates
					// both sides.
					_entityId = new LineaContenedorKey(this);
				}
				return _entityId; 
			}
			set
			{
				// An assigned key is rebound to this entity, so its id setter then writes into
				// this entity.
				if(value !=null)
					value.Entity = this;
				_entityId = value;
			}
		}

		#endregion

		#region IEntityTrackingKey Members

		/// <summary>
		/// Gets or sets the current state of the entity
		/// </summary>
		/// <value>The state of the entity.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
	
		/// <summary>
		/// Gets or sets an identifying key that is used to track changes to the entity.
		/// </summary>
		/// <value></value>
		[XmlIgnore]
		public override string EntityTrackingKey 
		{
			get 
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("LineaContenedor").Append("|").Append(this.IdLineaContenedor.ToString()).ToString();
				return this.entityTrackingKey;
			}
			// Null is ignored, so the cached key cannot be reset this way.
			set {if (value != null) this.entityTrackingKey = value;}
		}

		#endregion
		
		public override string ToString()
		{
			
			return string.Format(CultureInfo.InvariantCulture, 
				@"{7}{6}- IdLineaContenedor: {0}{6}- IdSysContenedor: {1}{6}- Unidades: {2}{6}- IdArticulo: {3}{6}- IdUnidadBase: {4}{6}- Paletizado: {5}{6}",
				this.IdLineaContenedor, this.IdSysContenedor, this.Unidades, this.IdArticulo, this.IdUnidadBase, this.Paletizado, Environment.NewLine, this.GetType()); 
		}
 
		
		#region Events processing

        /// <summary>
        /// Forces the <see cref="ColumnChanging"/> event to be fired for the <see cref="Column"/> specified.
        /// </summary>
        /// <param name="column">The <see cref="LineaContenedorColumn"/> name of the column that fires the event.</param>
		public virtual void OnColumnChanging(LineaContenedorColumn column)
		{
			// A null value tells handlers no value was supplied.
			OnColumnChanging(column, null);
		}

        /// <summary>
        /// Forces the <see cref="ColumnChanged"/> event to be fired for the <see cref="Column"/> specified.
        /// </summary>
        /// <param name="column">The <see cref="LineaContenedorColumn"/> name of the column that fires the event.</param>
		public virtual void OnColumnChanged(LineaContenedorColumn column)
		{
			OnColumnChanged(column, null);
		}

        /// <summary>
        /// Forces the <see cref="ColumnChanging"/> event to be fired for the <see cref="Column"/> specified.
        /// </summary>
        /// <param name="column">The <see cref="LineaContenedorColumn"/> name of the column that fires the event.</param>
		/// <param name="value"></param>
		public virtual void OnColumnChanging(LineaContenedorColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				LineaContenedorEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new LineaContenedorEventArgs(column, value));
				}				
			}
		}
        /// <summary>
        /// Forces the <see cref="ColumnChanged"/> event to be fired for the <see cref="Column"/> specified.
        /// </summary>
        /// <param name="column">The <see cref="LineaContenedorColumn"/> name of the column that fires the event.</param>
		/// <param name="value"></param>
		public virtual void OnColumnChanged(LineaContenedorColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				LineaContenedorEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new LineaContenedorEventArgs(column, value));
				}
				// The collection is notified only on changed events, never on changing events.
				OnEntityChanged();
			}
		}
		
		/// <summary>
		/// Represents the method that will handle the <see cref="ColumnChanging"/> event.
		/// </summary>
		[field:NonSerialized]
		public event LineaContenedorEventHandler ColumnChanging;
		
		/// <summary>
		/// Represents the method that will handle the <see cref="ColumnChanged"/> event.
		/// </summary>
		[field:NonSerialized]
		public event LineaContenedorEventHandler ColumnChanged;
		
		#endregion

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	} // End Class

} // End namespace
