namespace Obvobex.Altrix.Model
{
	#region Using Directives
	using System;
	using System.Data.SqlClient;
	using System.Data.Common;
	using System.Collections;
	using System.Collections.Generic;
	#endregion Using Directives
	
	/// <summary>
	/// Represents the primary key of the <see cref="Obvobex.Altrix.Model.LineaGrupoPais"/> entity.
	/// </summary>
	[Serializable]
	[CLSCompliantAttribute(true)]
	public class LineaGrupoPaisKey: EntityKeyBase
	{
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="LineaGrupoPaisKey"/> class.
		/// </summary>
		public LineaGrupoPaisKey()
		{}

		/// <summary>
		///		Initializes a new instance of the <see cref="LineaGrupoPaisKey"/> class by its Entity Object.
		///</summary>
		/// <param name="entity"><see cref="LineaGrupoPaisBase"/> class instance.</param>
		public LineaGrupoPaisKey(LineaGrupoPaisBase entity)
		{
			// The entity is linked before the values are copied. Each setter then writes back to
			// the entity, which returns early because the values are already equal.
			this.Entity = entity;
            if(entity != null)
			{
				IdGrupoPais = entity.IdGrupoPais;
				IdPais = entity.IdPais;
			}
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="LineaGrupoPaisKey"/> class by its primary keys.
		/// </summary>
		public LineaGrupoPaisKey(Int32 _idGrupoPais, System.String _idPais)
		{
			// No entity is linked here, so these assignments only set the key fields.
			this.IdGrupoPais = _idGrupoPais;
			this.IdPais = _idPais;
		}
		
		#endregion Constructors
		
		#region Private Member Attribute
		private LineaGrupoPaisBase _entity;
		private System.Int32 _idGrupoPais;
		private System.String _idPais;
		#endregion Private Member Attribute
		
		#region Properties
		/// <summary>
		/// Gets and sets the <see cref="LineaGrupoPaisBase"/> Source.
		/// </summary>
		public LineaGrupoPaisBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets and sets the Column Value <see cref="Obvobex.Altrix.Model.LineaGrupoPaisColumn.IdGrupoPais" />.
		/// </summary>
		public Int32 IdGrupoPais
		{
			get {return _idGrupoPais;}
            set {
					// When linked, the value is written to the entity first. The entity setter
					// then writes it back here through EntityId.
					if (this.Entity != null)
		                this.Entity.IdGrupoPais = value;
				    _idGrupoPais = value; }
		}
        
		/// <summary>
		/// Gets and sets the Column Value <see cref="Obvobex.Altrix.Model.LineaGrupoPaisColumn.IdPais" />.
		/// </summary>
		public System.String IdPais
		{
			get {return _idPais;}
            set {
					if (this.Entity != null)
		                this.Entity.IdPais = value;
				    _idPais = value; }
		}
        
		#endregion Properties

		#region Methods

		/// <summary>
		/// Load properties via a Dictionary object.
		/// </summary>
		/// <param name="values">An IDictionary object.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// Missing or null entries load as 0 and string.Empty, not as null.
				IdGrupoPais = values["IdGrupoPais"] == null ? (int)0 : (Int32)EntityUtil.ChangeType(values["IdGrupoPais"], typeof(Int32));
				IdPais = values["IdPais"] == null ? string.Empty : (System.String)EntityUtil.ChangeType(values["IdPais"], typeof(System.String));
			}
		}
		
		/// <summary>
		/// Convert the instance to a Dictionary.
		/// </summary>
		/// <returns>IDictionary Interface.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdGrupoPais", IdGrupoPais);
			values.Add("IdPais", IdPais);
			return values;
		}

		/// <summary>
		/// Gets a String object that represents the Current Entity Key.
		/// </summary>
		/// <returns>A String object that represents the Current Entity Key.</returns>
		public override string ToString()
		{
			// The format is fixed, with no culture passed. The first line is the group id and the
			// second the country code.
			return string.Format("IdGrupoPais: {0}{2}IdPais: {1}{2}", 
				IdGrupoPais, IdPais,
				System.Environment.NewLine);
		}
		#endregion Methods
	} // End Class
} // End Namespace
