/*
 * Defines the abstract base for a DUA line entity: ten column values plus six related objects,
 * kept in a nested data holder that can be cloned and swapped as a unit. Property setters skip
 * unchanged values, raise ColumnChanging and ColumnChanged, move an Unchanged state to Changed,
 * and notify the parent TList outside an edit. IEditableObject keeps a backup clone during a
 * binding edit. AcceptChanges stores a clone in OriginalData, which CancelChanges restores and
 * IsPropertyChanged and HasDataChanged compare against. Copy and Clone pass a dictionary of
 * existing copies through related objects, so shared or cyclic references map to one copy.
 * Equality and hashing use the same ten column values.
 */
using System;
using System.Data;
using System.Drawing.Design;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This object represents the properties and methods of a LineaDUA.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class LineaDUABase : EntityBase, Obvobex.Altrix.Model.ILineaDUA, Obvobex.Altrix.Model.IEntityId<LineaDUAKey>
	{		
		#region LineaDUAEntityData class
		/// <summary>
		/// This class is used to hold entity data for the LineaDUA object.
		/// It is a seperate property since it can be easily serialized or
		/// cloned without states.
		/// </summary>
		[Serializable, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class LineaDUAEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Holds every column value and the EntityState in one object, so CancelEdit and
			/// CancelChanges can swap in a saved snapshot and restore the state together with the
			/// values. DUA and IdUnidadBase, the two columns with NotNull rules, start as empty
			/// strings, while IdArticulo and IdLote start null.
			/// </summary>
			public System.String DUA = string.Empty;
			/// <summary>
			/// IdLineaDUA and IdSysDUA start at zero; they are the two values the outer setters
			/// also write into EntityId and that EntityTrackingKey is built from.
			/// </summary>
			public System.Int64 IdLineaDUA;
			public System.String IdArticulo = null;
			public System.Decimal Unidades = 0.0m;
			public System.String IdUnidadBase = string.Empty;
			public System.Int64? IdSysContenedor = default(System.Int64?);
			public System.String IdLote = null;
			public System.Int64 IdSysDUA;
			/// <summary>
			/// Carried over by both Clone overloads and by Copy, but the outer setter for it raises
			/// no events and changes no state, and equality, hashing and the change checks leave it
			/// out.
			/// </summary>
			public System.Int64 OriginalIdSysDUA;
			public System.Int32? IdSysAlmacen = default(System.Int32?);
			public System.Int32? IdSysAlmacenDestino = default(System.Int32?);
			/// <summary>
			/// Related objects for the foreign-key columns, stored apart from the key values:
			/// setting one does not change the matching Id field, and the properties exposing them
			/// carry XmlIgnore, so XML output holds only the keys.
			/// </summary>
			private Almacen _idSysAlmacenSource = null;
			private Almacen _idSysAlmacenDestinoSource = null;
			private Articulos _idArticuloSource = null;
			private Contenedor _idSysContenedorSource = null;
			private DUA _idSysDUASource = null;
			private Unidades _idUnidadBaseSource = null;
			[XmlIgnore, Browsable(false)]public virtual Almacen IdSysAlmacenSource
			{
				get { return _idSysAlmacenSource; }
				set { _idSysAlmacenSource = value; }
 			}
			[XmlIgnore, Browsable(false)]public virtual Almacen IdSysAlmacenDestinoSource
			{
				get { return _idSysAlmacenDestinoSource; }
				set { _idSysAlmacenDestinoSource = value; }
 			}
			[XmlIgnore, Browsable(false)]public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; }
 			}
			[XmlIgnore, Browsable(false)]public virtual Contenedor IdSysContenedorSource
			{
				get { return _idSysContenedorSource; }
				set { _idSysContenedorSource = value; }
 			}
			[XmlIgnore, Browsable(false)]public virtual DUA IdSysDUASource
			{
				get { return _idSysDUASource; }
				set { _idSysDUASource = value; }
 			}
			[XmlIgnore, Browsable(false)]public virtual Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource = value; }
 			}

			/// <summary>
			/// Clone the object properties
			/// </summary>
			public object Clone()
			{
				// Copies value fields directly and deep-copies each non-null related object
				// through the outer MakeCopyOf, which throws NotSupportedException for an object
				// that is not ICloneable. Each field gets its own Clone call with no dictionary,
				// so two fields holding the same object end up with separate copies.
				LineaDUAEntityData _entityData = new LineaDUAEntityData();
				_entityData.IdLineaDUA = this.IdLineaDUA;
				_entityData.IdSysDUA = this.IdSysDUA;
				_entityData.OriginalIdSysDUA = this.OriginalIdSysDUA;
				_entityData.DUA = this.DUA;
				_entityData.IdArticulo = this.IdArticulo;
				_entityData.Unidades = this.Unidades;
				_entityData.IdUnidadBase = this.IdUnidadBase;
				_entityData.IdSysContenedor = this.IdSysContenedor;
				_entityData.IdLote = this.IdLote;
				_entityData.IdSysAlmacen = this.IdSysAlmacen;
				_entityData.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
				if (this.IdSysAlmacenSource != null) _entityData.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
				if (this.IdSysAlmacenDestinoSource != null) _entityData.IdSysAlmacenDestinoSource = MakeCopyOf(this.IdSysAlmacenDestinoSource) as Almacen;
				if (this.IdArticuloSource != null) _entityData.IdArticuloSource = MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (this.IdSysContenedorSource != null) _entityData.IdSysContenedorSource = MakeCopyOf(this.IdSysContenedorSource) as Contenedor;
				if (this.IdSysDUASource != null) _entityData.IdSysDUASource = MakeCopyOf(this.IdSysDUASource) as DUA;
				if (this.IdUnidadBaseSource != null) _entityData.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
                // Copying the state means a restored snapshot brings back Added, Changed or
                // Unchanged along with the values.
                _entityData.EntityState = this.EntityState;
				return _entityData;
			}
			
			/// <summary>
			/// Clone the object properties
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary is replaced so the lookups below have something to query; this
				// method does not record its own result in the dictionary.
				if (existingCopies == null) existingCopies = new Hashtable();

				LineaDUAEntityData _entityData = new LineaDUAEntityData();
				_entityData.IdLineaDUA = this.IdLineaDUA;
				_entityData.IdSysDUA = this.IdSysDUA;
				_entityData.OriginalIdSysDUA = this.OriginalIdSysDUA;
				_entityData.DUA = this.DUA;
				_entityData.IdArticulo = this.IdArticulo;
				_entityData.Unidades = this.Unidades;
				_entityData.IdUnidadBase = this.IdUnidadBase;
				_entityData.IdSysContenedor = this.IdSysContenedor;
				_entityData.IdLote = this.IdLote;
				_entityData.IdSysAlmacen = this.IdSysAlmacen;
				_entityData.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
				// For each related object, a copy already recorded in existingCopies is reused so
				// objects shared across a graph map to one copy; otherwise MakeCopyOf passes the
				// dictionary on, and a null source simply yields null.
				if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
					_entityData.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				else
					_entityData.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
				if (this.IdSysAlmacenDestinoSource != null && existingCopies.Contains(this.IdSysAlmacenDestinoSource))
					_entityData.IdSysAlmacenDestinoSource = existingCopies[this.IdSysAlmacenDestinoSource] as Almacen;
				else
					_entityData.IdSysAlmacenDestinoSource = MakeCopyOf(this.IdSysAlmacenDestinoSource, existingCopies) as Almacen;
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					_entityData.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
					_entityData.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				if (this.IdSysContenedorSource != null && existingCopies.Contains(this.IdSysContenedorSource))
					_entityData.IdSysContenedorSource = existingCopies[this.IdSysContenedorSource] as Contenedor;
				else
					_entityData.IdSysContenedorSource = MakeCopyOf(this.IdSysContenedorSource, existingCopies) as Contenedor;
				if (this.IdSysDUASource != null && existingCopies.Contains(this.IdSysDUASource))
					_entityData.IdSysDUASource = existingCopies[this.IdSysDUASource] as DUA;
				else
					_entityData.IdSysDUASource = MakeCopyOf(this.IdSysDUASource, existingCopies) as DUA;
				if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
					_entityData.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else
					_entityData.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				_entityData.EntityState = this.EntityState;
				return _entityData;
			}
			
			/// <summary>
			/// New data starts as Added; the outer setters only move Unchanged to Changed, so a
			/// freshly built line stays Added until something assigns its state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// The current entity state of this entity
			/// </summary>
			[XmlIgnore, Browsable(false)]public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		}
		#endregion
		
		#region EntityData property (LineaDUAEntityData
		/// <summary>
		/// The live data that every column property reads and writes.
		/// </summary>
		private LineaDUAEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; it stays null until the first AcceptChanges, and while
		/// it is null every change check reports true.
		/// </summary>
		private LineaDUAEntityData _originalData;
		/// <summary>
		/// Snapshot taken by IEditableObject.BeginEdit, cleared again when the edit ends or is
		/// cancelled.
		/// </summary>
		private LineaDUAEntityData backupData;

		[Browsable(false)]
		public LineaDUAEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <c>LineaDUABase</c> class.
		/// </summary>
		public LineaDUABase()
		{
			entityData = new LineaDUAEntityData();
			backupData = null;
		}

        /// <summary>
        /// Initializes a new instance of the <c>LineaDUABase</c> class.
        /// </summary>
        public LineaDUABase(System.String _dUA, System.String _idArticulo, System.Decimal _unidades, System.String _idUnidadBase, System.Int64? _idSysContenedor, System.String _idLote, System.Int64 _idSysDUA, System.Int32? _idSysAlmacen, System.Int32? _idSysAlmacenDestino)
		{			
			entityData = new LineaDUAEntityData();
			backupData = null;
			
			          // Assigns through the properties, so each value passes the same-value check
			          // and the change events; because the data starts as Added, these assignments
			          // do not move the state to Changed. IdLineaDUA is not a parameter and keeps
			          // zero.
			          this.DUA = _dUA;             IdArticulo = _idArticulo;             this.Unidades = _unidades;             IdUnidadBase = _idUnidadBase;             IdSysContenedor = _idSysContenedor;             IdLote = _idLote;             IdSysDUA = _idSysDUA;             IdSysAlmacen = _idSysAlmacen;             IdSysAlmacenDestino = _idSysAlmacenDestino;         
        }

        /// <summary>
        /// Builds a LineaDUA through its parameterless constructor and sets the same nine columns
        /// as the constructor above; IdLineaDUA and OriginalIdSysDUA keep their default of zero.
        /// </summary>
        public static LineaDUA CreateLineaDUA(System.String _dUA, System.String _idArticulo, System.Decimal _unidades, System.String _idUnidadBase, System.Int64? _idSysContenedor, System.String _idLote, System.Int64 _idSysDUA, System.Int32? _idSysAlmacen, System.Int32? _idSysAlmacenDestino)
		{			
			LineaDUA newInstance;
			
			newInstance = new LineaDUA();
			
			newInstance.DUA = _dUA;
			newInstance.IdArticulo = _idArticulo;
			newInstance.Unidades = _unidades;
			newInstance.IdUnidadBase = _idUnidadBase;
			newInstance.IdSysContenedor = _idSysContenedor;
			newInstance.IdLote = _idLote;
			newInstance.IdSysDUA = _idSysDUA;
			newInstance.IdSysAlmacen = _idSysAlmacen;
			newInstance.IdSysAlmacenDestino = _idSysAlmacenDestino;
			return newInstance;
        }        
        #endregion
 
		#region Source Validation Rules
        /// <summary>
        /// Static, so a handler added here runs for every LineaDUA whose rules are built, letting
        /// other code add rules after the built-in ones.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;
        
        /// <summary>
        /// Adds the validation rules for the <c>LineaDUA</c> object. 
        /// </summary>
        protected override void AddValidationRules() {
            // Limits set here: DUA 15 characters, IdArticulo 20, IdUnidadBase 10, IdLote 30; DUA
            // and IdUnidadBase must also be non-null. Unidades and the numeric key columns get no
            // rules.
            ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("DUA", "DUA"));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DUA", "DUA", 15));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
            ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
      
            // Raised after the built-in rules are added, so subscribers can add to them.
            if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
        }
		#endregion
		
		#region Source Inner properties
		[Browsable(false), XmlIgnore]public override System.String TableName
		{
			get { return "LineaDUA"; }
		}

		[Browsable(false), XmlIgnore]public override string[] TableColumns
		{
			get
			{
				// A new array is built on each call, listing the ten persisted columns;
				// OriginalIdSysDUA is not among them.
				return new string[] {
          "DUA", 
          "IdLineaDUA", 
          "IdArticulo", 
          "Unidades", 
          "IdUnidadBase", 
          "IdSysContenedor", 
          "IdLote", 
          "IdSysDUA", 
          "IdSysAlmacen", 
          "IdSysAlmacenDestino"};
			} 
		}
		#endregion
		
		#region CancelAddNew event
		
		public delegate void CancelAddNewEventHandler (object sender, EventArgs e);
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		public void OnCancelAddNew()
		{ 
			if (! SuppressEntityEvents)
			{ 
				// The delegate is copied to a local before the null check so an unsubscribe
				// between check and call cannot cause a null invocation; nothing is raised while
				// SuppressEntityEvents is set.
				CancelAddNewEventHandler temp = CancelAddNew;
				if(temp != null)
				{ 
					temp(this, EventArgs.Empty);
				} 
			} 
		} 
		#endregion
		
		#region IEditableObject members
     
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; it blocks nested BeginEdit calls and
		/// holds back parent-collection notifications in OnEntityChanged.
		/// </summary>
		private bool inTxn = false;

		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a snapshot; a second call during the same edit keeps
			// the earlier backup, so CancelEdit returns to the state before the first call.
			if (! inTxn)
			{ 
				this.backupData = entityData.Clone() as LineaDUAEntityData;
				inTxn = true;
			} 
		}
        
		void IEditableObject.CancelEdit()
		{
			if (inTxn) 
			{ 
				// Swapping in the backup restores values and EntityState together, since the state
				// lives in the data object.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false; 
				// A row added through binding and then cancelled is removed from its parent
				// collection rather than kept.
				if (this.bindingIsNew) 
				{ 
					if (this.parentCollection != null) this.parentCollection.Remove((LineaDUA) this);
				} 
			} 
		}
        
		void IEditableObject.EndEdit()
		{
			if (inTxn) 
			{ 
				this.backupData = null;
				// Values are committed just by dropping the backup. When IsDirty is set, a
				// binding-new row becomes Added and an Unchanged row becomes Changed; Added and
				// Changed are left as they are.
				if (this.IsDirty) 
				{ 
					if (this.bindingIsNew)
					{ 
						this.EntityState = EntityState.Added; 
						this.bindingIsNew = false;
					} 
					else if (this.EntityState == EntityState.Unchanged) 
					{ 
						this.EntityState = EntityState.Changed;
					} 
				} 
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from its collection.
				this.bindingIsNew = false; 
				this.inTxn = false;
			} 
		}
       
		#endregion
		
		#region Parent property  
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection { 
			get { return parentCollection; }
			// Any value that is not a TList<LineaDUA> is stored as null, which turns off
			// collection notifications and the removal in CancelEdit.
			set { parentCollection = value as TList<LineaDUA>; }
		} 
  
		/// <summary>
		/// NonSerialized, so a deserialized line has no parent collection until one is assigned.
		/// </summary>
		[NonSerialized]
		private TList<LineaDUA> parentCollection;  
  
		/// <summary>
		/// Tells the parent collection about a change only when events are not suppressed and no
		/// binding edit is open; changes made inside an edit produce no such call, and EndEdit does
		/// not make one afterwards.
		/// </summary>
		private void OnEntityChanged()
		{ 
			if (! SuppressEntityEvents)
			{   
				if (!inTxn)
				{ 
					if (parentCollection != null)
					{ 
						parentCollection.EntityChanged(this as LineaDUA);
					} 
				} 
			} 
		} 

		#endregion


		#region Copy methods

		/// <summary>
		/// Creates a new LineaDUA holding the properties of this object,
		/// reusing the copies already made in existingCopies.
		/// </summary>        
		protected virtual LineaDUA Copy(IDictionary existingCopies)
		{
			// A top-level call gets a fresh dictionary, so Copy() and Clone() each start a new
			// copy graph.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			LineaDUA copy = new LineaDUA();
			// This line is registered before its related objects are copied, so a related object
			// that refers back to this line resolves to this copy instead of copying it again.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Suppressing events keeps the setters below from raising ColumnChanging,
			// ColumnChanged and collection notifications on the half-built copy.
			copy.SuppressEntityEvents = true;
			copy.DUA = this.DUA;
			copy.IdLineaDUA = this.IdLineaDUA;
			copy.IdArticulo = this.IdArticulo;
			copy.Unidades = this.Unidades;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.IdSysContenedor = this.IdSysContenedor;
			copy.IdLote = this.IdLote;
			copy.IdSysDUA = this.IdSysDUA;
			copy.OriginalIdSysDUA = this.OriginalIdSysDUA;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			copy.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
			// Same reuse-or-copy rule as the data class's Clone: a copy found in the dictionary
			// wins, otherwise MakeCopyOf copies with the dictionary, or yields null for a null
			// source.
			if (IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
				copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
			else 
				copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
			if (IdSysAlmacenDestinoSource != null && existingCopies.Contains(this.IdSysAlmacenDestinoSource))
				copy.IdSysAlmacenDestinoSource = existingCopies[this.IdSysAlmacenDestinoSource] as Almacen;
			else 
				copy.IdSysAlmacenDestinoSource = MakeCopyOf(this.IdSysAlmacenDestinoSource, existingCopies) as Almacen;
			if (IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else 
				copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			if (IdSysContenedorSource != null && existingCopies.Contains(this.IdSysContenedorSource))
				copy.IdSysContenedorSource = existingCopies[this.IdSysContenedorSource] as Contenedor;
			else 
				copy.IdSysContenedorSource = MakeCopyOf(this.IdSysContenedorSource, existingCopies) as Contenedor;
			if (IdSysDUASource != null && existingCopies.Contains(this.IdSysDUASource))
				copy.IdSysDUASource = existingCopies[this.IdSysDUASource] as DUA;
			else 
				copy.IdSysDUASource = MakeCopyOf(this.IdSysDUASource, existingCopies) as DUA;
			if (IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
				copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
			else 
				copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			// Custom fields are copied by name through SetPropertyValue after the regular columns.
			foreach(DictionaryEntry entry in CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// Set last so the copy ends with the source's state rather than the Added state every
			// new instance starts with.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
        public virtual LineaDUA Copy()
		{
			return this.Copy(null);
		}
		

		/// <summary>
		/// Creates a new <see cref="LineaDUA" /> instance copying the properties 
		/// from this object.
		/// </summary>
		public object Clone()
		{          
			// Same as Copy(): a fresh dictionary, so the result shares no copies with earlier
			// calls.
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		public static object MakeCopyOf(object x)
		{
			// Null passes through as null; an object without ICloneable raises
			// NotSupportedException instead of being shared by reference.
			if (x == null) return null;
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is checked first so the dictionary travels on and shared references
			// stay shared; plain ICloneable objects are cloned without it.
			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Clones this instance using the EntityHelper.
		/// </summary>
		public virtual LineaDUA DeepCopy()
		{
			return EntityHelper.Clone(this as LineaDUA);
		}
		#endregion


		/// <summary>
		///  Cancels the changes made to the object.
		/// </summary>
		public override void CancelChanges ()
		{			
			// Any open binding edit is rolled back first; CancelEdit does nothing when no edit is
			// open.
			System.ComponentModel.IEditableObject obj = this as System.ComponentModel.IEditableObject;
			obj.CancelEdit();
			entityData = null;
			
			// A clone of the original is used rather than the original itself, so later edits
			// cannot alter the saved snapshot; with no snapshot the line falls back to empty data
			// in the Added state.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as LineaDUAEntityData;
			}
			else
			{
				entityData = new LineaDUAEntityData();
			}
		}

		/// <summary>
		///  Accepts the changes made to the object.
		/// </summary>
		public override void AcceptChanges ()
		{
			// The base call runs first, and the snapshot then takes whatever entityData holds
			// afterwards, EntityState included; cloning keeps further edits from reaching
			// OriginalData.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as LineaDUAEntityData;
		}
		
		/// <summary>
		/// Returns whether or not the given property is Dirty.
		/// </summary>
		/// <param name="column">The ordinal value of the LineaDUAColumn enumeration.</param>	
		/// <returns>
		/// <c>True</c> is the property has been changed, <c>False</c> if otherwise.
		/// </returns>		
		public bool IsPropertyChanged(LineaDUAColumn column)
		{
			
			// Before any AcceptChanges every column counts as changed; for example, a new line
			// with only DUA set still reports Unidades as changed.
			if (_originalData == null)
				return true;
			switch(column)
			{
		// Strings compare by value, so a different string instance with the same text is no
		// change; for nullable columns, null against a value counts as a change.
		case LineaDUAColumn.DUA:
			return (this.entityData.DUA != _originalData.DUA);
		case LineaDUAColumn.IdLineaDUA:
			return (this.entityData.IdLineaDUA != _originalData.IdLineaDUA);
		case LineaDUAColumn.IdArticulo:
			return (this.entityData.IdArticulo != _originalData.IdArticulo);
		case LineaDUAColumn.Unidades:
			return (this.entityData.Unidades != _originalData.Unidades);
		case LineaDUAColumn.IdUnidadBase:
			return (this.entityData.IdUnidadBase != _originalData.IdUnidadBase);
		case LineaDUAColumn.IdSysContenedor:
			return (this.entityData.IdSysContenedor != _originalData.IdSysContenedor);
		case LineaDUAColumn.IdLote:
			return (this.entityData.IdLote != _originalData.IdLote);
		case LineaDUAColumn.IdSysDUA:
			return (this.entityData.IdSysDUA != _originalData.IdSysDUA);
		case LineaDUAColumn.IdSysAlmacen:
			return (this.entityData.IdSysAlmacen != _originalData.IdSysAlmacen);
		case LineaDUAColumn.IdSysAlmacenDestino:
			return (this.entityData.IdSysAlmacenDestino != _originalData.IdSysAlmacenDestino);
			}
			// Reached only for a column value with no case above.
			return false;
		} 
        
		/// <summary>
		/// Returns whether or not the dataproperty has been changed from its original value.
		/// </summary>
		/// <returns>Returns whether or not the dataproperty has been changed from its original value.</returns>	
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			
		// Checks the same ten columns as IsPropertyChanged; once one differs, the || skips the
		// remaining comparisons.
		result = result || (this.entityData.DUA != _originalData.DUA);
		result = result || (this.entityData.IdLineaDUA != _originalData.IdLineaDUA);
		result = result || (this.entityData.IdArticulo != _originalData.IdArticulo);
		result = result || (this.entityData.Unidades != _originalData.Unidades);
		result = result || (this.entityData.IdUnidadBase != _originalData.IdUnidadBase);
		result = result || (this.entityData.IdSysContenedor != _originalData.IdSysContenedor);
		result = result || (this.entityData.IdLote != _originalData.IdLote);
		result = result || (this.entityData.IdSysDUA != _originalData.IdSysDUA);
		result = result || (this.entityData.IdSysAlmacen != _originalData.IdSysAlmacen);
		result = result || (this.entityData.IdSysAlmacenDestino != _originalData.IdSysAlmacenDestino);
			return result;
		} 
		
		/// <summary>
		/// Returns the original object
		/// </summary>
		/// <returns>Returns the original object.</returns>	
		public LineaDUA GetOriginalEntity()
		{
			// Rebuilds a line from the stored original values through CreateLineaDUA; without a
			// snapshot it returns a copy of the current line instead.
			if (this._originalData != null)
				return CreateLineaDUA(this._originalData.DUA, this._originalData.IdArticulo, this._originalData.Unidades, this._originalData.IdUnidadBase, this._originalData.IdSysContenedor, this._originalData.IdLote, this._originalData.IdSysDUA, this._originalData.IdSysAlmacen, this._originalData.IdSysAlmacenDestino);
			
			return this.Clone() as LineaDUA;
		}
		
		
		#region Equals Methods
		
		public override bool Equals(object Object1)
		{
			// DBNull and objects outside the LineaDUABase hierarchy never compare equal to a line.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is LineaDUABase)
				return ValueEquals(this, (LineaDUABase) Object1);
			else
				return false;
		}
		
		public override int GetHashCode()
		{
		// XOR of the ten column hashes, with nulls hashed as the empty string and nullable numbers
		// hashed through their text. It reads the same ten columns as ValueEquals, so lines that
		// compare equal hash equal; because the columns are mutable, the hash changes whenever one
		// of them changes.
		return (DUA == null ? string.Empty : DUA.ToString()).GetHashCode() ^ this.IdLineaDUA.GetHashCode() ^ (IdArticulo == null ? string.Empty : IdArticulo.ToString()).GetHashCode() ^ this.Unidades.GetHashCode() ^ (IdUnidadBase == null ? string.Empty : IdUnidadBase.ToString()).GetHashCode() ^ (!IdSysContenedor.HasValue ? string.Empty : IdSysContenedor.ToString()).GetHashCode() ^ (IdLote == null ? string.Empty : IdLote.ToString()).GetHashCode() ^ this.IdSysDUA.GetHashCode() ^ (!IdSysAlmacen.HasValue ? string.Empty : IdSysAlmacen.ToString()).GetHashCode() ^ (!IdSysAlmacenDestino.HasValue ? string.Empty : IdSysAlmacenDestino.ToString()).GetHashCode(); }


		public virtual bool Equals(LineaDUABase toObject)
		{
			if (toObject == null) return false;

			return LineaDUABase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Static Equals method. 
		/// </summary>
		public static bool ValueEquals(LineaDUABase Object1, LineaDUABase Object2)
		{
			// Two nulls are equal; the XOR catches the case where exactly one side is null.
			if (Object1 == null && Object2 == null)	return true;
			if(Object1 == null ^ Object2 == null) return false;

			// Every column is checked without an early exit; result only ever goes from true to
			// false.
			bool result = true;

			if (Object1.DUA != Object2.DUA) result = false;
			if (Object1.IdLineaDUA != Object2.IdLineaDUA) result = false;
			// For nullable columns, both set means the values are compared, exactly one set means
			// unequal, and both unset counts as equal; for example, IdLote null on both lines
			// leaves result unchanged.
			if (Object1.IdArticulo != null && Object2.IdArticulo != null)
			{
				if (Object1.IdArticulo != Object2.IdArticulo) result = false;
			}
			else if (Object1.IdArticulo == null ^ Object2.IdArticulo == null)
			{
				result = false;
			}
			if (Object1.Unidades != Object2.Unidades) result = false;
			if (Object1.IdUnidadBase != Object2.IdUnidadBase) result = false;
			if (Object1.IdSysContenedor.HasValue && Object2.IdSysContenedor.HasValue)
			{
					if (Object1.IdSysContenedor != Object2.IdSysContenedor) result = false;
			}
			else if (Object1.IdSysContenedor.HasValue != Object2.IdSysContenedor.HasValue)
			{
				result = false;
			}
			if (Object1.IdLote != null && Object2.IdLote != null)
			{
				if (Object1.IdLote != Object2.IdLote) result = false;
			}
			else if (Object1.IdLote == null ^ Object2.IdLote == null)
			{
				result = false;
			}
			if (Object1.IdSysDUA != Object2.IdSysDUA) result = false;
			if (Object1.IdSysAlmacen.HasValue && Object2.IdSysAlmacen.HasValue)
			{
					if (Object1.IdSysAlmacen != Object2.IdSysAlmacen) result = false;
			}
			else if (Object1.IdSysAlmacen.HasValue != Object2.IdSysAlmacen.HasValue)
			{
				result = false;
			}
			if (Object1.IdSysAlmacenDestino.HasValue && Object2.IdSysAlmacenDestino.HasValue)
			{
					if (Object1.IdSysAlmacenDestino != Object2.IdSysAlmacenDestino) result = false;
			}
			else if (Object1.IdSysAlmacenDestino.HasValue != Object2.IdSysAlmacenDestino.HasValue)
			{
				result = false;
			}

			return result;
		}
		#endregion

		#region ISite Members
		private System.ComponentModel.ISite _site = null;
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get {  return this._site; }
			set {  this._site = value; }
		} 

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Occurs when this entity is disposed.
		/// </summary>
        [field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this <see cref="LineaDUA" />.
		/// </summary>
		virtual public void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers run on a line
			// already detached from its collection.
			this.parentCollection = null;
			this.Dispose(true);
			// Tells the runtime not to run a finalizer for this object after an explicit Dispose.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases all resources used by this <see cref="LineaDUA" />.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit path, where disposing is true.
			if (disposing) 
			{
				EventHandler handler = this.Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}

		#endregion

        #region _entityId - Primary Keys
        private LineaDUAKey _entityId;
		
		/// <summary>
		/// Easy access to EntityId object for custom sorting
		/// </summary>
		[XmlIgnore]public virtual LineaDUAKey EntityId
		{
			get
			{
				// Created lazily from this line on first read; the IdLineaDUA and IdSysDUA setters
				// read EntityId, so setting either key creates it if absent.
				if(_entityId == null)
				{
					_entityId = new LineaDUAKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is pointed back at this line; assigning null clears it, and the
				// next read builds a new one.
				if (value != null)
				{
					value.Entity = this;
				}
				
				this._entityId = value;
			}
		}
		#endregion
		
		
		/// <summary>
		/// Current Entity's State 
		/// </summary>
		[Browsable(false), XmlIgnore]public override EntityState EntityState
		{
			// The state is stored in entityData, so swapping the data object in CancelEdit or
			// CancelChanges swaps the state too.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// EntityTrackingKey
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]public override String EntityTrackingKey
		{
			get 
			{
					// Built once on first read as LineaDUA|IdLineaDUA|IdSysDUA, for example
					// LineaDUA|7|42, and then cached, so later key changes do not alter it.
					if(this.entityTrackingKey == null) 
						this.entityTrackingKey = new StringBuilder("LineaDUA").Append("|").Append( this.IdLineaDUA.ToString()).Append("|").Append( this.IdSysDUA.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key cannot be cleared through this setter.
				if(value != null) this.entityTrackingKey = value;
			}
		}
		private String entityTrackingKey;

		#region ToString Method
		/// <summary>
		/// Prints out the values for this entity.
		/// </summary>
		/// <returns>A string that has all the properties</returns>
		public override string ToString()
		{
			// Placeholder 11 is the runtime type and 10 is the newline, so the text starts with
			// the type name followed by one "- Name: value" line per column; InvariantCulture
			// makes Unidades print as 2.5 rather than 2,5.
			return string.Format(CultureInfo.InvariantCulture,
			@"{11}{10}- DUA: {0}{10}- IdLineaDUA: {1}{10}- IdArticulo: {2}{10}- Unidades: {3}{10}- IdUnidadBase: {4}{10}- IdSysContenedor: {5}{10}- IdLote: {6}{10}- IdSysDUA: {7}{10}- IdSysAlmacen: {8}{10}- IdSysAlmacenDestino: {9}{10}", 
			this.DUA, this.IdLineaDUA, this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString(), this.Unidades, this.IdUnidadBase, this.IdSysContenedor == null ? string.Empty : this.IdSysContenedor.ToString(), this.IdLote == null ? string.Empty : this.IdLote.ToString(), this.IdSysDUA, this.IdSysAlmacen == null ? string.Empty : this.IdSysAlmacen.ToString(), this.IdSysAlmacenDestino == null ? string.Empty : this.IdSysAlmacenDestino.ToString(), Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region OnPropertyChanged
		[field: NonSerialized]
		public event LineaDUAEventHandler ColumnChanging;

		[field: NonSerialized]
		public event LineaDUAEventHandler ColumnChanged;

		/// <summary>
		/// These overloads pass null as the value.
		/// </summary>
		public virtual void OnColumnChanging(LineaDUAColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(LineaDUAColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raised before the field changes, with the old value; OnColumnChanged receives the new
		/// value and also notifies the parent collection.
		/// </summary>
		public virtual void OnColumnChanging(LineaDUAColumn column, object value)
		{
			if (! SuppressEntityEvents)
			{
				LineaDUAEventHandler handler = this.ColumnChanging;
				if(handler != null)
					handler(this, new LineaDUAEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(LineaDUAColumn column, object value)
		{
			if (! SuppressEntityEvents)
			{
				LineaDUAEventHandler handler = this.ColumnChanged;
				if(handler != null)
					handler(this, new LineaDUAEventArgs(column, value));

				this.OnEntityChanged();
			} 
		}
		#endregion

		#region ILineaDUA Members

        /// <summary>
		/// DUA
        /// </summary>
        [DescriptionAttribute(@"")]
        [BindableAttribute(true)]
		virtual public System.String DUA
		{
			get
			{
				return entityData.DUA;
			}
			set
			{
				// Assigning the current value returns early, so no events fire and the state is
				// left alone; every column setter below follows this pattern.
				if (entityData.DUA == value)
					return;

				// Order matters: ColumnChanging sees the old value, then the field is written, an
				// Unchanged line becomes Changed while Added stays Added, and then ColumnChanged
				// and PropertyChanged fire with the new value.
				OnColumnChanging(LineaDUAColumn.DUA, entityData.DUA);
				entityData.DUA = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaDUAColumn.DUA, entityData.DUA);
				OnPropertyChanged("DUA");
			}
		}
        /// <summary>
		/// IdLineaDUA
        /// </summary>
        [DescriptionAttribute(@"")]
        [BindableAttribute(true)]
        [ReadOnlyAttribute(false)]
		virtual public System.Int64 IdLineaDUA
		{
			get
			{
				return entityData.IdLineaDUA;
			}
			set
			{
				if (entityData.IdLineaDUA == value)
					return;

				OnColumnChanging(LineaDUAColumn.IdLineaDUA, entityData.IdLineaDUA);
				entityData.IdLineaDUA = value;
				// Keeps the EntityId key in step with the key column; an EntityTrackingKey that
				// has already been built is not refreshed.
				EntityId.IdLineaDUA = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaDUAColumn.IdLineaDUA, entityData.IdLineaDUA);
				OnPropertyChanged("IdLineaDUA");
			}
		}
        /// <summary>
		/// IdArticulo
        /// </summary>
        [DescriptionAttribute(@"")]
        [BindableAttribute(true)]
		virtual public System.String IdArticulo
		{
			get
			{
				return entityData.IdArticulo;
			}
			set
			{
				if (entityData.IdArticulo == value)
					return;

				OnColumnChanging(LineaDUAColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaDUAColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
        /// <summary>
		/// Unidades
        /// </summary>
        [DescriptionAttribute(@"")]
        [BindableAttribute(true)]
		virtual public System.Decimal Unidades
		{
			get
			{
				return entityData.Unidades;
			}
			set
			{
				// Decimal equality ignores scale, so changing 1.0 to 1.00 counts as the same value
				// and returns here.
				if (entityData.Unidades == value)
					return;

				OnColumnChanging(LineaDUAColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaDUAColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}
        /// <summary>
		/// IdUnidadBase
        /// </summary>
        [DescriptionAttribute(@"")]
        [BindableAttribute(true)]
		virtual public System.String IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase;
			}
			set
			{
				if (entityData.IdUnidadBase == value)
					return;

				OnColumnChanging(LineaDUAColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaDUAColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}
        /// <summary>
		/// IdSysContenedor
        /// </summary>
        [DescriptionAttribute(@"")]
        [BindableAttribute(true)]
		virtual public System.Int64? IdSysContenedor
		{
			get
			{
				return entityData.IdSysContenedor;
			}
			set
			{
				// Nullable comparison: null to null is no change and returns here, while null to 5
				// is a change.
				if (entityData.IdSysContenedor == value)
					return;

				OnColumnChanging(LineaDUAColumn.IdSysContenedor, entityData.IdSysContenedor);
				entityData.IdSysContenedor = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaDUAColumn.IdSysContenedor, entityData.IdSysContenedor);
				OnPropertyChanged("IdSysContenedor");
			}
		}
        /// <summary>
		/// IdLote
        /// </summary>
        [DescriptionAttribute(@"")]
        [BindableAttribute(true)]
		virtual public System.String IdLote
		{
			get
			{
				return entityData.IdLote;
			}
			set
			{
				if (entityData.IdLote == value)
					return;

				OnColumnChanging(LineaDUAColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaDUAColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}
        /// <summary>
		/// IdSysDUA
        /// </summary>
        [DescriptionAttribute(@"")]
        [BindableAttribute(true)]
		virtual public System.Int64 IdSysDUA
		{
			get
			{
				return entityData.IdSysDUA;
			}
			set
			{
				if (entityData.IdSysDUA == value)
					return;

				OnColumnChanging(LineaDUAColumn.IdSysDUA, entityData.IdSysDUA);
				entityData.IdSysDUA = value;
				// Keeps the second key column in EntityId in step, as the IdLineaDUA setter does.
				EntityId.IdSysDUA = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaDUAColumn.IdSysDUA, entityData.IdSysDUA);
				OnPropertyChanged("IdSysDUA");
			}
		}
		/// <summary>
		/// OriginalIdSysDUA
		/// </summary>
		[BrowsableAttribute(false)]
		virtual public System.Int64 OriginalIdSysDUA
		{
			get
			{
				return entityData.OriginalIdSysDUA;
			}
			set
			{
				// Written straight into the data, with no equality check, events or state change.
				entityData.OriginalIdSysDUA = value;
			}
		}
        /// <summary>
		/// IdSysAlmacen
        /// </summary>
        [DescriptionAttribute(@"")]
        [BindableAttribute(true)]
		virtual public System.Int32? IdSysAlmacen
		{
			get
			{
				return entityData.IdSysAlmacen;
			}
			set
			{
				if (entityData.IdSysAlmacen == value)
					return;

				OnColumnChanging(LineaDUAColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaDUAColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}
        /// <summary>
		/// IdSysAlmacenDestino
        /// </summary>
        [DescriptionAttribute(@"")]
        [BindableAttribute(true)]
		virtual public System.Int32? IdSysAlmacenDestino
		{
			get
			{
				return entityData.IdSysAlmacenDestino;
			}
			set
			{
				if (entityData.IdSysAlmacenDestino == value)
					return;

				OnColumnChanging(LineaDUAColumn.IdSysAlmacenDestino, entityData.IdSysAlmacenDestino);
				entityData.IdSysAlmacenDestino = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaDUAColumn.IdSysAlmacenDestino, entityData.IdSysAlmacenDestino);
				OnPropertyChanged("IdSysAlmacenDestino");
			}
		}
		/// <summary>
		/// The related Almacen for IdSysAlmacen
		/// </summary>
		[XmlIgnore, Browsable(false)]
		[Bindable(BindableSupport.No)]
		virtual public Almacen IdSysAlmacenSource
		{
			get
			{
				return entityData.IdSysAlmacenSource;
			}
			set
			{
				// Setting a related object does not touch the matching Id column or the state, and
				// raises no events.
				this.entityData.IdSysAlmacenSource = value;
			}
		}
		/// <summary>
		/// The related Almacen for IdSysAlmacenDestino
		/// </summary>
		[XmlIgnore, Browsable(false)]
		[Bindable(BindableSupport.No)]
		virtual public Almacen IdSysAlmacenDestinoSource
		{
			get
			{
				return entityData.IdSysAlmacenDestinoSource;
			}
			set
			{
				this.entityData.IdSysAlmacenDestinoSource = value;
			}
		}
		/// <summary>
		/// The related Articulos for IdArticulo
		/// </summary>
		[XmlIgnore, Browsable(false)]
		[Bindable(BindableSupport.No)]
		virtual public Articulos IdArticuloSource
		{
			get
			{
				return entityData.IdArticuloSource;
			}
			set
			{
				this.entityData.IdArticuloSource = value;
			}
		}
		/// <summary>
		/// The related Contenedor for IdSysContenedor
		/// </summary>
		[XmlIgnore, Browsable(false)]
		[Bindable(BindableSupport.No)]
		virtual public Contenedor IdSysContenedorSource
		{
			get
			{
				return entityData.IdSysContenedorSource;
			}
			set
			{
				this.entityData.IdSysContenedorSource = value;
			}
		}
		/// <summary>
		/// The related DUA for IdSysDUA
		/// </summary>
		[XmlIgnore, Browsable(false)]
		[Bindable(BindableSupport.No)]
		virtual public DUA IdSysDUASource
		{
			get
			{
				return entityData.IdSysDUASource;
			}
			set
			{
				this.entityData.IdSysDUASource = value;
			}
		}
		/// <summary>
		/// The related Unidades for IdUnidadBase
		/// </summary>
		[XmlIgnore, Browsable(false)]
		[Bindable(BindableSupport.No)]
		virtual public Unidades IdUnidadBaseSource
		{
			get
			{
				return entityData.IdUnidadBaseSource;
			}
			set
			{
				this.entityData.IdUnidadBaseSource = value;
			}
		}
	
		#endregion
		
		#region IEntity Members

        [BrowsableAttribute(false)]
        override public bool IsInternal
        {
			get	{ return false; }
		}
		
		#endregion

    }
	

}
