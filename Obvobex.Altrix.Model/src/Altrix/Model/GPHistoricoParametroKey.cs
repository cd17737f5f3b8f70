using System;
using System.Collections;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;





namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the key that correctly identifies a single <see cref="GPHistoricoParametro"/> entity instance.
	/// </summary>
	/// <remarks>
	///		<para>Table: GPHistoricoParametro</para>
	///		<para>Primary Key: PK_GPHistoricoParametro</para>
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class GPHistoricoParametroKey : EntityKeyBase
	{
		#region Declare Private variables
		
		private GPHistoricoParametroBase _entity;
		private System.Int64 _idSysId;

		#endregion
		
		#region Value constructor
		/// <summary>
		/// Initializes a new instance of the GPHistoricoParametroKey class.
		/// </summary>
		public GPHistoricoParametroKey() {}

		/// <summary>
		/// Initializes a new instance of the GPHistoricoParametroKey class.
		/// </summary>
		public GPHistoricoParametroKey(GPHistoricoParametroBase entity)
		{
			// Assigned before IdSysId, so the setter below writes the value back to the entity,
			// where it makes no change because it is equal.
			Entity = entity;

			if ( entity != null )
			{
				this.IdSysId = entity.IdSysId;
			}
			

			
		}
		
		/// <summary>
		/// Initializes a new instance of the GPHistoricoParametroKey class.
		/// </summary>
		public GPHistoricoParametroKey(System.Int64 _idSysId)
		{
			
			this.IdSysId = _idSysId;

		}
		
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets or sets the associated GPHistoricoParametro instance.
		/// </summary>
		public GPHistoricoParametroBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		
		/// <summary>
		/// Gets or sets the IdSysId property. 
		/// </summary>
		/// <value>
		/// <para>
		/// This type is bigint</para>
		/// <para>Mapped to column: "IdSysId"</para>
		/// <para>Table: "GPHistoricoParametro"</para>
		/// </value>
		public System.Int64 IdSysId
		{
			get { return this._idSysId; }
			set	
			{ 
				if(Entity != null)
				{
					// Keeps the bound entity's IdSysId matching the key; this can mark that entity
					// as Changed.
					Entity.IdSysId = value;
 				}

				this._idSysId = value; 
			}
		}
		
		#endregion
		
		#region Misc
		/// <summary>
		/// Loads the System.Collections.IDictionary properties values of the GPHistoricoParametroKey object.
		/// </summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if ( values == null ) { return; }
			
			
			// A missing or null IdSysId entry loads as zero; otherwise the value is converted to
			// Int64, and a value that cannot be converted causes an exception.
			this.IdSysId = values["IdSysId"] != null ? (System.Int64) EntityUtil.ChangeType(values["IdSysId"], typeof(System.Int64)) : (long)0;
			
		}
		
		/// <summary>
		/// Converts the instance of GPHistoricoParametroKey to a System.Collections.IDictionary object.
		/// </summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			// The single entry uses the same name that Load reads, so ToDictionary and Load
			// round-trip.
			values.Add("IdSysId", this.IdSysId);

			return values;
		}
		#endregion
		
		#region ToString

		/// <summary>
		/// Returns a String representing this instance.
		/// </summary>
		public override string ToString()
		{
			return string.Format("IdSysId: {0}{1}", this.IdSysId, System.Environment.NewLine);
		}
		#endregion
	}
}
