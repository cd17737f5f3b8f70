using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	///	<summary>
	/// EntityKey class for OperacionTipoParametro objects.
	/// Similar to a Primary Key.
	///	</summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class OperacionTipoParametroKey : EntityKeyBase
	{
		#region Variable Declarations
		OperacionTipoParametroBase _entity;
		int _idOperacion;
		int _idTipoParametro;
        #endregion
        
        #region Constructors
		public OperacionTipoParametroKey()
		{
		}
		/// <summary>
		/// Binds the key first, so each assignment below writes the same value back into the
		/// entity, where the equal-value check skips it.
		/// </summary>
		public OperacionTipoParametroKey(OperacionTipoParametroBase entity)
		{
			this.Entity = entity;
			
			if ( entity != null )
			{
				this.IdOperacion = entity.IdOperacion;
				this.IdTipoParametro = entity.IdTipoParametro;
			}
		}

		public OperacionTipoParametroKey(int _idOperacion, int _idTipoParametro)
		{
			this.IdOperacion = _idOperacion;
			this.IdTipoParametro = _idTipoParametro;
		}

		#endregion Constructors
		
		#region Public Properties
		
		public OperacionTipoParametroBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			}
		}		
		
		public int IdOperacion
		{
			get { return _idOperacion; }
			set
			{
				// Writes through to the bound entity so the entity and its key keep the same pair
				// of ids.
				if (Entity!=null) Entity.IdOperacion = value;
				_idOperacion = value;
			}
		}	
		public int IdTipoParametro
		{
			get { return _idTipoParametro; }
			set
			{
				if (Entity!=null) Entity.IdTipoParametro = value;
				_idTipoParametro = value;
			}
		}
		#endregion
		
		#region Methods
		
		///<summary>
		/// Loads a <see cref="System.Collections.Dictionary"/> into the key object context.
		///</summary>
		/// <param name="values">The <see cref="System.Collections.Dictionary"/> values to load.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// Missing or null entries load as zero; other values go through a type change to
				// int.
				this.IdOperacion = values["IdOperacion"] != null ? (int)EntityUtil.ChangeType(values["IdOperacion"], typeof(int)) : (int)0;
				this.IdTipoParametro = values["IdTipoParametro"] != null ? (int)EntityUtil.ChangeType(values["IdTipoParametro"], typeof(int)) : (int)0;
			}
		}

		/// <summary>
		/// Converts the key values to an <see cref="System.Collections.IDictionary"/> representation.
		/// </summary>
		/// <returns>An <see cref="System.Collections.IDictionary"/> that represents the key object context.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdOperacion", this.IdOperacion);
			values.Add("IdTipoParametro", this.IdTipoParametro);
			return values;
		}
		
		/// <summary>
		/// Overrides the ToString method.
		/// </summary>
		/// <remarks>The output of this method can be used for debugging purposes.</remarks>
		public override string ToString()
		{
			// The trailing newline lets several keys be joined line by line in debug output.
			return string.Format("IdOperacion: {0}{2}IdTipoParametro: {1}{2}", this.IdOperacion, this.IdTipoParametro, System.Environment.NewLine);
		}

		#endregion
	}
}
