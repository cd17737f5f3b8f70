/*
 * Holds the two-part key (IdCliente, IdProcedimiento) of a ProcedimientoCliente row and can be
 * bound to an entity, so that setting either part also writes it to that entity. Load fills both
 * parts from a dictionary by name, converting through EntityUtil.ChangeType. ToDictionary builds a
 * Hashtable with the same two names, so its output can be passed back to Load. ToString lists both
 * parts, one per line.
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Key of the 'ProcedimientoCliente' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ProcedimientoClienteKey : EntityKeyBase
	{
		#region Private Members

		ProcedimientoClienteBase _entity;

		string _idCliente;
		int _idProcedimiento;

		#endregion Private Members
		
		#region Default ( Empty ) Class Constructor
		
		/// <summary>
		/// default constructor
		/// </summary>
		public ProcedimientoClienteKey()
			: base()
		{
		}

		#endregion Default ( Empty ) Class Constructor

		#region Full Constructor

		public ProcedimientoClienteKey(ProcedimientoClienteBase entity)
       	{
			// Entity is assigned before the parts are copied, so the setters below write the same
			// values back to that entity. A null entity leaves both parts at their defaults, null
			// and 0.
			Entity = entity;

			if (entity != null)
			{
				this.IdCliente=entity.IdCliente;
				this.IdProcedimiento=entity.IdProcedimiento;
			}

		}

		/// <summary>
		/// No entity is bound here, so setting the parts changes only this key.
		/// </summary>
		public ProcedimientoClienteKey(string _idCliente, int _idProcedimiento)
        {

			this.IdCliente=_idCliente;			
			this.IdProcedimiento=_idProcedimiento;			
		}

		#endregion Full Constructor

		#region Public Properties
		
		public ProcedimientoClienteBase Entity
        {
            get { return _entity; }
            set { _entity = value; }
        }
		
		public string IdCliente
        {
            get { return _idCliente; }

            set
            {
				// The bound entity is updated first; with no entity, only the field changes.
				if (Entity != null) Entity.IdCliente = value;
                _idCliente = value;
            }
        }
		
		public int IdProcedimiento
        {
            get { return _idProcedimiento; }

            set
            {
				if (Entity != null) Entity.IdProcedimiento = value;
                _idProcedimiento = value;
            }
        }
		#endregion Public Properties

		#region Method Load
		/// <summary>
        /// Loads this instance from a dictionary.
        /// </summary>
        /// <param name="values">The values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A null entry becomes string.Empty rather than null. A null dictionary leaves
				// both parts unchanged.
				this.IdCliente = (values["IdCliente"] != null) ? (System.String)EntityUtil.ChangeType(values["IdCliente"], typeof(System.String)) : string.Empty;
				// A null entry becomes 0; for example, {"IdCliente": "C1"} gives IdCliente "C1"
				// and IdProcedimiento 0.
				this.IdProcedimiento = (values["IdProcedimiento"] != null) ? (System.Int32)EntityUtil.ChangeType(values["IdProcedimiento"], typeof(System.Int32)) : (int)0;
			}		
		}
		#endregion Method Load
		
		#region ToDictionary
 		/// <summary>
        /// Converts the instance to a dictionary
        /// </summary>
        /// <returns></returns>
        public override IDictionary ToDictionary()
        {
			IDictionary values = new Hashtable();
			values.Add("IdCliente", IdCliente);
			values.Add("IdProcedimiento", IdProcedimiento);
			return values;
		}
 		
		#endregion ToDictionary
		
		#region ToString
		/// <summary>
        /// Return a string representation of this instance.
        /// </summary>
        /// <returns></returns>
		public override string ToString()
		{
		    // For example, IdCliente "C1" and IdProcedimiento 5 give "IdCliente: C1" and
		    // "IdProcedimiento: 5", each followed by Environment.NewLine.
		    return string.Format(@"IdCliente: {0}{2}IdProcedimiento: {1}{2}", IdCliente, IdProcedimiento, Environment.NewLine);
		}
		#endregion ToString
	}
}
