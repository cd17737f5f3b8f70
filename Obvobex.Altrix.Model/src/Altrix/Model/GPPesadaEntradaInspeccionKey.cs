using System;
using System.Collections;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The IEntityKey which acts as the Key object for the <see cref="GPPesadaEntradaInspeccion">GPPesadaEntradaInspeccion</see> object.
	/// </summary>
	/// <remarks>
	/// This IEntityKey will be implemented by each Entity.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class GPPesadaEntradaInspeccionKey : EntityKeyBase
	{
		#region Private members
		/// <summary>
		/// Key and entity are linked both ways; setting IdSysPesada writes through to the entity
		/// when one is attached.
		/// </summary>
		private GPPesadaEntradaInspeccionBase _entity;
		private long _idSysPesada;
		#endregion Private members

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaEntradaInspeccionKey"/> class.
		/// </summary>
		public GPPesadaEntradaInspeccionKey()
		{
		}
		
		public GPPesadaEntradaInspeccionKey(GPPesadaEntradaInspeccionBase entity)
		{
			// Entity is assigned before IdSysPesada so the setter writes the same value back into
			// the entity it was read from.
			this.Entity = entity;
			if(entity != null)
			{
				this.IdSysPesada = entity.IdSysPesada;
			}
		}

		public GPPesadaEntradaInspeccionKey(long _idSysPesada)
		{
			this.IdSysPesada = _idSysPesada;
		}
		#endregion Constructors

		#region Explicit IEntityKey Members
		/// <summary>
		/// Gets and sets the Entity reference for the current Key.
		/// </summary>
		public GPPesadaEntradaInspeccionBase Entity
		{
			get
			{
				return this._entity;
			}
			set
			{
				this._entity = value;
			}
		}
		#endregion Explicit IEntityKey Members

		#region Explicit IGPPesadaEntradaInspeccionKey Members
		/// <summary>
 		///	Gets and Sets the Entity's IdSysPesada property
		/// </summary>
		public long IdSysPesada
		{
			get
			{
					return this._idSysPesada;
			}
			set
			{
				// The entity is updated before the cached field, so both always hold the same
				// value after a set.
				if(this.Entity != null)
					this.Entity.IdSysPesada = value;
					
				this._idSysPesada = value;
			}
		}
		#endregion Explicit IGPPesadaEntradaInspeccionKey Members

		#region Methods
		public override void Load(IDictionary values)
		{
		    if (values != null)
            {
				// A missing or null entry resets the key to 0 rather than leaving the previous
				// value.
				IdSysPesada = values[ "IdSysPesada" ] != null ? ( long )EntityUtil.ChangeType(values[ "IdSysPesada" ], typeof( long )) : default( long ); 
            }
		}

		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("IdSysPesada", IdSysPesada);
			return map;
		}

		public override string ToString()
		{
			// The output ends with a newline, so concatenated keys each sit on their own line.
			return String.Format("IdSysPesada: {0}{1}", IdSysPesada, Environment.NewLine);
		}
		#endregion Methods
	} // End Key Class

} // End namespace
