#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// An entity class that represents a single row in the 'AlmacenNodo' table.
	/// Built from the columns of <see cref="AlmacenNodoColumn"/> and the members of <see cref="IAlmacenNodo"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class AlmacenNodoBase : EntityBase, IAlmacenNodo, IEntity
	{
		#region Variable Declarations
		private AlmacenNodoEntityData entityData;
		private AlmacenNodoEntityData _originalData;
		private AlmacenNodoEntityData backupData;
		private string entityTrackingKey;
		private bool inTxn = false;

		[NonSerialized]
		private TList<AlmacenNodo> parentCollection;
		#endregion

		#region Events
		public static event EntityEventHandler AfterAddValidationRules;

		[field:NonSerialized]
		public event AlmacenNodoEventHandler ColumnChanging;

		[field:NonSerialized]
		public event AlmacenNodoEventHandler ColumnChanged;
		#endregion

		#region Constructors
		public AlmacenNodoBase()
		{
			entityData = new AlmacenNodoEntityData();
			backupData = null;
		}
		#endregion

		#region Entity Properties
		#endregion

		#region Source and Collection Properties
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Int32 IdSysAlmacen
		{
			get { return entityData.IdSysAlmacen; }
			set { entityData.IdSysAlmacen = value; }
		}

		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Int32 IdNode
		{
			get { return entityData.IdNode; }
			set { entityData.IdNode = value; }
		}

		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Boolean EsAlmacenOrigen
		{
			get { return entityData.EsAlmacenOrigen; }
			set { entityData.EsAlmacenOrigen = value; }
		}

		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Boolean EsAlmacenDestino
		{
			get { return entityData.EsAlmacenDestino; }
			set { entityData.EsAlmacenDestino = value; }
		}

		#endregion

		#region Validation and Rule Methods
		protected override void AddValidationRules()
		{
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "AlmacenNodo"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get { return new string[] {}; }
		}
		#endregion

		#region Implement IEditableObject
		void IEditableObject.BeginEdit()
		{
			if (inTxn == false)
			{
				backupData = entityData.Clone() as AlmacenNodoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((AlmacenNodo)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent Property
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<AlmacenNodo>; }
		}

		private void OnEntityChanged()
		{
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((AlmacenNodo)this);
		}
		#endregion

		#region Clone's
		protected virtual AlmacenNodo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();

			AlmacenNodo copy = new AlmacenNodo();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			copy.SuppressEntityEvents = true;
			copy.entityData = entityData.Clone(existingCopies) as AlmacenNodoEntityData;
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual AlmacenNodo Copy()
		{
			return this.Copy(null);
		}

		public new System.Object Clone()
		{
			return this.Copy(null);
		}

		public System.Object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is System.ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (existingCopies.Contains(x))
				return existingCopies[x];
			else if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is System.ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		public virtual AlmacenNodo DeepCopy()
		{
			return EntityHelper.Clone<AlmacenNodo>(this as AlmacenNodo);
		}
		#endregion

		#region AlmacenNodoEntityData class
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class AlmacenNodoEntityData : System.ICloneable, ICloneableEx
		{
			public Int32 IdSysAlmacen;
			public Int32 IdNode;
			public Boolean EsAlmacenOrigen;
			public Boolean EsAlmacenDestino;

			public System.Object Clone()
			{
				AlmacenNodoEntityData copy = (AlmacenNodoEntityData)MemberwiseClone();
				if (IdSysAlmacen != null)
					copy.IdSysAlmacen = AlmacenNodoBase.MakeCopyOf(IdSysAlmacen) as Int32;
				if (IdNode != null)
					copy.IdNode = AlmacenNodoBase.MakeCopyOf(IdNode) as Int32;
				if (EsAlmacenOrigen != null)
					copy.EsAlmacenOrigen = AlmacenNodoBase.MakeCopyOf(EsAlmacenOrigen) as Boolean;
				if (EsAlmacenDestino != null)
					copy.EsAlmacenDestino = AlmacenNodoBase.MakeCopyOf(EsAlmacenDestino) as Boolean;
				return copy;
			}

			public System.Object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				AlmacenNodoEntityData copy = (AlmacenNodoEntityData)MemberwiseClone();
				if (IdSysAlmacen != null)
					copy.IdSysAlmacen = AlmacenNodoBase.MakeCopyOf(IdSysAlmacen, existingCopies) as Int32;
				if (IdNode != null)
					copy.IdNode = AlmacenNodoBase.MakeCopyOf(IdNode, existingCopies) as Int32;
				if (EsAlmacenOrigen != null)
					copy.EsAlmacenOrigen = AlmacenNodoBase.MakeCopyOf(EsAlmacenOrigen, existingCopies) as Boolean;
				if (EsAlmacenDestino != null)
					copy.EsAlmacenDestino = AlmacenNodoBase.MakeCopyOf(EsAlmacenDestino, existingCopies) as Boolean;
				return copy;
			}

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		#region Helper Methods
		[Browsable(false)]
		public AlmacenNodoEntityData OriginalData
		{
			get { return _originalData; }
		}

		public override void CancelChanges()
		{
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();
			entityData = null;
			if (_originalData != null)
				entityData = _originalData.Clone() as AlmacenNodoEntityData;
			else
				entityData = new AlmacenNodoEntityData();
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as AlmacenNodoEntityData;
		}
		#endregion

		#region EntityState
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

		#region Entity Tracking Key
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("AlmacenNodo").ToString();
				return entityTrackingKey;
			}
			set
			{
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion

		#region Misc
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder(GetType().ToString());
			foreach (string column in TableColumns)
				sb.Append(Environment.NewLine).Append("- ").Append(column).Append(": ").Append(EntityUtil.GetPropertyValue(this, column));
			return sb.Append(Environment.NewLine).ToString();
		}

		public virtual void OnColumnChanging(AlmacenNodoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				AlmacenNodoEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new AlmacenNodoEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(AlmacenNodoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				AlmacenNodoEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new AlmacenNodoEventArgs(column, value));
				OnEntityChanged();
			}
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}
}
