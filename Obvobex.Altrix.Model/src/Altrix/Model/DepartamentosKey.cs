using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{		
	/// <summary>
	/// Encapsulates the 'Departamentos' primary key.
	/// </summary>	
	[Serializable][System.CLSCompliant(true)]
	public class DepartamentosKey : EntityKeyBase
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DepartamentosKey"/> class.
		/// </summary>
		public DepartamentosKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DepartamentosKey"/> class.
		/// </summary>
		public DepartamentosKey(DepartamentosBase entity)
		{
			// The entity is linked before IdDepartamento is assigned, so the setter writes the
			// same id back onto the entity.
			Entity = entity;

			if (entity != null)
			{			
				IdDepartamento = entity.IdDepartamento;
			}
			
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DepartamentosKey"/> class.
		/// </summary>
		public DepartamentosKey(string _idDepartamento)
		{
 					
			this.IdDepartamento = _idDepartamento;
		}		
		
		#endregion

		#region Properties			
		
		/// <summary>
		/// Gets or sets the Entity.
		/// </summary>
		/// <value>The Entity.</value>		
		public DepartamentosBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}
		
		/// <summary>
		/// Gets or sets the IdDepartamento property. 
		/// </summary>
		/// <value>This type is varchar.</value>
		public string IdDepartamento
		{
			get
			{
				return _idDepartamento;
			}
			
			set
			{
				// Keeps the linked entity's id in step with the key; with no entity only the key
				// changes.
				if (Entity != null)
					Entity.IdDepartamento = value;
					
				_idDepartamento = value;
			}
		}	
		
		#endregion
		
		#region Misc Methods
		
		/// <summary>
		/// Loads this instance from an <see cref="IDictionary"/> instance.
		/// </summary>
		/// <param name="values">The values to load this instance with.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			// A null dictionary leaves the key unchanged.
			if (values != null)
			{
				// A missing or null entry sets the id to an empty string rather than null.
				IdDepartamento = values["IdDepartamento"] != null ? (string) EntityUtil.ChangeType(values["IdDepartamento"], typeof(string)) : string.Empty;
			}
		}
		
		/// <summary>
		/// Returns a new <see cref="IDictionary"/> instance representing the values of this instance. 
		/// Meant to be used as a quick way to serialize this key.
		/// </summary>
		/// <returns></returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			// The entry key "IdDepartamento" must match the one Load reads so a saved dictionary
			// loads back.
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			
			values.Add("IdDepartamento", IdDepartamento);
			
			return values;
		}
		
		/// <summary>
		/// Returns a <see cref="String"/> that represents the value of the current <see cref="DepartamentosKey"/>.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// The output ends with a newline, so joined keys print one per line.
			return string.Format("IdDepartamento: {0}{1}",IdDepartamento, System.Environment.NewLine);
		}

		#endregion Misc Methods	
		
		private DepartamentosBase _entity;
		private string _idDepartamento;
	}
}
