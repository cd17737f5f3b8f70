/*	
 *	Nombre convención.    GenericEntity.cs
 *	Descripción convención.
 *		Objeto de propósito general.
 *		No todos los objetos necesitan estar definidos, por ejemplo podemos tener los datos de una 
 *		tabla que simplemente queremos ver sin mayor coste extra.
 */

namespace Obvobex.Altrix.Model
{
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.ComponentModel.Design;
	using System.ComponentModel.Design.Serialization;
	using System.Text;
	using System.Xml.Serialization;

	using Obvobex.Altrix.Model;


	///<summary>
	/// Clase para los objetos generales del sistema. Aquellos correspondientes a una tabla de la base de datos
	///</summary>

	public class GenericEntity: EntityBase, IEntityId<GenericEntityKey>, IEntity, IComponent, IDisposable, INotifyPropertyChanged, ICloneable, IEditableObject
	{
		#region Default constructor

		public GenericEntity()
		{
		}
		/// <summary>
		/// With the parameterless constructor tableName stays null, and every repository lookup by
		/// TableName depends on it.
		/// </summary>
		public GenericEntity(string tableName)
		{
			this.tableName = tableName;
		}


		#endregion

		protected string tableName;

		private string entityTrackingKey;

		[NonSerialized]
		private IBindingList parentCollection;

		/// <summary>
		/// True from the first BeginEdit until EndEdit or CancelEdit.
		/// </summary>
		private bool inTxn = false;

		[Bindable(false)]
		public override string TableName
		{
			get { return tableName; }
		}
		[Bindable(false)]
		public override string[] TableColumns
		{
			get
			{
				return AltrixContext.Current.Repository.Tables[TableName].GetFieldNames(false);
			}
		}

		/// <summary>
		/// New instances start as Added.
		/// </summary>
		private EntityState entityState = EntityState.Added;
		[Bindable(false)]
		public override EntityState EntityState
		{
			get{ return entityState;}
			set{ entityState = value; }
		}
		/// <summary>
		/// Para ayudarnos a rastrear una entidad que hayamos colocado en una BindingLists. Si una entidad Ve es
		/// colocada en mas de una BindingList y con la misma key, cada vez que "cambie" se notificaria mas de una vez a la
		/// "EntityChanged" del parentCollection
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey 
		{
			get
			{
				// Esta funcion nos garantiza que la busqueda en el BindigList sera mas rapido en comparacion con las propiedades que tengan,
				if (entityTrackingKey == null) 
				{
					// Necesitamos realizar un entityTrackingKey que nos permita buscar en forma rapida una entidad en un binding esquema
					StringBuilder sb = new StringBuilder(tableName);
					// The key is the table name followed by each primary key value after a '|',
					// e.g. table "T" with key values 5 and "A" gives "T|5|A". It is built once and
					// cached, so later changes to key fields do not alter it.
					foreach(string s in AltrixContext.Current.Repository.Tables[tableName].GetPrimaryKeyFieldsList())
						sb.AppendFormat("|{0}", this.CustomFields[s]);
					entityTrackingKey = sb.ToString();
				}
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the setter cannot clear the cached key.
				if (value != null) entityTrackingKey = value;
			}
		}

		public override bool IsInternal
		{
			get { return false; }
		}

		#region Dirty Members


		public void NotifyPropertyChanged(string propertyName)
		{
			// SI no se han editado los datos del objert bien por el tema de los objetos singulares/plurales. El problema se produce al editar posibles campos personalizados
			// los cuales no se encuentran en el repositorio
			if (this.EntityState == EntityState.Unchanged) this.EntityState= EntityState.Changed;
			OnPropertyChanged(propertyName);
		}

		#endregion

		#region Tag
		[Bindable(false)]
		public override object Tag
		{
			get
			{ 
				return base.Tag;
			}
			set
			{ 
				base.Tag = value;
			}
		}
		#endregion

		#region EntityId

		GenericEntityKey _entityId;

		[XmlIgnore]

		public virtual GenericEntityKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					// The key is created on first read and bound to this entity; the setter also
					// binds an assigned key to this entity.
					this._entityId = new GenericEntityKey(this);
				}

				return this._entityId;
			}
			set
			{
				if (value != null)
				{
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion

		#region Table
		public Tabla Table
		{
			get
			{
				return AltrixContext.Current.Repository.Tables[TableName];
			}
		}
		#endregion

		#region IComponent Members

		ISite siteField;

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return siteField; }
			set { siteField = value; }
		}

		[field: NonSerialized]
		public event EventHandler Disposed;

		#endregion

		#region IDisposable Members

		public virtual void Dispose()
		{
			// The parent collection is released before Disposed is raised.
			parentCollection= null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler onDisposed= Disposed;
				if (onDisposed!=null)
					onDisposed(this, EventArgs.Empty);           
			}
		}
		#endregion

		#region Clone
		public object Clone()
		{
			// The runtime type must have a parameterless constructor. Only the table name, the
			// custom field values and the state are copied.
			GenericEntity entity= (GenericEntity)Activator.CreateInstance(this.GetType());
			entity.tableName = this.tableName;
			// Events are suppressed while the fields are copied.
			entity.SuppressEntityEvents = true;
			CopyFields(CustomFields, entity.CustomFields);
			entity.EntityState = this.EntityState;
			entity.SuppressEntityEvents = false;
			return entity;
		}

		#endregion

		#region Copy Fields
		protected void CopyFields(Hashtable source, Hashtable dest)
		{
			if (source == null || dest == null) return;
			foreach(string key in source.Keys)
			{
				// Values are copied by reference, so reference-type values are shared with the
				// source.
				dest[key] = source[key];
			}

		}
		#endregion

		#region BeginEdit Support

		#region OnCandelAddNew
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e); 
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{			
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					// Invokes the delegates.
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a backup; repeated calls from data binding are
			// ignored until the edit ends.
			if (!inTxn)
			{
				this.CustomFields.Backup();
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				this.CustomFields.RestoreBackup();
				inTxn= false;
				// A row added through binding and then cancelled is taken out of its list, if
				// attached to one.
				if (bindingIsNew) 
				{
					// El filtro en el dataview nos obliga a comprobar si el objeto se encuentra en el parentCollection o no.
					if(parentCollection != null)
						parentCollection.Remove(this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// Liberamos memoria
				CustomFields.BackupData = null;

				// Verificamos que el objeto se ha modificado
				if (IsDirty)
				{
					// A new binding row becomes Added; otherwise Unchanged moves to Changed and
					// Added is kept.
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later cancel no longer removes the row.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Entity Member

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				// A value that is not an IBindingList is stored as null.
				parentCollection= value as IBindingList;
			}
		}


		// only call onEntityChange if not in txn
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
			}
		}
		
		#endregion

		#region Cancel Changes

		#region CancelChanges
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			this.CustomFields.CancelChanges();
		} 
		#endregion

		#region AcceptChanges

		public override void AcceptChanges()
		{
			// Base state is accepted before the custom field changes.
			base.AcceptChanges();
			this.CustomFields.AcceptChanges();
		}
		#endregion

		#region IsPropertyChanged
		public bool IsPropertyChanged(string propertyName)
		{
			return this.CustomFields.IsPropertyChanged(propertyName);
		} 
		#endregion
		#region HasDataChanged
		///<summary>Indica si alguna propiedad ha cambiado</summary>
		public bool HasDataChanged()
		{
			return this.CustomFields.HasDataChanged();
		} 
		#endregion
		#endregion


	}
}
