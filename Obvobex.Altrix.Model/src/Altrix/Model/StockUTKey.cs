/*
 * Identifies a StockUT by its Int64 id and can stay linked to an entity, copying the id into that
 * entity whenever the id is set. Load and ToDictionary read and write the same "IdStockUT" entry,
 * so the output of one can feed the other.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;


namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class StockUTKey : EntityKeyBase
	{
		#region Fields

		private StockUTBase _entity;
        private System.Int64 _idStockUT;

		#endregion Fields

		#region Constructors

		public StockUTKey()
		{		}

		public StockUTKey(StockUTBase entity)
		{			Entity = entity;			if (entity != null)			{				this.IdStockUT = entity.IdStockUT;			}		}

		public StockUTKey(System.Int64 _idStockUT)
		{			this.IdStockUT = _idStockUT;		}

		#endregion Constructors
		#region Accessors

		public StockUTBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

        public System.Int64 IdStockUT
		{			get { return _idStockUT; }			set			{				if (Entity != null) Entity.IdStockUT = value;				_idStockUT = (System.Int64)value;			}
		}

		#endregion Accessors

		#region Load/ToDictionary/ToString method

		public override void Load(System.Collections.IDictionary values)
		{
			if(values!=null)
			{
                // A missing or null entry resets the id to 0, while a null dictionary leaves the
                // id untouched.
                IdStockUT = (values["IdStockUT"] != null) ? (System.Int64) EntityUtil.ChangeType(values["IdStockUT"], typeof(System.Int64)) : (long)0;			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
            values.Add("IdStockUT",IdStockUT);
			return values;
		}

		public override string ToString()
		{			return string.Format("IdStockUT: {0}{1}",IdStockUT,Environment.NewLine);		}
		#endregion Load/ToDictionary/ToString method
	}
}
