// Purpose: Business entity Informes key

using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Defines InformesKey class.	
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class InformesKey : EntityKeyBase
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public InformesKey() {}

		/// <summary>
		/// Constructor
		/// </summary>
		public InformesKey(InformesBase entity)
		{
			// Entity is assigned before IdReport so the IdReport setter also writes the id back
			// into the entity; with a null entity, IdReport stays 0.
			Entity = entity;

			if (entity != null)
			{
				IdReport = entity.IdReport;
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public InformesKey(Int32 _idReport)
		{
            IdReport = _idReport;
		}

		#endregion

		#region Public Properties

		///<summary>
		/// Gets or Sets Informes
		///</summary>
		public InformesBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		///<summary>
		/// Gets or Sets IdReport
		///</summary>
		public System.Int32 IdReport
		{
			get { return _idReport; }
			set
			{
				// Setting IdReport on the key also overwrites a linked entity's IdReport, keeping
				// the two in step.
				if (Entity != null)
					Entity.IdReport = value;

				_idReport = value;
			}
		}

		#endregion

		#region Overrides Methods

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry gives 0; any other value is converted by
				// EntityUtil.ChangeType and cast to Int32. A null dictionary leaves the key
				// unchanged.
				IdReport = (values["IdReport"] != null)
					? (Int32) EntityUtil.ChangeType(values["IdReport"], typeof(Int32))
					: 0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// Uses the same key name that Load reads, so this dictionary can be passed back to
			// Load.
			values.Add("IdReport", IdReport);
			return values;
		}

		public override string ToString()
		{
			return String.Format("IdReport: {0}{1}", IdReport, Environment.NewLine);
		}

		#endregion

		#region Private Members

		private InformesBase _entity;
		private Int32 _idReport;				

		#endregion

	}
}
