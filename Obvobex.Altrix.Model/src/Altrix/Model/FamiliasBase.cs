/*
 * Holds one row of the Familias table: four column values plus fourteen lazily created child
 * lists, with edit state tracked for data binding and persistence. All values and the EntityState
 * live in a nested FamiliasEntityData object. The entity swaps or clones that object to take
 * snapshots: backupData for an IEditableObject edit, and _originalData for AcceptChanges and
 * CancelChanges. Each of the four column setters runs the same sequence: ColumnChanging, store,
 * EntityState update, ColumnChanged, parent-list notification when allowed, then PropertyChanged.
 * Copy and the entity-data Clone methods pass an IDictionary through MakeCopyOf so related
 * entities can be copied in one operation. Equals, GetHashCode and ValueEquals compare by the four
 * column values.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// This class is the base class for any <see cref="Familias"/> implementation. It exists
	/// to provide a clean way for developers to customize the default domain class
	/// without the risk of overwrite during code regeneration. 
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class FamiliasBase : EntityBase, Obvobex.Altrix.Model.IFamilias, IEntityId<FamiliasKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Current values and EntityState. Every column property and EntityState reads and writes
		/// through this object, so replacing it (as CancelEdit and CancelChanges do) reverts values
		/// and state together.
		/// </summary>
		private Obvobex.Altrix.Model.FamiliasBase.FamiliasEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It is null until then, which makes IsPropertyChanged
		/// and HasDataChanged report a change and makes GetOriginalEntity fall back to a copy of
		/// the current entity.
		/// </summary>
		private Obvobex.Altrix.Model.FamiliasBase.FamiliasEntityData _originalData;
		/// <summary>
		/// Snapshot taken by BeginEdit and restored by CancelEdit. It is non-null only while inTxn
		/// is true and an edit is open.
		/// </summary>
		private Obvobex.Altrix.Model.FamiliasBase.FamiliasEntityData backupData;

		/// <summary>
		/// Cached by the EntityTrackingKey getter on first read; null means the key has not been
		/// built yet.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// The TList this entity was added to. It is excluded from serialization, so a deserialized
		/// entity has no parent list and sends no change notifications until ParentCollection is
		/// set again.
		/// </summary>
		[NonSerialized] 
		private TList<Familias> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, further BeginEdit
		/// calls do nothing and OnEntityChanged does not notify the parent list.
		/// </summary>
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		#endregion
		
		#region Constructors
		public FamiliasBase() 
		{
			// A fresh entity data starts in EntityState.Added, with null strings and Bloqueado
			// false.
			entityData = new Obvobex.Altrix.Model.FamiliasBase.FamiliasEntityData();
			backupData = null;
		}	
	
		/// <summary>
		/// Assigns through the public setters, so EntityId receives IdFamilia. The state stays
		/// Added because the setters only promote Unchanged to Changed.
		/// </summary>
		public FamiliasBase(System.String _idFamilia, System.String _familia, System.String _idArancelario, System.Boolean _bloqueado) 
		{
			entityData = new Obvobex.Altrix.Model.FamiliasBase.FamiliasEntityData();
			backupData = null;

			this.IdFamilia = _idFamilia;
			this.Familia = _familia;
			this.IdArancelario = _idArancelario;
			this.Bloqueado = _bloqueado;
		}		

		/// <summary>
		/// Builds the concrete Familias through its parameterless constructor and the setters, so
		/// the result is in EntityState.Added with empty child lists. GetOriginalEntity uses this
		/// to rebuild an entity from the snapshot.
		/// </summary>
		public static Obvobex.Altrix.Model.Familias CreateFamilias(System.String _idFamilia, System.String _familia, System.String _idArancelario, System.Boolean _bloqueado)
		{
			Obvobex.Altrix.Model.Familias newFamilias = new Obvobex.Altrix.Model.Familias();
			newFamilias.IdFamilia = _idFamilia;
			newFamilias.Familia = _familia;
			newFamilias.IdArancelario = _idArancelario;
			newFamilias.Bloqueado = _bloqueado;
			return newFamilias;
		}		
		#endregion

		#region Events
		/// <summary>
		/// Raised before a column value is stored and carries the old value; skipped when
		/// SuppressEntityEvents is set. The backing field is not serialized, so handlers do not
		/// survive a serialization round trip.
		/// </summary>
		[field:NonSerialized]
		public event Obvobex.Altrix.Model.FamiliasEventHandler ColumnChanging;
		
		/// <summary>
		/// Raised after a column value is stored and carries the new value. OnColumnChanged
		/// notifies the parent list only after these handlers have run.
		/// </summary>
		[field:NonSerialized]
		public event Obvobex.Altrix.Model.FamiliasEventHandler ColumnChanged;
		
		/// <summary>
		/// Static, so one handler receives every entity of this type while its validation rules are
		/// built. It is raised at the end of AddValidationRules, after the built-in rules are in
		/// place.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		#region Standard Properties

		/// <summary>
		/// Navigate to the all relationship for composite key IdFamilia.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdFamilia
		{
			get
			{
				return entityData.IdFamilia;
			}
			// Example: on an Unchanged entity, setting IdFamilia from "A" to "B" raises
			// ColumnChanging with "A", stores "B", writes it into EntityId, moves the state to
			// Changed, then raises ColumnChanged with "B" and PropertyChanged. Assigning "B" again
			// returns at once, with no events and no state change.
			set
			{
				if(entityData.IdFamilia == value)
					return;
					
				// The old value is passed because entityData has not been written yet at this
				// point.
				this.OnColumnChanging(FamiliasColumn.IdFamilia, entityData.IdFamilia);
				entityData.IdFamilia = value;
				this.EntityId.IdFamilia = value; //Change the EntityId when the PK changes
				// Any state other than Unchanged is left as it is, so an Added entity stays Added
				// after edits.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(FamiliasColumn.IdFamilia, entityData.IdFamilia);
				OnPropertyChanged("IdFamilia");
			}
		}

		/// <summary>
		/// Navigate to the all relationship for composite key IdFamilia.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdFamilia
		{
			// Plain pass-through with no events and no state change. Copy and the entity-data
			// Clone carry it over, and it is kept separately from IdFamilia, which setting
			// IdFamilia does not touch.
			get
			{
				return this.entityData.OriginalIdFamilia;
			}
			set
			{
				this.entityData.OriginalIdFamilia = value;
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Familia
		{
			get
			{
				return entityData.Familia;
			}
			// Same sequence as the IdFamilia setter, without the EntityId update. Null is
			// accepted, and only the 150-character limit is validated for this column.
			set
			{
				if(entityData.Familia == value)
					return;
					
				this.OnColumnChanging(FamiliasColumn.Familia, entityData.Familia);
				entityData.Familia = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(FamiliasColumn.Familia, entityData.Familia);
				OnPropertyChanged("Familia");
			}
		}
			
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdArancelario
		{
			get
			{
				return entityData.IdArancelario;
			}
			// Null is accepted; AddValidationRules limits the value to 20 characters.
			set
			{
				if(entityData.IdArancelario == value)
					return;
					
				this.OnColumnChanging(FamiliasColumn.IdArancelario, entityData.IdArancelario);
				entityData.IdArancelario = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(FamiliasColumn.IdArancelario, entityData.IdArancelario);
				OnPropertyChanged("IdArancelario");
			}
		}
			
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean Bloqueado
		{
			get
			{
				return entityData.Bloqueado;
			}
			// Bloqueado is a value type, so the early return compares booleans; assigning the
			// current value raises nothing and leaves the state alone.
			set
			{
				if(entityData.Bloqueado == value)
					return;
					
				this.OnColumnChanging(FamiliasColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(FamiliasColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}
			
		/// <value>This type is cg:EntityCollection&lt;auto:FamSubFamReglasParametros&gt;</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<FamSubFamReglasParametros> FamSubFamReglasParametrosCollection
		{
			// Never returns null, because FamiliasEntityData creates an empty list on first read.
			get
			{
				return entityData.FamSubFamReglasParametrosCollection;
			}
			// Replacing a child list raises no events and leaves EntityState untouched, so it does
			// not count as a data change for HasDataChanged or IsPropertyChanged.
			set
			{
				entityData.FamSubFamReglasParametrosCollection = value;
			}
		}
		
		/// <value>This type is cg:EntityCollection&lt;auto:Configuracion&gt;</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdFamiliaGastos
		{
			// This list and ConfiguracionCollectionGetByIdFamiliaEnvase hold the same element type
			// but use separate backing fields, so each must be copied and cloned on its own.
			get
			{
				return entityData.ConfiguracionCollectionGetByIdFamiliaGastos;
			}
			set
			{
				entityData.ConfiguracionCollectionGetByIdFamiliaGastos = value;
			}
		}
		
		/// <value>This type is cg:EntityCollection&lt;auto:PotencialClienteFamilia&gt;</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<PotencialClienteFamilia> PotencialClienteFamiliaCollection
		{
			get
			{
				return entityData.PotencialClienteFamiliaCollection;
			}
			set
			{
				entityData.PotencialClienteFamiliaCollection = value;
			}
		}
		
		/// <value>This type is cg:EntityCollection&lt;auto:Departamentos&gt;</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<Departamentos> IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento
		{
			get
			{
				return entityData.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento;
			}
			set
			{
				entityData.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento = value;
			}
		}
		
		/// <value>This type is cg:EntityCollection&lt;auto:SGAReglas&gt;</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<SGAReglas> SGAReglasCollection
		{
			get
			{
				return entityData.SGAReglasCollection;
			}
			set
			{
				entityData.SGAReglasCollection = value;
			}
		}
		
		/// <value>This type is cg:EntityCollection&lt;auto:Clientes&gt;</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<Clientes> IdClienteClientesCollection_From_PotencialClienteFamilia
		{
			get
			{
				return entityData.IdClienteClientesCollection_From_PotencialClienteFamilia;
			}
			set
			{
				entityData.IdClienteClientesCollection_From_PotencialClienteFamilia = value;
			}
		}
		
		/// <value>This type is cg:EntityCollection&lt;auto:Subfamilias&gt;</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<Subfamilias> SubfamiliasCollection
		{
			get
			{
				return entityData.SubfamiliasCollection;
			}
			set
			{
				entityData.SubfamiliasCollection = value;
			}
		}
		
		/// <value>This type is cg:EntityCollection&lt;auto:Configuracion&gt;</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdFamiliaEnvase
		{
			get
			{
				return entityData.ConfiguracionCollectionGetByIdFamiliaEnvase;
			}
			set
			{
				entityData.ConfiguracionCollectionGetByIdFamiliaEnvase = value;
			}
		}
		
		/// <value>This type is cg:EntityCollection&lt;auto:OrganizacionArticulo&gt;</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<OrganizacionArticulo> OrganizacionArticuloCollection
		{
			get
			{
				return entityData.OrganizacionArticuloCollection;
			}
			set
			{
				entityData.OrganizacionArticuloCollection = value;
			}
		}
		
		/// <value>This type is cg:EntityCollection&lt;auto:FamiliaDepartamento&gt;</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<FamiliaDepartamento> FamiliaDepartamentoCollection
		{
			get
			{
				return entityData.FamiliaDepartamentoCollection;
			}
			set
			{
				entityData.FamiliaDepartamentoCollection = value;
			}
		}
		
		/// <value>This type is cg:EntityCollection&lt;auto:HistoricoLineaFormula&gt;</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection
		{
			get
			{
				return entityData.HistoricoLineaFormulaCollection;
			}
			set
			{
				entityData.HistoricoLineaFormulaCollection = value;
			}
		}
		
		/// <value>This type is cg:EntityCollection&lt;auto:Articulos&gt;</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<Articulos> ArticulosCollection
		{
			get
			{
				return entityData.ArticulosCollection;
			}
			set
			{
				entityData.ArticulosCollection = value;
			}
		}
		
		/// <value>This type is cg:EntityCollection&lt;auto:LineaFormula&gt;</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaFormula> LineaFormulaCollection
		{
			get
			{
				return entityData.LineaFormulaCollection;
			}
			set
			{
				entityData.LineaFormulaCollection = value;
			}
		}
		
		/// <value>This type is cg:EntityCollection&lt;auto:DocumentoOfficeEmpresa&gt;</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<DocumentoOfficeEmpresa> DocumentoOfficeEmpresaCollection
		{
			get
			{
				return entityData.DocumentoOfficeEmpresaCollection;
			}
			set
			{
				entityData.DocumentoOfficeEmpresaCollection = value;
			}
		}
		
		#endregion Standard Properties
		
		protected override void AddValidationRules()
		{
			// Rule set: IdFamilia is required and at most 20 characters; Familia at most 150;
			// IdArancelario at most 20. Bloqueado has no rule.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdFamilia", "Id Familia"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFamilia", "Id Familia", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Familia", "Familia", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArancelario", "Id Arancelario", 20));

			// The delegate is copied to a local before the null test, so a handler removed in
			// between cannot leave a null delegate to invoke.
			EntityEventHandler _handler = AfterAddValidationRules;
			if (_handler != null) {
				_handler(this, new EntityEventArgs(this));
			}
		}
		
		#region Column Names Class
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { 
				return "Familias"; 
			}
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get { 
				// A new array is built on every call, so a caller that changes it does not affect
				// later reads.
				return new string[] {
					"IdFamilia",
					"Familia",
					"IdArancelario",
					"Bloqueado",
				}; 
			}
		}

		#endregion
		
		#region ICloneable Members
		
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises CancelAddNew with empty event args, unless SuppressEntityEvents is set.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(this.SuppressEntityEvents)
			{
				return;
			}
			
			Obvobex.Altrix.Model.FamiliasBase.CancelAddNewEventHandler handler = CancelAddNew;
			if (handler != null)
			{
				handler.Invoke(this, EventArgs.Empty);
			}
		}
		
		#endregion ICloneable Members

		#region IEditableObject Members		
		/// <summary>
		/// Takes a snapshot only on the first call. Nested BeginEdit calls keep that first
		/// snapshot, so CancelEdit returns to the values from before the outermost edit.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				this.backupData = this.entityData.Clone() as Obvobex.Altrix.Model.FamiliasBase.FamiliasEntityData;
				this.inTxn = true;
			}
		}
				
		/// <summary>
		/// Restores the snapshot, which also restores EntityState because the state lives in the
		/// entity data. Outside an edit this does nothing.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// A row created through binding and then cancelled is taken out of its parent
				// list, so it does not linger there as an empty Added row.
				if (this.bindingIsNew)
				{
					if(parentCollection != null) 
					parentCollection.Remove(this as Obvobex.Altrix.Model.Familias);
				}
			}	
		}
		
		/// <summary>
		/// Drops the snapshot and settles the state. A dirty binding-new row becomes Added, a dirty
		/// Unchanged row becomes Changed, and any other state is kept.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
	
				if(this.IsDirty) 
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				}	
					
				// Cleared whenever an edit was open, so a later CancelEdit no longer removes the
				// row from its list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion IEditableObject Members

		#region IBindingList Members		
		/// <summary>
		/// A reference to the <see cref='TList&lt;Familias&gt;'/> instance that 
		/// the <see cref='Familias'/> instance was added to.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection 
		{
			get { return parentCollection; }
			// Any value that is not a TList<Familias> is stored as null, which turns off parent
			// notifications.
			set { parentCollection = value as TList<Familias>; }
		}
		#endregion IBindingList Members		
		
		/// <summary>
		/// Tells the parent list that this entity changed; it is called from OnColumnChanged after
		/// the handlers run. It stays silent while events are suppressed, during an IEditableObject
		/// edit, and when there is no parent list.
		/// </summary>
		private void OnEntityChanged()
		{
			if (this.SuppressEntityEvents)
			return;
			
			if (inTxn)
			return;
			
			
			if(parentCollection != null)
			{
				parentCollection.EntityChanged(this as Familias);
			}
		}		

		/// <summary>
		/// existingCopies maps source objects to their copies for one copy operation, and a null
		/// map starts a new one. A new Familias is always created here; it is recorded under this
		/// entity only if this entity is not already a key.
		/// </summary>
		protected virtual Obvobex.Altrix.Model.Familias Copy(System.Collections.IDictionary existingCopies) 
		{
			if (existingCopies == null) 
			{
				existingCopies = new System.Collections.Hashtable();
			}
			
			Obvobex.Altrix.Model.Familias copy = new Obvobex.Altrix.Model.Familias();

			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
				
			// Events on the copy are suppressed during assignment, so building it fires no column
			// events and no parent notifications.
			copy.SuppressEntityEvents = true;
			copy.IdFamilia = this.IdFamilia;
			copy.OriginalIdFamilia = this.OriginalIdFamilia;
			copy.Familia = this.Familia;
			copy.IdArancelario = this.IdArancelario;
			copy.Bloqueado = this.Bloqueado;
			// Custom fields are copied by key name through SetPropertyValue.
			foreach(System.Collections.DictionaryEntry dictionaryEntry in this.CustomFields)
				copy.SetPropertyValue(dictionaryEntry.Key.ToString(), dictionaryEntry.Value);
			
			// Each child list goes through MakeCopyOf with the same map. Reading through the
			// getters creates empty lists on this entity for any that were not loaded yet.
			copy.FamSubFamReglasParametrosCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros>)Obvobex.Altrix.Model.FamiliasBase.MakeCopyOf(this.FamSubFamReglasParametrosCollection, existingCopies);
			copy.ConfiguracionCollectionGetByIdFamiliaGastos = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion>)Obvobex.Altrix.Model.FamiliasBase.MakeCopyOf(this.ConfiguracionCollectionGetByIdFamiliaGastos, existingCopies);
			copy.PotencialClienteFamiliaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia>)Obvobex.Altrix.Model.FamiliasBase.MakeCopyOf(this.PotencialClienteFamiliaCollection, existingCopies);
			copy.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Departamentos>)Obvobex.Altrix.Model.FamiliasBase.MakeCopyOf(this.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento, existingCopies);
			copy.SGAReglasCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGAReglas>)Obvobex.Altrix.Model.FamiliasBase.MakeCopyOf(this.SGAReglasCollection, existingCopies);
			copy.IdClienteClientesCollection_From_PotencialClienteFamilia = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>)Obvobex.Altrix.Model.FamiliasBase.MakeCopyOf(this.IdClienteClientesCollection_From_PotencialClienteFamilia, existingCopies);
			copy.SubfamiliasCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Subfamilias>)Obvobex.Altrix.Model.FamiliasBase.MakeCopyOf(this.SubfamiliasCollection, existingCopies);
			copy.ConfiguracionCollectionGetByIdFamiliaEnvase = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion>)Obvobex.Altrix.Model.FamiliasBase.MakeCopyOf(this.ConfiguracionCollectionGetByIdFamiliaEnvase, existingCopies);
			copy.OrganizacionArticuloCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo>)Obvobex.Altrix.Model.FamiliasBase.MakeCopyOf(this.OrganizacionArticuloCollection, existingCopies);
			copy.FamiliaDepartamentoCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamiliaDepartamento>)Obvobex.Altrix.Model.FamiliasBase.MakeCopyOf(this.FamiliaDepartamentoCollection, existingCopies);
			copy.HistoricoLineaFormulaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula>)Obvobex.Altrix.Model.FamiliasBase.MakeCopyOf(this.HistoricoLineaFormulaCollection, existingCopies);
			copy.ArticulosCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>)Obvobex.Altrix.Model.FamiliasBase.MakeCopyOf(this.ArticulosCollection, existingCopies);
			copy.LineaFormulaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaFormula>)Obvobex.Altrix.Model.FamiliasBase.MakeCopyOf(this.LineaFormulaCollection, existingCopies);
			copy.DocumentoOfficeEmpresaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DocumentoOfficeEmpresa>)Obvobex.Altrix.Model.FamiliasBase.MakeCopyOf(this.DocumentoOfficeEmpresaCollection, existingCopies);
			// Set last, because the setters leave the new copy at its default Added state; this
			// makes the copy report the same state as the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a copy of the current <see cref='Familias'/> entity.
		/// </summary>
		/// <returns>A new <see cref='Familias'/> instance.</returns>
		public virtual Obvobex.Altrix.Model.Familias Copy() 
		{
			// Starts a fresh copy map, so nothing is shared with any other copy operation.
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a copy of the current <see cref='FamiliasBase'/> instance.
		/// </summary>
		/// <returns>A new <see cref='Familias'/> instance.</returns>
		public object Clone() 
		{
			// Same result as Copy(), returned as object to satisfy ICloneable.
			return this.Copy(null); // implicit cast
		}

		/// <summary>
		/// Creates a copy of the current <see cref='Familias'/> entity.
		/// </summary>
		/// <returns>A new <see cref='Familias'/> instance.</returns>
		public object Clone(System.Collections.IDictionary existingCopies) 
		{
			// ICloneableEx entry point. It passes the caller's map along, so a Familias reached
			// while copying another entity joins that same copy operation.
			return this.Copy(existingCopies); // implicit cast
		}
		
		/// <summary>
		/// Creates a copy of the supplied <see cref='Familias'/> instance, or null of Object Supplied is Null.
		/// Prevents the Need to check for Nulls before performing a copy safely.
		/// </summary>
		/// <param name="x">The <see cref='Familias'/> instance to be copied.</param>
		/// <returns>A new <see cref='Familias'/> instance.</returns>
		public static object MakeCopyOf(object x) 
		{
			// Null gives null, any ICloneable is copied by its own Clone, and anything else throws
			// NotSupportedException. FamiliasEntityData.Clone() uses this overload for the child
			// lists.
			if (x == null)
				return null;
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Creates a copy of the supplied <see cref='Familias'/> instance, or null of Object Supplied is Null.
		/// Prevents the Need to check for Nulls before performing a copy safely.
		/// </summary>
		/// <param name="x">The <see cref='Familias'/> instance to be copied.</param>
		/// <returns>A new <see cref='Familias'/> instance.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies) 
		{
			// Prefers ICloneableEx so the map travels down with the copy; the plain ICloneable
			// fallback receives no map.
			if (x == null)
				return null;
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Creates a deep copy of the current <see cref='Familias'/> entity.
		/// </summary>
		/// <remarks>Child objects are cloned as well.</remarks>
		/// <returns>A new <see cref='Familias'/> instance.</returns>
		public virtual Obvobex.Altrix.Model.Familias DeepCopy() 
		{
			// Delegates to EntityHelper.Clone rather than to Copy.
			return Obvobex.Altrix.Model.EntityHelper.Clone<Obvobex.Altrix.Model.Familias>(this as Obvobex.Altrix.Model.Familias);
		}
		#region Changed event handling
		
		/// <summary>
		/// Cancels the changes to entity.
		/// </summary>
		public override void CancelChanges()
		{
			// First closes any open IEditableObject edit without keeping it, which can also remove
			// a binding-new row from its parent list.
			IEditableObject _this = this as IEditableObject;
			_this.CancelEdit();
			
			// The current values are then replaced by a clone of the AcceptChanges snapshot. With
			// no snapshot, the entity resets to blank data: null strings, Bloqueado false and
			// EntityState Added.
			entityData = null;
			if (_originalData != null)
			{
				// Revert the Changes
				entityData = _originalData.Clone() as Obvobex.Altrix.Model.FamiliasBase.FamiliasEntityData;
			} 
			else
			{
				// Revert the changes
				entityData = new Obvobex.Altrix.Model.FamiliasBase.FamiliasEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
			// base.AcceptChanges runs first, so the snapshot includes whatever state the base call
			// leaves in entityData.
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is cloned rather than shared, so later edits to entityData do not reach
			// it.
			_originalData = entityData.Clone() as Obvobex.Altrix.Model.FamiliasBase.FamiliasEntityData;
		}
		
		public bool IsPropertyChanged(Obvobex.Altrix.Model.FamiliasColumn column)
		{
			// Compares the current value with the snapshot from AcceptChanges; before the first
			// one the entity counts as changed. Columns not listed here report false.
			if(_originalData == null)
				return true;
			// Example: after AcceptChanges with Bloqueado false, setting Bloqueado to true makes
			// the Bloqueado case return true while the other three cases return false.
			switch (column)
			{
				case Obvobex.Altrix.Model.FamiliasColumn.IdFamilia:
						return !(entityData.IdFamilia == _originalData.IdFamilia);
				case Obvobex.Altrix.Model.FamiliasColumn.Familia:
						return !(entityData.Familia == _originalData.Familia);
				case Obvobex.Altrix.Model.FamiliasColumn.IdArancelario:
						return !(entityData.IdArancelario == _originalData.IdArancelario);
				case Obvobex.Altrix.Model.FamiliasColumn.Bloqueado:
						return !(entityData.Bloqueado == _originalData.Bloqueado);
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Compares only the four column values, not the child lists or OriginalIdFamilia. The OR
		/// chain stops comparing after the first difference.
		/// </summary>
		public bool HasDataChanged()
		{
			bool propertyChanged = false; 
			if(_originalData == null)
				return true;
			// Example: after AcceptChanges with Familia "X", setting it to "Y" makes the result
			// true, and setting it back to "X" makes it false again, even though EntityState stays
			// Changed.
			propertyChanged = propertyChanged || !(entityData.IdFamilia == _originalData.IdFamilia);
			propertyChanged = propertyChanged || !(entityData.Familia == _originalData.Familia);
			propertyChanged = propertyChanged || !(entityData.IdArancelario == _originalData.IdArancelario);
			propertyChanged = propertyChanged || !(entityData.Bloqueado == _originalData.Bloqueado);
			return propertyChanged;
		}

		
		/// <summary>
		/// With a snapshot, this rebuilds a Familias from its four values, so the result is in
		/// state Added with empty child lists and no OriginalIdFamilia. Without a snapshot, it
		/// returns a full copy of the current entity, including unaccepted edits.
		/// </summary>
		public Obvobex.Altrix.Model.Familias GetOriginalEntity()
		{
			if(this._originalData != null)
				return Obvobex.Altrix.Model.FamiliasBase.CreateFamilias(
					this._originalData.IdFamilia,
					this._originalData.Familia,
					this._originalData.IdArancelario,
					this._originalData.Bloqueado);
			else
				return (Familias)this.Clone();
				
		}
		
		#endregion
		#region Equals Methods
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">An <see cref='Familias'/> instance to compare with this instance.</param>		
		/// <returns>true if the current <see cref='Familias'/> instance has the same value as <c>Object1</c>; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull.Value and objects of other types compare unequal. Two separate instances with
			// the same four values compare equal, since the comparison is by value, not by
			// reference.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is FamiliasBase)
				return ValueEquals(this, (FamiliasBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// XOR of the hashes of the four values, with a null string hashed as the empty string.
		/// Entities that ValueEquals finds equal get equal hashes; null and "" collide but still
		/// compare unequal.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash changes whenever a column changes, so a Familias must not be edited while
			// it is a key in a hash-based collection.
			return ((this.IdFamilia == null) ? string.Empty : this.IdFamilia).GetHashCode() ^ 
				(this.Familia == null ? String.Empty : this.Familia.ToString()).GetHashCode() ^ 
				(this.IdArancelario == null ? String.Empty : this.IdArancelario.ToString()).GetHashCode() ^ 
				this.Bloqueado.GetHashCode();
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">A <see cref='Familias'/> instance to compare with this instance.</param>
		/// <returns>true if the current <see cref='Familias'/> instance has the same value as <c>toObject</c>; otherwise, false.</returns>
		public virtual bool Equals(FamiliasBase toObject)
		{
			// A null argument is unequal here, even though ValueEquals treats two nulls as equal.
			if (toObject == null) return false;
			
			return ValueEquals(this, toObject);
			
		}
		
				
		/// <summary>
		/// Compares two instances of <see cref='Familias'/> to determine equality by checking 
		/// all properties.
		/// </summary>
		/// <param name="Object1">A <see cref='Familias'/> instance to compare with this instance.</param>
		/// <param name="Object2">A <see cref='Familias'/> instance to compare with this instance.</param>
		/// <returns>true if both objects are equal; otherwise false.</returns>
		public static bool ValueEquals(FamiliasBase Object1, FamiliasBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal.
			if (Object1 == null && Object2 == null)
				return true;
			if (Object1 == null ^ Object2 == null)
				return false;
			
			// Every field is checked with no early exit, and the result is false if any field
			// differs. Example: Familia null against "" counts as different, while Bloqueado true
			// against true counts as the same.
			bool equal = true;
			if (Object1.IdFamilia != Object2.IdFamilia)
			{
				equal = false;
			}
			
			if (Object1.Familia != null && Object2.Familia != null)
			{
				if (Object1.Familia != Object2.Familia)
				{
					equal = false;
				}
			}
			else if (Object1.Familia == null ^ Object2.Familia == null)
			{
				equal = false;
			}
			
			if (Object1.IdArancelario != null && Object2.IdArancelario != null)
			{
				if (Object1.IdArancelario != Object2.IdArancelario)
				{
					equal = false;
				}
			}
			else if (Object1.IdArancelario == null ^ Object2.IdArancelario == null)
			{
				equal = false;
			}
			
			if (Object1.Bloqueado != Object2.Bloqueado)
			{
				equal = false;
			}
			
			return equal;
		}
		#endregion

		#region ISite Members
		/// <summary>
		/// Stored and returned as given for IComponent, and excluded from XML and SOAP
		/// serialization.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public System.ComponentModel.ISite Site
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

		#endregion


		#region IDisposable Members
		
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Detaches from the parent list first, so OnEntityChanged can no longer reach it, then
		/// raises Disposed through Dispose(true).
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposed is raised only when disposing is true. This class holds nothing else to
		/// release.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				System.EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion IDisposable

		#region Source based properties
		/// <summary>
		/// Performance optimization to lookup the <see cref="EntityId"/> (PK)
		/// property for the lifetime of the entity. This key is typically used for hashtables.
		/// </summary>
		private FamiliasKey _entityId;
		/// <summary>
		/// Gets the <see cref='EntityId'/> for this instance.
		/// </summary>
		[XmlIgnore]
		public virtual FamiliasKey EntityId
		{
			// Built lazily from this entity on first read, then reused. The IdFamilia setter
			// writes each new key value into this object.
			get
			{
				if (_entityId == null)
				{
					_entityId = new FamiliasKey(this);
				}

				return _entityId;
			}
			// A non-null key is attached to this entity before it is stored. Null clears the
			// cache, so the next read builds a new key.
			set
			{
				// allow the entity Key to be refreshed if required
				if(value != null)
					value.Entity = this;
				
				_entityId = value;
			}
		}
		#endregion

		#region EntityState
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState 
		{
				// The state is stored in entityData, not on the entity, so every snapshot swap or
				// CancelChanges also swaps the state.
				get 
				{ 
					return this.entityData.EntityState;
				}
				set 
				{ 
					this.entityData.EntityState = value;
				}
		}
		#endregion

		#region EntityTrackingKey
		/// <summary>
		/// A <see langword="string"/> that uniquely identifies the entity instance. 
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			// Built once from the type name and IdFamilia, then cached: "F01" gives
			// "Familias|F01", and a null IdFamilia gives "Familias|". A later IdFamilia change
			// does not rebuild it.
			get
			{
				if(entityTrackingKey == null)
				entityTrackingKey = new System.Text.StringBuilder("Familias")
					.Append("|").Append( this.IdFamilia).ToString();
					
				return entityTrackingKey;
			}
			
			// A null value is ignored, so this setter cannot clear the key back to lazy building.
			set
			{
				if(value != null)
					entityTrackingKey = value;
			}
			
		}
		#endregion

		#region ToString Method

		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// Placeholder 5 is the runtime type and placeholder 4 is the newline. The output
			// therefore starts with the type name, followed by one "- Name: value" line per
			// column; null strings print as empty and Bloqueado prints as True or False.
			return string.Format(CultureInfo.InvariantCulture, @"{5}{4}- IdFamilia: {0}{4}- Familia: {1}{4}- IdArancelario: {2}{4}- Bloqueado: {3}{4}", this.IdFamilia, (this.Familia == null ? string.Empty : this.Familia.ToString()), (this.IdArancelario == null ? string.Empty : this.IdArancelario.ToString()), this.Bloqueado, System.Environment.NewLine, this.GetType());
		}
		#endregion ToString Method

		#region OnChanged Event Handlers
		/// <summary>
		/// Occurs when the given field is changing.
		/// </summary>
		/// <param name="column">The <see cref="FamiliasColumn"/> enumeration indicator of the changing column.</param>
		public virtual void OnColumnChanging(Obvobex.Altrix.Model.FamiliasColumn column) 
		{
			// These overloads pass null as the event value.
			OnColumnChanging(column, null);
		}	
		
		/// <summary>
		/// Occurs after the column has changed
		/// </summary>
		/// <param name="column">The <see cref="FamiliasColumn"/> enumeration indicator of the changing column.</param>
		public virtual void OnColumnChanged(Obvobex.Altrix.Model.FamiliasColumn column) 
		{
			OnColumnChanged(column, null);
		}	
		
		/// <summary>
		/// Occurs when the given field is changing.
		/// </summary>
		/// <param name="column">The <see cref="FamiliasColumn"/> enumeration indicator of the changing column.</param>
		/// <param name="value">The current value of the specified column.</param>
		public virtual void OnColumnChanging(Obvobex.Altrix.Model.FamiliasColumn column, object value) 
		{
			// Suppressed entities raise nothing. The handler is copied to a local before the null
			// test.
			if(this.SuppressEntityEvents)
			{
				return;
			}
			
			Obvobex.Altrix.Model.FamiliasEventHandler handler = ColumnChanging;
			if (handler != null)
			{
				handler(this, new Obvobex.Altrix.Model.FamiliasEventArgs(column, value));
			}
		}	
		
		/// <summary>
		/// Occurs after the column has changed
		/// </summary>
		/// <param name="column">The <see cref="FamiliasColumn"/> enumeration indicator of the changing column.</param>
		/// <param name="value">The new value the specified column has been changed to.</param>
		public virtual void OnColumnChanged(Obvobex.Altrix.Model.FamiliasColumn column, object value) 
		{
			// When events are suppressed, the parent list is not notified either, because the
			// return comes before OnEntityChanged.
			if(this.SuppressEntityEvents)
			{
				return;
			}
			
			Obvobex.Altrix.Model.FamiliasEventHandler handler = ColumnChanged;
			if (handler != null)
			{
				handler(this, new Obvobex.Altrix.Model.FamiliasEventArgs(column, value));
			}
			OnEntityChanged();
		}
		#endregion

		#region Extended Properties
		
		/// <summary>
		/// A reference to the original property values as the were retrieved from the database.
		/// </summary>
		[Browsable(false)]
		public FamiliasBase.FamiliasEntityData OriginalData
		{
			// Exposes the live snapshot object, not a copy. Writing to its fields changes what
			// HasDataChanged, IsPropertyChanged and CancelChanges compare against or restore.
			get { return _originalData; }
		}
		
		/// <summary>
		/// Returns true, if the entity is Internal
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Constant false for this type.
			get { return false; }
		}
		#endregion
		
		#region FamiliasEntityData
		
		/// <summary>
		/// This class represents the entity data for Familias.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)] // Hide from UI
		public class FamiliasEntityData : ICloneable, ICloneableEx
		{
			#region Public variable declarations		
			/// <summary>
			/// Public fields written directly by the entity properties, with no validation or
			/// events at this level.
			/// </summary>
			public System.String IdFamilia;
			public System.String OriginalIdFamilia;
			/// <summary>
			/// The child-list backing fields stay null until first read through their property.
			/// Clone() tests these fields directly, so it copies only lists that already exist.
			/// </summary>
			private TList<FamSubFamReglasParametros> _famSubFamReglasParametrosIdFamilia;
			/// <summary>
			/// The field name differs from its property,
			/// ConfiguracionCollectionGetByIdFamiliaGastos. Fields and properties pair up through
			/// the accessors, not by name.
			/// </summary>
			private TList<Configuracion> _configuracionIdFamiliaEnvaseGetByIdFamiliaGastos;
			private TList<PotencialClienteFamilia> _potencialClienteFamiliaIdFamilia;
			private TList<Departamentos> idDepartamentoDepartamentosCollectionFromFamiliaDepartamento;
			private TList<SGAReglas> _sGAReglasIdFamilia;
			private TList<Clientes> idClienteClientesCollectionFromPotencialClienteFamilia;
			private TList<Subfamilias> _subfamiliasIdFamilia;
			private TList<Configuracion> _configuracionIdFamiliaEnvaseGetByIdFamiliaEnvase;
			private TList<OrganizacionArticulo> _organizacionArticuloIdFamilia;
			private TList<FamiliaDepartamento> _familiaDepartamentoIdFamilia;
			private TList<HistoricoLineaFormula> _historicoLineaFormulaIdFamilia;
			private TList<Articulos> _articulosIdFamilia;
			private TList<LineaFormula> _lineaFormulaIdFamilia;
			private TList<DocumentoOfficeEmpresa> _documentoOfficeEmpresaIdFamilia;

            public TList<FamSubFamReglasParametros> FamSubFamReglasParametrosCollection
            {
                get
                {
                    // Lazy creation: the getter never returns null, and assigning null makes the
                    // next read create a new empty list. The other thirteen list properties work
                    // the same way.
                    if(_famSubFamReglasParametrosIdFamilia == null)
                    {
                         _famSubFamReglasParametrosIdFamilia = new TList<FamSubFamReglasParametros>();
                    }
                    return _famSubFamReglasParametrosIdFamilia;
                }
                set { _famSubFamReglasParametrosIdFamilia = value; }
            }       
            public TList<Configuracion> ConfiguracionCollectionGetByIdFamiliaGastos
            {
                get
                {
                    if(_configuracionIdFamiliaEnvaseGetByIdFamiliaGastos == null)
                    {
                         _configuracionIdFamiliaEnvaseGetByIdFamiliaGastos = new TList<Configuracion>();
                    }
                    return _configuracionIdFamiliaEnvaseGetByIdFamiliaGastos;
                }
                set { _configuracionIdFamiliaEnvaseGetByIdFamiliaGastos = value; }
            }       
            public TList<PotencialClienteFamilia> PotencialClienteFamiliaCollection
            {
                get
                {
                    if(_potencialClienteFamiliaIdFamilia == null)
                    {
                         _potencialClienteFamiliaIdFamilia = new TList<PotencialClienteFamilia>();
                    }
                    return _potencialClienteFamiliaIdFamilia;
                }
                set { _potencialClienteFamiliaIdFamilia = value; }
            }       
            public TList<Departamentos> IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento
            {
                get
                {
                    if(idDepartamentoDepartamentosCollectionFromFamiliaDepartamento == null)
                    {
                         idDepartamentoDepartamentosCollectionFromFamiliaDepartamento = new TList<Departamentos>();
                    }
                    return idDepartamentoDepartamentosCollectionFromFamiliaDepartamento;
                }
                set { idDepartamentoDepartamentosCollectionFromFamiliaDepartamento = value; }
            }       
            public TList<SGAReglas> SGAReglasCollection
            {
                get
                {
                    if(_sGAReglasIdFamilia == null)
                    {
                         _sGAReglasIdFamilia = new TList<SGAReglas>();
                    }
                    return _sGAReglasIdFamilia;
                }
                set { _sGAReglasIdFamilia = value; }
            }       
            public TList<Clientes> IdClienteClientesCollection_From_PotencialClienteFamilia
            {
                get
                {
                    if(idClienteClientesCollectionFromPotencialClienteFamilia == null)
                    {
                         idClienteClientesCollectionFromPotencialClienteFamilia = new TList<Clientes>();
                    }
                    return idClienteClientesCollectionFromPotencialClienteFamilia;
                }
                set { idClienteClientesCollectionFromPotencialClienteFamilia = value; }
            }       
            public TList<Subfamilias> SubfamiliasCollection
            {
                get
                {
                    if(_subfamiliasIdFamilia == null)
                    {
                         _subfamiliasIdFamilia = new TList<Subfamilias>();
                    }
                    return _subfamiliasIdFamilia;
                }
                set { _subfamiliasIdFamilia = value; }
            }       
            public TList<Configuracion> ConfiguracionCollectionGetByIdFamiliaEnvase
            {
                get
                {
                    if(_configuracionIdFamiliaEnvaseGetByIdFamiliaEnvase == null)
                    {
                         _configuracionIdFamiliaEnvaseGetByIdFamiliaEnvase = new TList<Configuracion>();
                    }
                    return _configuracionIdFamiliaEnvaseGetByIdFamiliaEnvase;
                }
                set { _configuracionIdFamiliaEnvaseGetByIdFamiliaEnvase = value; }
            }       
            public TList<OrganizacionArticulo> OrganizacionArticuloCollection
            {
                get
                {
                    if(_organizacionArticuloIdFamilia == null)
                    {
                         _organizacionArticuloIdFamilia = new TList<OrganizacionArticulo>();
                    }
                    return _organizacionArticuloIdFamilia;
                }
                set { _organizacionArticuloIdFamilia = value; }
            }       
            public TList<FamiliaDepartamento> FamiliaDepartamentoCollection
            {
                get
                {
                    if(_familiaDepartamentoIdFamilia == null)
                    {
                         _familiaDepartamentoIdFamilia = new TList<FamiliaDepartamento>();
                    }
                    return _familiaDepartamentoIdFamilia;
                }
                set { _familiaDepartamentoIdFamilia = value; }
            }       
            public TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection
            {
                get
                {
                    if(_historicoLineaFormulaIdFamilia == null)
                    {
                         _historicoLineaFormulaIdFamilia = new TList<HistoricoLineaFormula>();
                    }
                    return _historicoLineaFormulaIdFamilia;
                }
                set { _historicoLineaFormulaIdFamilia = value; }
            }       
            public TList<Articulos> ArticulosCollection
            {
                get
                {
                    if(_articulosIdFamilia == null)
                    {
                         _articulosIdFamilia = new TList<Articulos>();
                    }
                    return _articulosIdFamilia;
                }
                set { _articulosIdFamilia = value; }
            }       
            public TList<LineaFormula> LineaFormulaCollection
            {
                get
                {
                    if(_lineaFormulaIdFamilia == null)
                    {
                         _lineaFormulaIdFamilia = new TList<LineaFormula>();
                    }
                    return _lineaFormulaIdFamilia;
                }
                set { _lineaFormulaIdFamilia = value; }
            }       
            public TList<DocumentoOfficeEmpresa> DocumentoOfficeEmpresaCollection
            {
                get
                {
                    if(_documentoOfficeEmpresaIdFamilia == null)
                    {
                         _documentoOfficeEmpresaIdFamilia = new TList<DocumentoOfficeEmpresa>();
                    }
                    return _documentoOfficeEmpresaIdFamilia;
                }
                set { _documentoOfficeEmpresaIdFamilia = value; }
            }
            #endregion
			
			/// <summary>
			/// Creates a copy of the current <see cref='FamiliasBase.FamiliasEntityData'/> instance.
			/// </summary>
			/// <returns>A new <see cref='FamiliasBase.FamiliasEntityData'/> instance.</returns>
			public object Clone()
			{
				// Copies the scalar fields and the state, and clones only the child lists already
				// created; lists never read stay null in the copy and are created empty on demand.
				// It uses the one-argument MakeCopyOf, so no copy map is shared between lists.
				// This is the clone behind the backupData and _originalData snapshots.
				Obvobex.Altrix.Model.FamiliasBase.FamiliasEntityData copy = new FamiliasBase.FamiliasEntityData();
					copy.IdFamilia = this.IdFamilia;
					copy.OriginalIdFamilia = this.OriginalIdFamilia;
					copy.Familia = this.Familia;
					copy.IdArancelario = this.IdArancelario;
					copy.Bloqueado = this.Bloqueado;
				if(this._famSubFamReglasParametrosIdFamilia != null)
					copy.FamSubFamReglasParametrosCollection = (TList<Obvobex.Altrix.Model.FamSubFamReglasParametros>)FamiliasBase.MakeCopyOf(this.FamSubFamReglasParametrosCollection);
				if(this._configuracionIdFamiliaEnvaseGetByIdFamiliaGastos != null)
					copy.ConfiguracionCollectionGetByIdFamiliaGastos = (TList<Obvobex.Altrix.Model.Configuracion>)FamiliasBase.MakeCopyOf(this.ConfiguracionCollectionGetByIdFamiliaGastos);
				if(this._potencialClienteFamiliaIdFamilia != null)
					copy.PotencialClienteFamiliaCollection = (TList<Obvobex.Altrix.Model.PotencialClienteFamilia>)FamiliasBase.MakeCopyOf(this.PotencialClienteFamiliaCollection);
				if(this.idDepartamentoDepartamentosCollectionFromFamiliaDepartamento != null)
					copy.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento = (TList<Obvobex.Altrix.Model.Departamentos>)FamiliasBase.MakeCopyOf(this.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento);
				if(this._sGAReglasIdFamilia != null)
					copy.SGAReglasCollection = (TList<Obvobex.Altrix.Model.SGAReglas>)FamiliasBase.MakeCopyOf(this.SGAReglasCollection);
				if(this.idClienteClientesCollectionFromPotencialClienteFamilia != null)
					copy.IdClienteClientesCollection_From_PotencialClienteFamilia = (TList<Obvobex.Altrix.Model.Clientes>)FamiliasBase.MakeCopyOf(this.IdClienteClientesCollection_From_PotencialClienteFamilia);
				if(this._subfamiliasIdFamilia != null)
					copy.SubfamiliasCollection = (TList<Obvobex.Altrix.Model.Subfamilias>)FamiliasBase.MakeCopyOf(this.SubfamiliasCollection);
				if(this._configuracionIdFamiliaEnvaseGetByIdFamiliaEnvase != null)
					copy.ConfiguracionCollectionGetByIdFamiliaEnvase = (TList<Obvobex.Altrix.Model.Configuracion>)FamiliasBase.MakeCopyOf(this.ConfiguracionCollectionGetByIdFamiliaEnvase);
				if(this._organizacionArticuloIdFamilia != null)
					copy.OrganizacionArticuloCollection = (TList<Obvobex.Altrix.Model.OrganizacionArticulo>)FamiliasBase.MakeCopyOf(this.OrganizacionArticuloCollection);
				if(this._familiaDepartamentoIdFamilia != null)
					copy.FamiliaDepartamentoCollection = (TList<Obvobex.Altrix.Model.FamiliaDepartamento>)FamiliasBase.MakeCopyOf(this.FamiliaDepartamentoCollection);
				if(this._historicoLineaFormulaIdFamilia != null)
					copy.HistoricoLineaFormulaCollection = (TList<Obvobex.Altrix.Model.HistoricoLineaFormula>)FamiliasBase.MakeCopyOf(this.HistoricoLineaFormulaCollection);
				if(this._articulosIdFamilia != null)
					copy.ArticulosCollection = (TList<Obvobex.Altrix.Model.Articulos>)FamiliasBase.MakeCopyOf(this.ArticulosCollection);
				if(this._lineaFormulaIdFamilia != null)
					copy.LineaFormulaCollection = (TList<Obvobex.Altrix.Model.LineaFormula>)FamiliasBase.MakeCopyOf(this.LineaFormulaCollection);
				if(this._documentoOfficeEmpresaIdFamilia != null)
					copy.DocumentoOfficeEmpresaCollection = (TList<Obvobex.Altrix.Model.DocumentoOfficeEmpresa>)FamiliasBase.MakeCopyOf(this.DocumentoOfficeEmpresaCollection);
				// Copying the state makes a restored snapshot also bring back the EntityState from
				// the moment it was taken.
				copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// Clones the FamiliasEntityData object
			/// </summary>
			/// <param name="existingCopies">IDictionary of existing copies</param>
			/// <returns>Copy of the original FamiliasEntityData object</returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// Unlike Clone(), this reads every list through its getter, which creates empty
				// lists on this instance too, and clones each list with the shared map.
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable(); 
			
				Obvobex.Altrix.Model.FamiliasBase.FamiliasEntityData copy = new FamiliasBase.FamiliasEntityData();
					copy.IdFamilia = this.IdFamilia;
					copy.OriginalIdFamilia = this.OriginalIdFamilia;
					copy.Familia = this.Familia;
					copy.IdArancelario = this.IdArancelario;
					copy.Bloqueado = this.Bloqueado;
					copy.FamSubFamReglasParametrosCollection = (TList<Obvobex.Altrix.Model.FamSubFamReglasParametros>)FamiliasBase.MakeCopyOf(this.FamSubFamReglasParametrosCollection, existingCopies);
					copy.ConfiguracionCollectionGetByIdFamiliaGastos = (TList<Obvobex.Altrix.Model.Configuracion>)FamiliasBase.MakeCopyOf(this.ConfiguracionCollectionGetByIdFamiliaGastos, existingCopies);
					copy.PotencialClienteFamiliaCollection = (TList<Obvobex.Altrix.Model.PotencialClienteFamilia>)FamiliasBase.MakeCopyOf(this.PotencialClienteFamiliaCollection, existingCopies);
					copy.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento = (TList<Obvobex.Altrix.Model.Departamentos>)FamiliasBase.MakeCopyOf(this.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento, existingCopies);
					copy.SGAReglasCollection = (TList<Obvobex.Altrix.Model.SGAReglas>)FamiliasBase.MakeCopyOf(this.SGAReglasCollection, existingCopies);
					copy.IdClienteClientesCollection_From_PotencialClienteFamilia = (TList<Obvobex.Altrix.Model.Clientes>)FamiliasBase.MakeCopyOf(this.IdClienteClientesCollection_From_PotencialClienteFamilia, existingCopies);
					copy.SubfamiliasCollection = (TList<Obvobex.Altrix.Model.Subfamilias>)FamiliasBase.MakeCopyOf(this.SubfamiliasCollection, existingCopies);
					copy.ConfiguracionCollectionGetByIdFamiliaEnvase = (TList<Obvobex.Altrix.Model.Configuracion>)FamiliasBase.MakeCopyOf(this.ConfiguracionCollectionGetByIdFamiliaEnvase, existingCopies);
					copy.OrganizacionArticuloCollection = (TList<Obvobex.Altrix.Model.OrganizacionArticulo>)FamiliasBase.MakeCopyOf(this.OrganizacionArticuloCollection, existingCopies);
					copy.FamiliaDepartamentoCollection = (TList<Obvobex.Altrix.Model.FamiliaDepartamento>)FamiliasBase.MakeCopyOf(this.FamiliaDepartamentoCollection, existingCopies);
					copy.HistoricoLineaFormulaCollection = (TList<Obvobex.Altrix.Model.HistoricoLineaFormula>)FamiliasBase.MakeCopyOf(this.HistoricoLineaFormulaCollection, existingCopies);
					copy.ArticulosCollection = (TList<Obvobex.Altrix.Model.Articulos>)FamiliasBase.MakeCopyOf(this.ArticulosCollection, existingCopies);
					copy.LineaFormulaCollection = (TList<Obvobex.Altrix.Model.LineaFormula>)FamiliasBase.MakeCopyOf(this.LineaFormulaCollection, existingCopies);
					copy.DocumentoOfficeEmpresaCollection = (TList<Obvobex.Altrix.Model.DocumentoOfficeEmpresa>)FamiliasBase.MakeCopyOf(this.DocumentoOfficeEmpresaCollection, existingCopies);
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// New entity data starts as Added. The entity's EntityState property reads and writes
			/// this field.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState 
			{
					get 
					{ 
						return this.currentEntityState;
					}
					set 
					{ 
						this.currentEntityState = value;
					}
			}
			
			#region Variable Declarations			
			/// <summary>
			/// Column values. Null strings and false are what a new or reset entity shows.
			/// </summary>
			public System.String Familia = null;
			public System.String IdArancelario = null;
			public System.Boolean Bloqueado = false;
			#endregion
			
			#region Constructors			
			public FamiliasEntityData()
			{
			}
			#endregion
		}
		#endregion

		/// <summary>
		/// Signature for CancelAddNew. When raised by OnCancelAddNew, the sender is the entity and
		/// the args are EventArgs.Empty.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	}
}
