/*
 * Carries the primary key of a CuentasContablesArticulos entity. When bound to one through Entity,
 * every key change is written into that entity's IdSysCuentaContableArticulo. Load and
 * ToDictionary move the key to and from a dictionary stored under the column name.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Security.Permissions;
	using System.Collections;

	[CLSCompliant(true)]
	[Serializable()]
	public class CuentasContablesArticulosKey : EntityKeyBase
	{
		#region Private Members
		private CuentasContablesArticulosBase _entity;
		private System.Int64 _idSysCuentaContableArticulo;
		#endregion
	
		#region Constructors
		public CuentasContablesArticulosKey(){}

		public CuentasContablesArticulosKey(CuentasContablesArticulosBase entity)
		{
			// Entity is set before the id, so the assignment below writes back into the entity,
			// whose setter returns early because the value is unchanged.
			Entity = entity;
			if ( entity != null )
			{
				IdSysCuentaContableArticulo = entity.IdSysCuentaContableArticulo;
			}
		}

		public CuentasContablesArticulosKey(System.Int64 _idSysCuentaContableArticulo)
		{
			this.IdSysCuentaContableArticulo = _idSysCuentaContableArticulo;
		}
		#endregion

		#region Public Properties
		/// <summary>
		///		Entity
		/// </summary>
		public CuentasContablesArticulosBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		///		IdSysCuentaContableArticulo
		/// </summary>
		public System.Int64 IdSysCuentaContableArticulo
		{
			get { return _idSysCuentaContableArticulo; }

			set
			{
				// The entity is written first. Its setter sets this key's id again when this key
				// is its EntityId, and that inner pass stops at the entity's equality check.
				if ( Entity != null )
					Entity.IdSysCuentaContableArticulo = value;
				_idSysCuentaContableArticulo = value;
			}
		}
	
		#endregion


		#region Load
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A null entry gives 0. Any other value is converted to Int64 with
				// EntityUtil.ChangeType before it is assigned through the setter, which also
				// updates a bound entity.
				IdSysCuentaContableArticulo = values["IdSysCuentaContableArticulo"] != null ? (System.Int64) EntityUtil.ChangeType(values["IdSysCuentaContableArticulo"], typeof(System.Int64)) : (long)0;
			}
		} 

		#endregion

		public override IDictionary ToDictionary()
		{
			IDictionary values = new  Hashtable();
			values.Add("IdSysCuentaContableArticulo", IdSysCuentaContableArticulo);
			return values;
		}

		public override string ToString()
		{
			return String.Format("IdSysCuentaContableArticulo: {0}{1}", 
				 IdSysCuentaContableArticulo, System.Environment.NewLine );
		}
	}
}
