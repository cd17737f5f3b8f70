#region Using Directives
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;
using System.ComponentModel;
using System.Security.Permissions;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Plan base class.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class PlanBase : EntityBase, IPlan, IEntityId<PlanKey>
	{
		#region Variable Declarations

		private PlanEntityData entityData;
		private PlanEntityData _originalData;
		private PlanEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<Plan> parentCollection;
		private PlanKey _entityId;
		private bool inTxn = false;
		private ISite _site = null;

		#endregion

		#region Events106
		[field:NonSerialized]
		public event PlanEventHandler ColumnChanging;

		[field:NonSerialized]
		public event PlanEventHandler ColumnChanged;


		public static event EntityEventHandler AfterAddValidationRules;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the PlanBase class.
		/// </summary>
		public PlanBase()
		{
			this.entityData = new PlanEntityData();
			this.backupData = null;
		}

		
				/// <summary>
		/// Initializes a new instance of the PlanBase class.
		/// </summary>
		public PlanBase(System.Int32 _idPlan, System.String _plan, System.String _observaciones, System.Int32? _idTipoPlan, System.String _idDepartamento, System.String _objetivos, System.String _referenciaPlan, System.String _idResponsableSupervision, System.Boolean? _bloqueado)
		{
			this.entityData = new PlanEntityData();
			this.backupData = null;

			this.IdPlan = _idPlan;
			this.Plan = _plan;
			this.Observaciones = _observaciones;
			this.IdTipoPlan = _idTipoPlan;
			this.IdDepartamento = _idDepartamento;
			this.Objetivos = _objetivos;
			this.ReferenciaPlan = _referenciaPlan;
			this.IdResponsableSupervision = _idResponsableSupervision;
			this.Bloqueado = _bloqueado;
		}

		#endregion 		
		
		#region Factory Methods

		/// <summary>
		/// Creates a new <see cref="Plan"/> instance.
		/// </summary>
		public static Plan CreatePlan(Int32 _idPlan, String _plan, String _observaciones, Int32? _idTipoPlan, String _idDepartamento, String _objetivos, String _referenciaPlan, String _idResponsableSupervision, Boolean? _bloqueado)
		{
			Plan newInstance = new Plan();
			newInstance.IdPlan = _idPlan;
			newInstance.Plan = _plan;
			newInstance.Observaciones = _observaciones;
			newInstance.IdTipoPlan = _idTipoPlan;
			newInstance.IdDepartamento = _idDepartamento;
			newInstance.Objetivos = _objetivos;
			newInstance.ReferenciaPlan = _referenciaPlan;
			newInstance.IdResponsableSupervision = _idResponsableSupervision;
			newInstance.Bloqueado = _bloqueado;
			return newInstance;
		}
		#endregion 
		
		#region Properties


		#region IdPlan

		/// <remarks>
		///	This property can support value as Int32.
		///	</remarks>	
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 IdPlan
		{
			get
			{ return entityData.IdPlan; }

			set
			{
				// Assigning the current value again returns early. It raises no events and does
				// not mark the entity Changed.
				if (entityData.IdPlan == value)
					return;
					
				// The old value is passed to ColumnChanging, because the field has not been
				// written yet.
				OnColumnChanging(PlanColumn.IdPlan, entityData.IdPlan);
				entityData.IdPlan = value;
				// The cached key follows the new id. Changing the id also goes through this path
				// when the key is first created lazily.
				EntityId.IdPlan = value;
				// Only an Unchanged entity moves to Changed. Added and Deleted entities keep their
				// state, so an insert or delete that is still pending is not turned into an
				// update.
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}					
				// This runs after the new value is stored, so ColumnChanged handlers and the
				// parent-collection notification see the new value.
				OnColumnChanged(PlanColumn.IdPlan, entityData.IdPlan);
				OnPropertyChanged("IdPlan");
			}
		}
		///<summary>
		///	This is original value identifier that is only used when IdPlan have changed. This is to faciliate record update operation.
		///	</summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdPlan
		{
			// This is stored in the entity data, so it is cloned, rolled back and copied together
			// with the other columns.
			get { return entityData.OriginalIdPlan; }
			set { entityData.OriginalIdPlan = value; }
		}

		#endregion


		#region Plan

		/// <remarks>
		///	This property can support value as String.
		///	</remarks>	
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Plan
		{
			get
			{ return entityData.Plan; }

			set
			{
				if (entityData.Plan == value)
					return;
					
				OnColumnChanging(PlanColumn.Plan, entityData.Plan);
				entityData.Plan = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}					
				OnColumnChanged(PlanColumn.Plan, entityData.Plan);
				OnPropertyChanged("Plan");
			}
		}

		#endregion


		#region Observaciones

		/// <remarks>
		///	This property can support value as String.
		///	</remarks>	
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Observaciones
		{
			get
			{ return entityData.Observaciones; }

			set
			{
				if (entityData.Observaciones == value)
					return;
					
				OnColumnChanging(PlanColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}					
				OnColumnChanged(PlanColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}

		#endregion


		#region IdTipoPlan

		/// <remarks>
		///	This property can support value as Int32.
		///	</remarks>	
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32? IdTipoPlan
		{
			get
			{ return entityData.IdTipoPlan; }

			set
			{
				if (entityData.IdTipoPlan == value)
					return;
					
				OnColumnChanging(PlanColumn.IdTipoPlan, entityData.IdTipoPlan);
				entityData.IdTipoPlan = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}					
				OnColumnChanged(PlanColumn.IdTipoPlan, entityData.IdTipoPlan);
				OnPropertyChanged("IdTipoPlan");
			}
		}

		#endregion


		#region IdDepartamento

		/// <remarks>
		///	This property can support value as String.
		///	</remarks>	
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdDepartamento
		{
			get
			{ return entityData.IdDepartamento; }

			set
			{
				if (entityData.IdDepartamento == value)
					return;
					
				OnColumnChanging(PlanColumn.IdDepartamento, entityData.IdDepartamento);
				entityData.IdDepartamento = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}					
				OnColumnChanged(PlanColumn.IdDepartamento, entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
			}
		}

		#endregion


		#region Objetivos

		/// <remarks>
		///	This property can support value as String.
		///	</remarks>	
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Objetivos
		{
			get
			{ return entityData.Objetivos; }

			set
			{
				if (entityData.Objetivos == value)
					return;
					
				OnColumnChanging(PlanColumn.Objetivos, entityData.Objetivos);
				entityData.Objetivos = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}					
				OnColumnChanged(PlanColumn.Objetivos, entityData.Objetivos);
				OnPropertyChanged("Objetivos");
			}
		}

		#endregion


		#region ReferenciaPlan

		/// <remarks>
		///	This property can support value as String.
		///	</remarks>	
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String ReferenciaPlan
		{
			get
			{ return entityData.ReferenciaPlan; }

			set
			{
				if (entityData.ReferenciaPlan == value)
					return;
					
				OnColumnChanging(PlanColumn.ReferenciaPlan, entityData.ReferenciaPlan);
				entityData.ReferenciaPlan = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}					
				OnColumnChanged(PlanColumn.ReferenciaPlan, entityData.ReferenciaPlan);
				OnPropertyChanged("ReferenciaPlan");
			}
		}

		#endregion


		#region IdResponsableSupervision

		/// <remarks>
		///	This property can support value as String.
		///	</remarks>	
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdResponsableSupervision
		{
			get
			{ return entityData.IdResponsableSupervision; }

			set
			{
				if (entityData.IdResponsableSupervision == value)
					return;
					
				OnColumnChanging(PlanColumn.IdResponsableSupervision, entityData.IdResponsableSupervision);
				entityData.IdResponsableSupervision = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}					
				OnColumnChanged(PlanColumn.IdResponsableSupervision, entityData.IdResponsableSupervision);
				OnPropertyChanged("IdResponsableSupervision");
			}
		}

		#endregion


		#region Bloqueado

		/// <remarks>
		///	This property can support value as Boolean.
		///	</remarks>	
		[System.ComponentModel.DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Boolean? Bloqueado
		{
			get
			{ return entityData.Bloqueado; }

			set
			{
				if (entityData.Bloqueado == value)
					return;
					
				OnColumnChanging(PlanColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}					
				OnColumnChanged(PlanColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}

		#endregion
		    
	
		#region IdResponsableSupervisionSource	
	
		///<summary>
		/// This property provides direct access to the child class instance associated by the <c>IdResponsableSupervision</c> property.
		/// <remarks>
		/// Represents the Table that the class <see cref="Cargos"/> maps to in the database.
		/// </remarks>							
		///</summary>
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		[XmlIgnore()]
		public virtual Cargos IdResponsableSupervisionSource
		{
			get { return entityData.IdResponsableSupervisionSource;}
			set { entityData.IdResponsableSupervisionSource = value; }
		}
		
		#endregion	
		
	
		#region IdDepartamentoSource	
	
		///<summary>
		/// This property provides direct access to the child class instance associated by the <c>IdDepartamento</c> property.
		/// <remarks>
		/// Represents the Table that the class <see cref="Departamentos"/> maps to in the database.
		/// </remarks>							
		///</summary>
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		[XmlIgnore()]
		public virtual Departamentos IdDepartamentoSource
		{
			get { return entityData.IdDepartamentoSource;}
			set { entityData.IdDepartamentoSource = value; }
		}
		
		#endregion	
		
	
		#region IdTipoPlanSource	
	
		///<summary>
		/// This property provides direct access to the child class instance associated by the <c>IdTipoPlan</c> property.
		/// <remarks>
		/// Represents the Table that the class <see cref="TipoPlan"/> maps to in the database.
		/// </remarks>							
		///</summary>
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		[XmlIgnore()]
		public virtual TipoPlan IdTipoPlanSource
		{
			get { return entityData.IdTipoPlanSource;}
			set { entityData.IdTipoPlanSource = value; }
		}
		
		#endregion	
		
	
		#region PedidosCompraCollection	
	
		///<summary>
		/// This property provides direct access to the child collection of <see cref="PedidosCompra"/> entities associated by property <see cref="PedidosCompra.IdPlan"/>.
		/// <para>
		/// Only the loaded entities will be returned, you need to call the <see cref="Plan.GetPedidosCompraCollectionByIdPlan"/> or an applicable Deep* method to populate it.
		/// </para>
		/// <remarks>
		/// Represents the Table that the class <see cref="PedidosCompra"/> maps to in the database.
		/// </remarks>
		///</summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			get { return entityData.PedidosCompraCollection; }
			set { entityData.PedidosCompraCollection = value; }
		}

		#endregion		

	
		#region OTMCollection	
	
		///<summary>
		/// This property provides direct access to the child collection of <see cref="OTM"/> entities associated by property <see cref="OTM.IdPlan"/>.
		/// <para>
		/// Only the loaded entities will be returned, you need to call the <see cref="Plan.GetOTMCollectionByIdPlan"/> or an applicable Deep* method to populate it.
		/// </para>
		/// <remarks>
		/// Represents the Table that the class <see cref="OTM"/> maps to in the database.
		/// </remarks>
		///</summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<OTM> OTMCollection
		{
			get { return entityData.OTMCollection; }
			set { entityData.OTMCollection = value; }
		}

		#endregion		

	
		#region ContratosCompraCollection	
	
		///<summary>
		/// This property provides direct access to the child collection of <see cref="ContratosCompra"/> entities associated by property <see cref="ContratosCompra.IdPlan"/>.
		/// <para>
		/// Only the loaded entities will be returned, you need to call the <see cref="Plan.GetContratosCompraCollectionByIdPlan"/> or an applicable Deep* method to populate it.
		/// </para>
		/// <remarks>
		/// Represents the Table that the class <see cref="ContratosCompra"/> maps to in the database.
		/// </remarks>
		///</summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ContratosCompra> ContratosCompraCollection
		{
			get { return entityData.ContratosCompraCollection; }
			set { entityData.ContratosCompraCollection = value; }
		}

		#endregion		

	
		#region AlbaranCompraCollection	
	
		///<summary>
		/// This property provides direct access to the child collection of <see cref="AlbaranCompra"/> entities associated by property <see cref="AlbaranCompra.IdPlan"/>.
		/// <para>
		/// Only the loaded entities will be returned, you need to call the <see cref="Plan.GetAlbaranCompraCollectionByIdPlan"/> or an applicable Deep* method to populate it.
		/// </para>
		/// <remarks>
		/// Represents the Table that the class <see cref="AlbaranCompra"/> maps to in the database.
		/// </remarks>
		///</summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get { return entityData.AlbaranCompraCollection; }
			set { entityData.AlbaranCompraCollection = value; }
		}

		#endregion		

	
		#region ParteOTMCollection	
	
		///<summary>
		/// This property provides direct access to the child collection of <see cref="ParteOTM"/> entities associated by property <see cref="ParteOTM.IdPlan"/>.
		/// <para>
		/// Only the loaded entities will be returned, you need to call the <see cref="Plan.GetParteOTMCollectionByIdPlan"/> or an applicable Deep* method to populate it.
		/// </para>
		/// <remarks>
		/// Represents the Table that the class <see cref="ParteOTM"/> maps to in the database.
		/// </remarks>
		///</summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ParteOTM> ParteOTMCollection
		{
			get { return entityData.ParteOTMCollection; }
			set { entityData.ParteOTMCollection = value; }
		}

		#endregion		
		
		#endregion

		#region Validation

		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
		/// <remarks>
		/// Override this method to add validation rules for this object.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// Plan must not be null and is limited to 150 characters. The other string columns are
			// length-checked only, so null is allowed for them.
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Plan", "Plan"));

			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Plan", "Plan", 150));

			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));

			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));

			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Objetivos", "Objetivos", 150));

			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("ReferenciaPlan", "Referencia Plan", 20));

			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdResponsableSupervision", "Id Responsable Supervision", 15));

			// Subscribers to this static event can add rules to every Plan instance after the
			// built-in ones.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		
		#endregion
		
		#region Table Mapping
		
		/// <summary>
		/// Represents the name of the DataSource that this Entity maps to.
		/// </summary>
		/// <returns>TableName of this entity.</returns>
		/// <value>Typically the physical Entity name.</value>
		[Browsable(false)]
		[XmlIgnore()]		
		public override string TableName
		{
			get { return "Plan"; }
		}

		/// <summary>
		/// Represents the name of each column in the DataSource that this Entity maps to.
		/// </summary>
		/// <returns>The name of each column in this entity.</returns>
		/// <value>Typically the physical Entity name.</value>
		[Browsable(false)]
		[XmlIgnore()]		
		public override string[] TableColumns
		{
			// The names are in the same order as the constructor parameters and ToString. A new
			// array is returned on every call, so callers may change it freely.
			get { return new string[] {"IdPlan", "Plan", "Observaciones", "IdTipoPlan", "IdDepartamento", "Objetivos", "ReferenciaPlan", "IdResponsableSupervision", "Bloqueado"}; }
		}
		#endregion		
		
		#region Entity Events Handling
		
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		#endregion		
		
		#region IEditableObject Members

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Called when a new item is added to the collection class that is containing this entity.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				// The handler is copied to a local first, so a subscriber that removes itself
				// between the null check and the call does not cause a failure.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Nested BeginEdit calls are ignored while an edit is open. Only the first call takes the
		/// snapshot that CancelEdit restores.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				backupData = entityData.Clone() as PlanEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// The data is restored by swapping in the snapshot object itself, not a copy of it. An
		/// item that binding has just added and that is still new is also taken out of its parent
		/// list.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Plan)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				// A new item that binding added becomes Added only if something was edited. An
				// Unchanged item becomes Changed. Items that are already Added or Deleted keep
				// their state.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
				
				}
				
				// This is cleared even when nothing was edited, so the item no longer counts as
				// new after its first EndEdit.
				bindingIsNew = false;
				inTxn = false;

			}
		}

		/// <summary>
		/// Gets or sets the TList&lt;Plan&gt; instance that this
		///  entity belongs to.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// A collection that is not TList<Plan> is stored as null.
			set { this.parentCollection = value as TList<Plan>; }
		}
		
		/// <summary>
		/// Called when the entity is changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Parent-collection notification is held back while an IEditableObject edit is open,
			// and also while entity events are suppressed.
			if (!this.SuppressEntityEvents && !inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as Plan);
				}
			}
		}
		#endregion
		#region ICloneable Members

		#region ICloneable

		/// <summary>
		/// Creates a new instance of the <see cref="Plan"/> class that is a clone of the
		/// current object.
		/// </summary>
		protected virtual Plan Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			// The copy is registered only when this instance is not in the map yet. A map that
			// already holds it keeps its earlier entry, and the new copy returned here is a
			// different instance from that entry.
			Plan copy = new Plan();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Events are turned off while fields are set, so the copy raises no ColumnChanging or
			// ColumnChanged events and does not notify a parent collection. The setters still run
			// their usual state checks.
			copy.SuppressEntityEvents = true;
			copy.IdPlan = IdPlan;
			copy.OriginalIdPlan = OriginalIdPlan;
			copy.Plan = this.Plan;
			copy.Observaciones = Observaciones;
			copy.IdTipoPlan = IdTipoPlan;
			copy.IdDepartamento = IdDepartamento;
			copy.Objetivos = Objetivos;
			copy.ReferenciaPlan = ReferenciaPlan;
			copy.IdResponsableSupervision = IdResponsableSupervision;
			copy.Bloqueado = Bloqueado;
			// A related parent that is already in the map is reused, so a parent shared by several
			// copied entities is copied once. A null parent stays null, because MakeCopyOf returns
			// null for it.
			if (IdResponsableSupervisionSource != null && existingCopies.Contains(IdResponsableSupervisionSource))
				copy.IdResponsableSupervisionSource = existingCopies[IdResponsableSupervisionSource] as Cargos;
			else
				copy.IdResponsableSupervisionSource = MakeCopyOf(IdResponsableSupervisionSource, existingCopies) as Cargos;
			if (IdDepartamentoSource != null && existingCopies.Contains(IdDepartamentoSource))
				copy.IdDepartamentoSource = existingCopies[IdDepartamentoSource] as Departamentos;
			else
				copy.IdDepartamentoSource = MakeCopyOf(IdDepartamentoSource, existingCopies) as Departamentos;
			if (IdTipoPlanSource != null && existingCopies.Contains(IdTipoPlanSource))
				copy.IdTipoPlanSource = existingCopies[IdTipoPlanSource] as TipoPlan;
			else
				copy.IdTipoPlanSource = MakeCopyOf(IdTipoPlanSource, existingCopies) as TipoPlan;
			// Custom fields are copied by their key text through SetPropertyValue.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// Reading a child collection property creates an empty list when none was loaded, so
			// the copy always gets a list, even if it is empty.
			copy.PedidosCompraCollection = (TList<PedidosCompra>) MakeCopyOf(PedidosCompraCollection, existingCopies);
			copy.OTMCollection = (TList<OTM>) MakeCopyOf(OTMCollection, existingCopies);
			copy.ContratosCompraCollection = (TList<ContratosCompra>) MakeCopyOf(ContratosCompraCollection, existingCopies);
			copy.AlbaranCompraCollection = (TList<AlbaranCompra>) MakeCopyOf(AlbaranCompraCollection, existingCopies);
			copy.ParteOTMCollection = (TList<ParteOTM>) MakeCopyOf(ParteOTMCollection, existingCopies);
			// The state is copied last because each property setter above can move an Unchanged
			// copy to Changed. The copy ends in the same state as the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="Plan"/> class that is a clone of the
		/// current object.
		/// </summary>
		public virtual Plan Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="Plan"/> class that is a clone of the
		/// current object.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		#endregion
		
		#region ICloneableEx

		/// <summary>
		/// Creates a new instance of the <see cref="Plan"/> class that is a clone of the
		/// current object.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion
	
		#region MakeCopyOf methods
		
		/// <summary>
		/// Returns a copy of the IClonable object x.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null goes in, null comes out. An object without ICloneable throws
			// NotSupportedException.
			if (x == null)
				return null;
			
			if (x is System.ICloneable)
			{
				return (x as System.ICloneable).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}		
		}


		/// <summary>
		/// Returns a copy of the IClonableEx object x.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
		
			// ICloneableEx is preferred so that the shared map of copies is passed on. A plain
			// ICloneable object is copied without the map, so objects it shares are not reused.
			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return (x as System.ICloneable).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}		
		}
		#endregion

		#endregion
		
		
		#region DeepCopy Methods

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <example>
		/// <code>
		/// Plan newEntity = (Plan)entity.DeepCopy();
		/// </code>
		/// </example>
		/// <returns>A new <see cref="PlanBase"/> instance.</returns>
		public virtual Plan DeepCopy()
		{
			// This delegates to EntityHelper.Clone, which is separate from Copy and its map.
			return EntityHelper.Clone<Plan>(this as Plan);
		}
		#endregion

		#region Data Properties

		/// <summary>
		/// Any open edit is ended first, and then the snapshot taken by the last AcceptChanges
		/// replaces the current data. With no snapshot, the entity goes back to the default values
		/// of a new data object, where Plan is empty and its state is Added.
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			// Whatever CancelEdit restored is thrown away here. The values always come from the
			// AcceptChanges snapshot or from the defaults.
			entityData = null;
			
			// restore column values to original values
			if (_originalData != null)
			{
				// A clone is restored rather than the snapshot itself, so later edits leave the
				// snapshot unchanged and CancelChanges can be called again.
				entityData = _originalData.Clone() as PlanEntityData;
			}
			else
			{
				entityData = new PlanEntityData();
			}
		}

		/// <summary>
		/// The base class runs first and may update state. The snapshot is taken afterwards, so it
		/// records the state that was accepted.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			_originalData = null;
			_originalData = entityData.Clone() as PlanEntityData;
		}
		
		/// <summary>
		/// This compares against the snapshot from AcceptChanges; before the first one the entity
		/// counts as changed. Columns that are not listed here report false.
		/// </summary>
		public bool IsPropertyChanged(PlanColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case PlanColumn.IdPlan:
					return (this.entityData.IdPlan != this._originalData.IdPlan);
				case PlanColumn.Plan:
					return (this.entityData.Plan != this._originalData.Plan);
				case PlanColumn.Observaciones:
					return (this.entityData.Observaciones != this._originalData.Observaciones);
				case PlanColumn.IdTipoPlan:
					return (this.entityData.IdTipoPlan != this._originalData.IdTipoPlan);
				case PlanColumn.IdDepartamento:
					return (this.entityData.IdDepartamento != this._originalData.IdDepartamento);
				case PlanColumn.Objetivos:
					return (this.entityData.Objetivos != this._originalData.Objetivos);
				case PlanColumn.ReferenciaPlan:
					return (this.entityData.ReferenciaPlan != this._originalData.ReferenciaPlan);
				case PlanColumn.IdResponsableSupervision:
					return (this.entityData.IdResponsableSupervision != this._originalData.IdResponsableSupervision);
				case PlanColumn.Bloqueado:
					return (this.entityData.Bloqueado != this._originalData.Bloqueado);
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines if the data for this entity has changed in any way from 
		/// its original state.
		/// </summary>
		/// <remarks>
		/// Use this method to determine if the state of the entity
		/// has been changed from its original state.
		/// </remarks>
		public bool HasDataChanged()
		{
			// As in IsPropertyChanged, with no snapshot from AcceptChanges the entity counts as
			// changed. The result is true as soon as any one of the nine columns differs from it.
			bool retVal=false;
			if (this._originalData == null)
				return true;
			
			retVal = retVal || this.entityData.IdPlan != this._originalData.IdPlan;
			retVal = retVal || this.entityData.Plan != this._originalData.Plan;
			retVal = retVal || this.entityData.Observaciones != this._originalData.Observaciones;
			retVal = retVal || this.entityData.IdTipoPlan != this._originalData.IdTipoPlan;
			retVal = retVal || this.entityData.IdDepartamento != this._originalData.IdDepartamento;
			retVal = retVal || this.entityData.Objetivos != this._originalData.Objetivos;
			retVal = retVal || this.entityData.ReferenciaPlan != this._originalData.ReferenciaPlan;
			retVal = retVal || this.entityData.IdResponsableSupervision != this._originalData.IdResponsableSupervision;
			retVal = retVal || this.entityData.Bloqueado != this._originalData.Bloqueado;
			return retVal;
		}

		/// <summary>
		/// The rebuilt entity carries only the column values. Related parents, child collections
		/// and state are not carried over from the snapshot. With no snapshot, a full copy of the
		/// current entity is returned.
		/// </summary>
		public Plan GetOriginalEntity()
		{
			if (this._originalData != null)
				return CreatePlan(this._originalData.IdPlan, this._originalData.Plan, this._originalData.Observaciones, this._originalData.IdTipoPlan, this._originalData.IdDepartamento, this._originalData.Objetivos, this._originalData.ReferenciaPlan, this._originalData.IdResponsableSupervision, this._originalData.Bloqueado);
			else
				return (this.Clone() as Plan);
		}
		
		#endregion

		#region Object Overriden Methods
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <returns>True if the values of each type match; otherwise false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects that are not PlanBase count as unequal. Anything else is compared
			// by value across all nine columns, not by reference.
			if((Object1 != null) 
				&& ((Object1 != System.DBNull.Value)
				&& (Object1 is PlanBase)))
				return (ValueEquals(this, ((PlanBase)Object1)));
			else
				return false;
		}

		/// <summary>
		/// Generates a hash code.
		/// </summary>
		/// <returns>A hash code for the current object.</returns>
		public override int GetHashCode()
		{
			// The hash combines the same nine columns that ValueEquals compares, so entities that
			// are equal by value give the same hash. Null nullable columns hash as the empty
			// string.
			return ((this.IdPlan.GetHashCode())
				^ ((this.Plan == null ? string.Empty : this.Plan.ToString()).GetHashCode())
				^ ((this.Observaciones == null ? string.Empty : this.Observaciones.ToString()).GetHashCode())
				^ ((this.IdTipoPlan == null ? string.Empty : this.IdTipoPlan.ToString()).GetHashCode())
				^ ((this.IdDepartamento == null ? string.Empty : this.IdDepartamento.ToString()).GetHashCode())
				^ ((this.Objetivos == null ? string.Empty : this.Objetivos.ToString()).GetHashCode())
				^ ((this.ReferenciaPlan == null ? string.Empty : this.ReferenciaPlan.ToString()).GetHashCode())
				^ ((this.IdResponsableSupervision == null ? string.Empty : this.IdResponsableSupervision.ToString()).GetHashCode())
				^ ((this.Bloqueado == null ? string.Empty : this.Bloqueado.ToString()).GetHashCode())
				);
		}



		/// <summary>
		/// See if two objects are of equal value.
		/// </summary>
		/// <returns>
		/// True if the two compared objects contain the same values; otherwise false.
		/// </returns>
		/// <param name="toObject">The object to compare with the current instance.</param>
		public virtual bool Equals(PlanBase toObject)
		{
			if(toObject == null) 
			{
				return false;
			}
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determine if two entities are equal in terms of values.
		/// </summary>
		/// <param name="Object1">The first object to compare.</param>
		/// <param name="Object2">The second object to compare.</param>
		/// <returns>True in they have the same values; otherwise false.</returns>
		public static bool ValueEquals(PlanBase Object1, PlanBase Object2)
		{
			// Two nulls are equal. Exactly one null is unequal.
			if (Object1 == null && Object2 == null)
				return true;
			if ((Object1 == null) ^ (Object2 == null))
				return false;
			
			// This return value is based upon the contents of the two objects;
			// if all property values are the same, return true.
			bool theResult = true;
			
			// Every column is checked even after a difference is found. The result is the AND of
			// all nine comparisons.
			if(! Object1.IdPlan.Equals(Object2.IdPlan))
			{
				theResult = false;
			}

			// String == compares by ordinal value, so a null Plan equals only another null Plan.
			if(Object1.Plan != Object2.Plan)
			{
				theResult = false;
			}

			// Two null values match, one null value does not, and two non-null values are compared
			// with Equals.
			if(Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if(! Object1.Observaciones.Equals(Object2.Observaciones))
				{
					theResult = false;
				}
			}
			else if((Object1.Observaciones == null) ^ (Object2.Observaciones == null))
			{
				theResult = false;
			}

			if(Object1.IdTipoPlan != null && Object2.IdTipoPlan != null)
			{
				if(! Object1.IdTipoPlan.Equals(Object2.IdTipoPlan))
				{
					theResult = false;
				}
			}
			else if((Object1.IdTipoPlan == null) ^ (Object2.IdTipoPlan == null))
			{
				theResult = false;
			}

			if(Object1.IdDepartamento != null && Object2.IdDepartamento != null)
			{
				if(! Object1.IdDepartamento.Equals(Object2.IdDepartamento))
				{
					theResult = false;
				}
			}
			else if((Object1.IdDepartamento == null) ^ (Object2.IdDepartamento == null))
			{
				theResult = false;
			}

			if(Object1.Objetivos != null && Object2.Objetivos != null)
			{
				if(! Object1.Objetivos.Equals(Object2.Objetivos))
				{
					theResult = false;
				}
			}
			else if((Object1.Objetivos == null) ^ (Object2.Objetivos == null))
			{
				theResult = false;
			}

			if(Object1.ReferenciaPlan != null && Object2.ReferenciaPlan != null)
			{
				if(! Object1.ReferenciaPlan.Equals(Object2.ReferenciaPlan))
				{
					theResult = false;
				}
			}
			else if((Object1.ReferenciaPlan == null) ^ (Object2.ReferenciaPlan == null))
			{
				theResult = false;
			}

			if(Object1.IdResponsableSupervision != null && Object2.IdResponsableSupervision != null)
			{
				if(! Object1.IdResponsableSupervision.Equals(Object2.IdResponsableSupervision))
				{
					theResult = false;
				}
			}
			else if((Object1.IdResponsableSupervision == null) ^ (Object2.IdResponsableSupervision == null))
			{
				theResult = false;
			}

			if(Object1.Bloqueado != null && Object2.Bloqueado != null)
			{
				if(! Object1.Bloqueado.Equals(Object2.Bloqueado))
				{
					theResult = false;
				}
			}
			else if((Object1.Bloqueado == null) ^ (Object2.Bloqueado == null))
			{
				theResult = false;
			}

		
			return theResult;
		}		
		
		#endregion	
		
		#region ISite Members

		/// <summary>
		/// Specifies the <see cref="ISite"/> during design-time scenarios.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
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
		/// Frees the database object and its resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed event is raised.
			this.parentCollection = null;

			Dispose(true);
			System.GC.SuppressFinalize(this);

		}
		
		/// <summary>
		/// Frees the database object and its resources.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// The Disposed event is raised only on an explicit Dispose call, never from
			// finalization.
			if (disposing)
			{
				EventHandler handler = Disposed;
    			if (handler != null) handler(this, EventArgs.Empty);
    		}
		}

		#endregion

		#region IEntityId<PlanKey> Members

		/// <summary>
		/// Gets or sets the current <see cref="PlanKey"/> key
		/// for this entity.
		/// </summary>
		[XmlIgnore()]
		public virtual PlanKey EntityId
		{
			get 
			{ 
				// The key is created on first use and bound to this entity.
				if(_entityId == null)
				{
					_entityId = new PlanKey(this);
				}
				return _entityId; 
			}
			set 
			{
				if(value != null)
				{
					// An assigned key is rebound to this entity. A null assignment clears the key,
					// and the getter creates a new one later.
					value.Entity = this;
				}
				_entityId = value; 
			}
		}

		#endregion
		
		#region IEntity Members
		
		/// <summary>
		/// See <see cref="IEntity"/> for more details.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			// The state lives in the entity data, so a cancelled edit or a rollback also restores
			// the state.
			get { return entityData.EntityState;}
			set { entityData.EntityState = value;}
		}
		
		/// <summary>
		/// See <see cref="IEntity"/> for more details.
		/// </summary>
		[XmlIgnore()]		
		public override string EntityTrackingKey
		{
			get { 
				// The key is built once, as "Plan|" followed by IdPlan (for example "Plan|42"),
				// and then cached. A later change to IdPlan does not change a key that has already
				// been built.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Plan")
						.Append("|").Append( this.IdPlan.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set 
			{ 
				// A null assignment is ignored, so the getter can still build the default key.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}

		#endregion

		#region IPlan Members

		/// <summary>
		/// Creates a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Placeholder {10} prints the runtime type and {9} is Environment.NewLine, so the text
			// opens with the type name and each field sits on its own line beginning "- ".
			// InvariantCulture keeps the numbers and the Boolean text the same on every machine.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{10}{9}- IdPlan: {0}{9}- Plan: {1}{9}- Observaciones: {2}{9}- IdTipoPlan: {3}{9}- IdDepartamento: {4}{9}- Objetivos: {5}{9}- ReferenciaPlan: {6}{9}- IdResponsableSupervision: {7}{9}- Bloqueado: {8}{9}", IdPlan, Plan, (Observaciones == null ? string.Empty : Observaciones.ToString()), (IdTipoPlan == null ? string.Empty : IdTipoPlan.ToString()), (IdDepartamento == null ? string.Empty : IdDepartamento.ToString()), (Objetivos == null ? string.Empty : Objetivos.ToString()), (ReferenciaPlan == null ? string.Empty : ReferenciaPlan.ToString()), (IdResponsableSupervision == null ? string.Empty : IdResponsableSupervision.ToString()), (Bloqueado == null ? string.Empty : Bloqueado.ToString()), System.Environment.NewLine, GetType());
		}

		#endregion
		
		#region Events Trigger Methods

		/// <summary>
		/// Fires the ColumnChanging event before a column's value is changed.
		/// </summary>
		/// <param name="column">A <see cref="PlanColumn"/> that indicates the column that is about to be changed.</param>
		public virtual void OnColumnChanging(PlanColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Fires the ColumnChanged event after a column's value has been changed.
		/// </summary>
		/// <param name="column">A <see cref="PlanColumn"/> that indicates the column whose value has already been changed.</param>
		public virtual void OnColumnChanged(PlanColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Fires the ColumnChanging event before a column's value is changed.
		/// </summary>
		/// <param name="column">A <see cref="PlanColumn"/> that indicates the column that is about to be changed.</param>
		/// <param name="value">The value that column is about to be changed to.</param>
		public virtual void OnColumnChanging(PlanColumn column, object value)
		{
		
			// When events are suppressed, ColumnChanged handlers and the parent-collection
			// notification are both skipped.
			if(!SuppressEntityEvents)
			{
				PlanEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new PlanEventArgs(column, value));
				}
			}

		}
		
		/// <summary>
		/// Fires the ColumnChanged event after a column's value has been changed.
		/// </summary>
		/// <param name="column">A <see cref="PlanColumn"/> that indicates the column whose value has already been changed.</param>
		/// <param name="value">The new value of the identified column.</param>
		public virtual void OnColumnChanged(PlanColumn column, object value)
		{
		
			if(!SuppressEntityEvents)
			{
				PlanEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new PlanEventArgs(column, value));
				}
				// The parent collection is notified after the ColumnChanged handlers run.
				OnEntityChanged();
			}
		}

		[Browsable(false)]		
		public PlanEntityData OriginalData
		{
			// This is null until AcceptChanges has run.
			get { return this._originalData; }
		}
		#endregion
		
		#region Extended Properties

		/// <summary>
		/// Determines if this instance is Internal.
		/// </summary>
		/// <value>This property always returns false.</value>
		/// <remarks>Use this property to determine if the data for this entity 
		/// comes from an external data model, or was manufactured within the
		/// business entity layer.</remarks>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion

		#region PlanEntityData class

		/// <summary>
		/// A strongly-typed container facilitating serialization of this type of entity.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class PlanEntityData : ICloneable, ICloneableEx
		{
			#region Data Properties

			/// <summary>
			/// Represents the column IdPlan in the DataSource, as related to the Plan entity.
			/// </summary>
			public System.Int32 IdPlan = (System.Int32) 0;

			///<summary>
			///	This is original value identifier that is only used when IdPlan have changed. This is to faciliate record update operation.
			///	</summary>
			public System.Int32 OriginalIdPlan = 0;

			/// <summary>
			/// Represents the column Plan in the DataSource, as related to the Plan entity.
			/// </summary>
			public System.String Plan = string.Empty;

			/// <summary>
			/// Represents the column Observaciones in the DataSource, as related to the Plan entity.
			/// </summary>
			public System.String Observaciones = (System.String) null;

			/// <summary>
			/// Represents the column IdTipoPlan in the DataSource, as related to the Plan entity.
			/// </summary>
			public System.Int32? IdTipoPlan = (System.Int32?) null;

			/// <summary>
			/// Represents the column IdDepartamento in the DataSource, as related to the Plan entity.
			/// </summary>
			public System.String IdDepartamento = (System.String) null;

			/// <summary>
			/// Represents the column Objetivos in the DataSource, as related to the Plan entity.
			/// </summary>
			public System.String Objetivos = (System.String) null;

			/// <summary>
			/// Represents the column ReferenciaPlan in the DataSource, as related to the Plan entity.
			/// </summary>
			public System.String ReferenciaPlan = (System.String) null;

			/// <summary>
			/// Represents the column IdResponsableSupervision in the DataSource, as related to the Plan entity.
			/// </summary>
			public System.String IdResponsableSupervision = (System.String) null;

			/// <summary>
			/// Represents the column Bloqueado in the DataSource, as related to the Plan entity.
			/// </summary>
			public System.Boolean? Bloqueado = (System.Boolean?) null;

			#endregion

			#region Child Columns

			// member variable for the EntityState property
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Gets the EntityState for the Entity.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}

			private Cargos _idResponsableSupervisionSource = null;

			///<summary>
			/// Represents a typed entity <see cref="Cargos"/> parent object instance associated by the member field <c>IdResponsableSupervision</c>.
			/// <para>
			/// Only the loaded instances will be returned, you need to call the <see cref="Plan.GetIdResponsableSupervisionSource"/> or an applicable DeepLoad method to load it.
			/// </para>
			/// </summary>						
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Cargos IdResponsableSupervisionSource
			{
				get{ return this._idResponsableSupervisionSource; }
				set{ this._idResponsableSupervisionSource = value; }
			}

			private Departamentos _idDepartamentoSource = null;

			///<summary>
			/// Represents a typed entity <see cref="Departamentos"/> parent object instance associated by the member field <c>IdDepartamento</c>.
			/// <para>
			/// Only the loaded instances will be returned, you need to call the <see cref="Plan.GetIdDepartamentoSource"/> or an applicable DeepLoad method to load it.
			/// </para>
			/// </summary>						
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Departamentos IdDepartamentoSource
			{
				get{ return this._idDepartamentoSource; }
				set{ this._idDepartamentoSource = value; }
			}

			private TipoPlan _idTipoPlanSource = null;

			///<summary>
			/// Represents a typed entity <see cref="TipoPlan"/> parent object instance associated by the member field <c>IdTipoPlan</c>.
			/// <para>
			/// Only the loaded instances will be returned, you need to call the <see cref="Plan.GetIdTipoPlanSource"/> or an applicable DeepLoad method to load it.
			/// </para>
			/// </summary>						
			[XmlIgnore()]
			[Browsable(false)]
			public virtual TipoPlan IdTipoPlanSource
			{
				get{ return this._idTipoPlanSource; }
				set{ this._idTipoPlanSource = value; }
			}

			private TList<PedidosCompra> _pedidosCompraIdPlan;
			
			///<summary>
			/// Holds the collection of related <see cref="PedidosCompra"/> instances.
			///</summary>
			public TList<PedidosCompra> PedidosCompraCollection
			{
				get
				{
					// The list is created on first read, so this getter never returns null.
					if (_pedidosCompraIdPlan == null)
					{
						_pedidosCompraIdPlan = new TList<PedidosCompra>();
					}
					return _pedidosCompraIdPlan;
				}
				
				set { _pedidosCompraIdPlan = value; }
			}

			private TList<OTM> _oTMIdPlan;
			
			///<summary>
			/// Holds the collection of related <see cref="OTM"/> instances.
			///</summary>
			public TList<OTM> OTMCollection
			{
				get
				{
					if (_oTMIdPlan == null)
					{
						_oTMIdPlan = new TList<OTM>();
					}
					return _oTMIdPlan;
				}
				
				set { _oTMIdPlan = value; }
			}

			private TList<ContratosCompra> _contratosCompraIdPlan;
			
			///<summary>
			/// Holds the collection of related <see cref="ContratosCompra"/> instances.
			///</summary>
			public TList<ContratosCompra> ContratosCompraCollection
			{
				get
				{
					if (_contratosCompraIdPlan == null)
					{
						_contratosCompraIdPlan = new TList<ContratosCompra>();
					}
					return _contratosCompraIdPlan;
				}
				
				set { _contratosCompraIdPlan = value; }
			}

			private TList<AlbaranCompra> _albaranCompraIdPlan;
			
			///<summary>
			/// Holds the collection of related <see cref="AlbaranCompra"/> instances.
			///</summary>
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if (_albaranCompraIdPlan == null)
					{
						_albaranCompraIdPlan = new TList<AlbaranCompra>();
					}
					return _albaranCompraIdPlan;
				}
				
				set { _albaranCompraIdPlan = value; }
			}

			private TList<ParteOTM> _parteOTMIdPlan;
			
			///<summary>
			/// Holds the collection of related <see cref="ParteOTM"/> instances.
			///</summary>
			public TList<ParteOTM> ParteOTMCollection
			{
				get
				{
					if (_parteOTMIdPlan == null)
					{
						_parteOTMIdPlan = new TList<ParteOTM>();
					}
					return _parteOTMIdPlan;
				}
				
				set { _parteOTMIdPlan = value; }
			}

			#endregion
			
			#region ICloneable Members

			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone()
			{
				PlanBase.PlanEntityData _tmp = new PlanBase.PlanEntityData();
				
				_tmp.IdPlan = this.IdPlan;
				_tmp.OriginalIdPlan = this.OriginalIdPlan;
				_tmp.Plan = this.Plan;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdTipoPlan = this.IdTipoPlan;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.Objetivos = this.Objetivos;
				_tmp.ReferenciaPlan = this.ReferenciaPlan;
				_tmp.IdResponsableSupervision = this.IdResponsableSupervision;
				_tmp.Bloqueado = this.Bloqueado;
				// This clone does not take a map of copies. Parents and child collections are
				// copied one by one, so a parent shared by two entities ends up as two copies.
				if(this.IdResponsableSupervisionSource != null)
					_tmp.IdResponsableSupervisionSource = PlanBase.MakeCopyOf(this.IdResponsableSupervisionSource) as Cargos;
				if(this.IdDepartamentoSource != null)
					_tmp.IdDepartamentoSource = PlanBase.MakeCopyOf(this.IdDepartamentoSource) as Departamentos;
				if(this.IdTipoPlanSource != null)
					_tmp.IdTipoPlanSource = PlanBase.MakeCopyOf(this.IdTipoPlanSource) as TipoPlan;
				// The backing field is checked instead of the property, so a collection that was
				// never loaded stays unloaded in the clone and no empty list is created.
				if (_pedidosCompraIdPlan != null)
					_tmp.PedidosCompraCollection = (TList<PedidosCompra>)PlanBase.MakeCopyOf(this.PedidosCompraCollection);
				if (_oTMIdPlan != null)
					_tmp.OTMCollection = (TList<OTM>)PlanBase.MakeCopyOf(this.OTMCollection);
				if (_contratosCompraIdPlan != null)
					_tmp.ContratosCompraCollection = (TList<ContratosCompra>)PlanBase.MakeCopyOf(this.ContratosCompraCollection);
				if (_albaranCompraIdPlan != null)
					_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>)PlanBase.MakeCopyOf(this.AlbaranCompraCollection);
				if (_parteOTMIdPlan != null)
					_tmp.ParteOTMCollection = (TList<ParteOTM>)PlanBase.MakeCopyOf(this.ParteOTMCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// Unlike Clone(), this always fills every collection in the copy, because reading
				// each property creates an empty list first.
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				PlanBase.PlanEntityData _tmp = new PlanBase.PlanEntityData();
				
				_tmp.IdPlan = this.IdPlan;
				_tmp.OriginalIdPlan = this.OriginalIdPlan;
				_tmp.Plan = this.Plan;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdTipoPlan = this.IdTipoPlan;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.Objetivos = this.Objetivos;
				_tmp.ReferenciaPlan = this.ReferenciaPlan;
				_tmp.IdResponsableSupervision = this.IdResponsableSupervision;
				_tmp.Bloqueado = this.Bloqueado;
				if (this.IdResponsableSupervisionSource != null && existingCopies.Contains(this.IdResponsableSupervisionSource))
					_tmp.IdResponsableSupervisionSource = existingCopies[this.IdResponsableSupervisionSource] as Cargos;
				else
					_tmp.IdResponsableSupervisionSource = PlanBase.MakeCopyOf(this.IdResponsableSupervisionSource, existingCopies) as Cargos;
				if (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
					_tmp.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
				else
					_tmp.IdDepartamentoSource = PlanBase.MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
				if (this.IdTipoPlanSource != null && existingCopies.Contains(this.IdTipoPlanSource))
					_tmp.IdTipoPlanSource = existingCopies[this.IdTipoPlanSource] as TipoPlan;
				else
					_tmp.IdTipoPlanSource = PlanBase.MakeCopyOf(this.IdTipoPlanSource, existingCopies) as TipoPlan;
				_tmp.PedidosCompraCollection = (TList<PedidosCompra>)PlanBase.MakeCopyOf(this.PedidosCompraCollection, existingCopies);
				_tmp.OTMCollection = (TList<OTM>)PlanBase.MakeCopyOf(this.OTMCollection, existingCopies);
				_tmp.ContratosCompraCollection = (TList<ContratosCompra>)PlanBase.MakeCopyOf(this.ContratosCompraCollection, existingCopies);
				_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>)PlanBase.MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
				_tmp.ParteOTMCollection = (TList<ParteOTM>)PlanBase.MakeCopyOf(this.ParteOTMCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion
		}



		#endregion
	}
	
	
	#region PlanEventHandler class
	
	
	#endregion
}
