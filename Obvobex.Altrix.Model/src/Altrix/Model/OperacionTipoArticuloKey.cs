/*
 * Holds the two-integer composite key of an OperacionTipoArticulo row and, when bound to an
 * entity, keeps the entity's key columns in step. Each key setter writes through to the bound
 * entity before storing its own field, and the entity's setters write back into its EntityId key,
 * so both sides stay equal. Load and ToDictionary use the same names, so one's output feeds the
 * other.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Encapsulates the 'key' for the OperacionTipoArticulo table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class OperacionTipoArticuloKey : EntityKeyBase
	{			
		#region Constructors
		
		public OperacionTipoArticuloKey()
		{
		}
		
		public OperacionTipoArticuloKey(OperacionTipoArticuloBase entity)
		{
		    // Entity is set before the members, so the write-through hands the entity its own
		    // values and changes nothing.
		    this.Entity = entity;
			
			if (entity != null)
			{
				this.IdOperacion = entity.IdOperacion;
				this.IdTipoArticulo = entity.IdTipoArticulo;
			}
		}

		public OperacionTipoArticuloKey(int _idOperacion, int _idTipoArticulo)
		{
			this.IdOperacion = _idOperacion;
			this.IdTipoArticulo = _idTipoArticulo;
		}
		#endregion
		
		#region Properties

		public OperacionTipoArticuloBase Entity
		{
			get { return this._entity; }
			set	{ this._entity = value;	}
		}

		public int IdOperacion
		{
			get { return this._idOperacion; }
			set
			{
				// This does not loop forever: the entity's setter stores the value before writing
				// back here, so re-entering it finds the value equal and returns.
				if (this.Entity != null)
					this.Entity.IdOperacion = value;
				this._idOperacion = value;
			}
		}

		public int IdTipoArticulo
		{
			get { return this._idTipoArticulo; }
			set
			{
				if (this.Entity != null)
					this.Entity.IdTipoArticulo = value;
				this._idTipoArticulo = value;
			}
		}

		#endregion

		/// <summary>
		/// Loads the key members from the specified dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry sets the member to 0; any other value is converted to
				// Int32 by EntityUtil.ChangeType.
				this.IdOperacion = (values["IdOperacion"] != null) ? (System.Int32) EntityUtil.ChangeType(values["IdOperacion"], typeof(System.Int32)) : (int)0;
				this.IdTipoArticulo = (values["IdTipoArticulo"] != null) ? (System.Int32) EntityUtil.ChangeType(values["IdTipoArticulo"], typeof(System.Int32)) : (int)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdOperacion", this.IdOperacion);
			values.Add("IdTipoArticulo", this.IdTipoArticulo);
			return values;
		}
		
		#region ToString Method
        /// <summary>
        ///  Returns a String that represents the current key.
        /// </summary>
		public override string ToString()
		{
			return string.Format("IdOperacion: {0}{2}IdTipoArticulo: {1}{2}", IdOperacion, IdTipoArticulo, Environment.NewLine);
		}
		#endregion
		
		#region Private Member Variables
		private OperacionTipoArticuloBase _entity;
		private int _idOperacion;
		private int _idTipoArticulo;
		#endregion

	}

	
}
