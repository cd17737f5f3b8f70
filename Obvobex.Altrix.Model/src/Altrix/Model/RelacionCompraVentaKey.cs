namespace Obvobex.Altrix.Model
{
	#region using
	
	using System;
	using System.Data.SqlTypes;
	using System.Xml.Serialization;
	using System.Collections;

	using Obvobex.Altrix.Model;
	
	#endregion
	/// <summary>
	/// This class is used as part of the RelacionCompraVenta object, it is the Primary(unique)
	/// key which is used to retrieve and save RelacionCompraVenta objects.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class RelacionCompraVentaKey: EntityKeyBase
	{
		#region Variable Declarations
		/// <summary>
		/// Back-link to the entity. While it is set, setting a key field also writes to the entity.
		/// </summary>
		private RelacionCompraVentaBase _entity;
		private long _idSysAlbaranCompra;
		private long _idSysAlbaranVenta;
		private string _tipoRelacionCompraVenta;
		#endregion

		#region Constructors
		public RelacionCompraVentaKey()
		{
		}

		/// <summary>
		/// The entity is linked first, so each field assignment below also goes back to the entity.
		/// The values are unchanged there, so those setters return early.
		/// </summary>
		public RelacionCompraVentaKey(RelacionCompraVentaBase entity)
        {
			this.Entity = entity;
			if( entity != null )
			{
				this.IdSysAlbaranCompra = entity.IdSysAlbaranCompra;
				this.IdSysAlbaranVenta = entity.IdSysAlbaranVenta;
				this.TipoRelacionCompraVenta = entity.TipoRelacionCompraVenta;
			}
		}

		public RelacionCompraVentaKey
		(
			long _idSysAlbaranCompra,
			long _idSysAlbaranVenta,
			string _tipoRelacionCompraVenta
		)
		{
			// No entity is linked here, so these values stay in the key alone.
			this.IdSysAlbaranCompra = _idSysAlbaranCompra;
			this.IdSysAlbaranVenta = _idSysAlbaranVenta;
			this.TipoRelacionCompraVenta = _tipoRelacionCompraVenta;
		}
		#endregion
		
		#region Public Properties
		public RelacionCompraVentaBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}

		/// <summary>
		///		The Id Sys Albaran Compra for this RelacionCompraVenta. 
		/// </summary>	
		/// <value>This property is NOT Nullable.<br/>.</value>	
		public long IdSysAlbaranCompra
		{
			set
			{
				// The entity is written before the key field. The entity setter then writes this
				// key again with the same value.
				if( this.Entity != null)
					this.Entity.IdSysAlbaranCompra = value;
					
				_idSysAlbaranCompra = value;
			}
			get { return _idSysAlbaranCompra; }
		}

		/// <summary>
		///		The Id Sys Albaran Venta for this RelacionCompraVenta. 
		/// </summary>	
		/// <value>This property is NOT Nullable.<br/>.</value>	
		public long IdSysAlbaranVenta
		{
			set
			{
				if( this.Entity != null)
					this.Entity.IdSysAlbaranVenta = value;
					
				_idSysAlbaranVenta = value;
			}
			get { return _idSysAlbaranVenta; }
		}

		/// <summary>
		///		The Tipo Relacion Compra Venta for this RelacionCompraVenta. 
		/// </summary>	
		/// <value>This property is NOT Nullable.<br/>.</value>	
		public string TipoRelacionCompraVenta
		{
			set
			{
				if( this.Entity != null)
					this.Entity.TipoRelacionCompraVenta = value;
					
				_tipoRelacionCompraVenta = value;
			}
			get { return _tipoRelacionCompraVenta; }
		}
		#endregion

		#region Misc Methods
		public override void Load(IDictionary values)
		{
			if (values == null) return;
			// A missing entry defaults to 0 for the ids and to an empty string for the type.
			// Values that are present are converted to the property types.
			this.IdSysAlbaranCompra = ( values["IdSysAlbaranCompra"] != null ) ? (long)EntityUtil.ChangeType(values["IdSysAlbaranCompra"],typeof(long)) : (long)0;
			this.IdSysAlbaranVenta = ( values["IdSysAlbaranVenta"] != null ) ? (long)EntityUtil.ChangeType(values["IdSysAlbaranVenta"],typeof(long)) : (long)0;
			this.TipoRelacionCompraVenta = ( values["TipoRelacionCompraVenta"] != null ) ? (string)EntityUtil.ChangeType(values["TipoRelacionCompraVenta"],typeof(string)) : string.Empty;
		}

		public override IDictionary ToDictionary()
		{
			// The dictionary keys match the names that Load reads, so a round trip through
			// ToDictionary and Load keeps the values.
			IDictionary values = new Hashtable();
			values.Add("IdSysAlbaranCompra", IdSysAlbaranCompra);
			values.Add("IdSysAlbaranVenta", IdSysAlbaranVenta);
			values.Add("TipoRelacionCompraVenta", TipoRelacionCompraVenta);
			return values;
		}

		#endregion

		#region string Methods
		/// <summary> 
		/// Converts the value of this instance to its equivalent string representation.
		/// </summary>
		/// <returns>The string representation of the this class's property values.</returns>
		public override string ToString()
		{
			return String.Format(
				"IdSysAlbaranCompra: {0}{3}IdSysAlbaranVenta: {1}{3}TipoRelacionCompraVenta: {2}{3}",
				this.IdSysAlbaranCompra, this.IdSysAlbaranVenta, this.TipoRelacionCompraVenta, System.Environment.NewLine);
		}
		#endregion
	}
	
}
