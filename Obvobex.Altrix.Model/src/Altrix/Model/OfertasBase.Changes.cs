/*
 * Gives Ofertas its undo, key and state handling. The accepted values are kept in _originalData,
 * CancelChanges goes back to a copy of them, and EntityState is read from and written to the
 * current OfertasEntityData. That data object also holds the related objects and child lists, so
 * swapping it swaps those too. The single key IdSysOferta builds the tracking key. Column events
 * call their handlers and then notify the parent list.
 */
#region Using Directives
using System;
using System.ComponentModel;
#endregion

namespace Obvobex.Altrix.Model
{
	// CancelChanges, AcceptChanges, key, state and data copy of Ofertas, written like those of the other entity bases: the
	// accepted data is kept as _originalData, and cancelling goes back to it.
	public abstract partial class OfertasBase
	{
		/// <summary>
		/// Cancels the changes and restores the original values of this entity.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject iEditable = this as IEditableObject;
			// Ends any open binding edit first; the data that edit restores is then replaced by
			// the snapshot below.
			iEditable.CancelEdit();

			entityData = null;
			if (_originalData != null)
				entityData = _originalData.Clone() as OfertasEntityData;
			else
				entityData = new OfertasEntityData();
		}

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			_originalData = null;
			// Taken after the base call, so it includes the state that call leaves in entityData.
			_originalData = entityData.Clone() as OfertasEntityData;
		}

		#region IEntityId Members
		[System.Xml.Serialization.XmlIgnore]
		public virtual OfertasKey EntityId
		{
			get
			{
				// Created on first read and bound to this entity. The setter binds a given key to
				// this entity, and null clears it.
				if (_entityId == null)
					_entityId = new OfertasKey(this);
				return _entityId;
			}
			set
			{
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		#endregion

		#region EntityState
		[System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

		#region Entity Tracking Key
		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once: IdSysOferta 42 gives Ofertas|42. The key is not rebuilt if
				// IdSysOferta changes later.
				if (entityTrackingKey == null) entityTrackingKey = new System.Text.StringBuilder("Ofertas").Append("|").Append(this.IdSysOferta.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion

		public partial class OfertasEntityData
		{
			// The key and the related objects and lists the properties of OfertasBase keep here.
			private Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contratos> _contratosCollection;
			public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contratos> ContratosCollection
			{
				get
				{
					// Never null through the getter, because an empty list is created on first
					// read. The other collection properties below work the same way.
					if (_contratosCollection == null)
						_contratosCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contratos>();
					return _contratosCollection;
				}
				set { _contratosCollection = value; }
			}
			private Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionOferta> _facturacionOfertaCollection;
			public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionOferta> FacturacionOfertaCollection
			{
				get
				{
					if (_facturacionOfertaCollection == null)
						_facturacionOfertaCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionOferta>();
					return _facturacionOfertaCollection;
				}
				set { _facturacionOfertaCollection = value; }
			}
			public Obvobex.Altrix.Model.Clientes IdClienteDestinoSource;
			public Obvobex.Altrix.Model.Clientes IdClienteSource;
			public Obvobex.Altrix.Model.Contactos IdContactoSource;
			public Obvobex.Altrix.Model.FormaPagos IdFormaPagoSource;
			public Obvobex.Altrix.Model.Incoterm IdIncotermSource;
			public Obvobex.Altrix.Model.Monedas IdMonedaComision2Source;
			public Obvobex.Altrix.Model.Monedas IdMonedaComisionSource;
			public Obvobex.Altrix.Model.Monedas IdMonedaSource;
			public Obvobex.Altrix.Model.Paises IdPaisSource;
			public Obvobex.Altrix.Model.Proyecto IdProyectoSource;
			public Obvobex.Altrix.Model.Representantes IdRepresentante2Source;
			public Obvobex.Altrix.Model.Representantes IdRepresentanteSource;
			public Obvobex.Altrix.Model.CentrosProductivos IdSysCentroProductivoSource;
			public System.Int64 IdSysOferta;
			public System.Int64 OriginalIdSysOferta;
			public Obvobex.Altrix.Model.Tarifa IdTarifaSource;
			private Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> _lineasOfertasCollection;
			public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> LineasOfertasCollection
			{
				get
				{
					if (_lineasOfertasCollection == null)
						_lineasOfertasCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas>();
					return _lineasOfertasCollection;
				}
				set { _lineasOfertasCollection = value; }
			}
			public Obvobex.Altrix.Model.TipoComision TipoComision2Source;
			public Obvobex.Altrix.Model.TipoComision TipoComisionSource;

			[Browsable(false), System.Xml.Serialization.XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			public System.Object Clone()
			{
				// MemberwiseClone is shallow, so the copy shares the same TList objects and
				// related entities.
				return MemberwiseClone();
			}

			public System.Object Clone(System.Collections.IDictionary existingCopies)
			{
				return MemberwiseClone();
			}
		}

		#region Column events
		public virtual void OnColumnChanging(OfertasColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				// The handler is copied to a local so an unsubscribe between the check and the
				// call cannot null it.
				OfertasEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new OfertasEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(OfertasColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				OfertasEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new OfertasEventArgs(column, value));
				// The parent list is told only after the change, and only when events are not
				// suppressed.
				OnEntityChanged();
			}
		}
		#endregion
	}
}
