/*
 * Holds the settings and data of an accounting export as plain fields behind get/set properties,
 * with no logic of its own. Callers fill the paths, filter, flags and text, and read or replace
 * the two lists; nothing here checks or links the values.
 */
using System;

namespace Obvobex.Altrix.Model
{
	#region ExportacionContaplus Class
	/// <summary>
	/// Holds the settings and the data lists of an accounting export.
	/// </summary>
	/// <remarks>
	/// Begin customizable content here.
	/// </remarks>
	public class ExportacionContaplus

	{
		bool todas = false;
		string rutaDiario;
		string rutaCuentas;
		string filtro;
		/// <summary>
		/// Nullable, so null means no process date has been set rather than a default date.
		/// </summary>
		DateTime? fechaProceso = null;
		string diarioAsText;
		string subcuentasAsText;
		bool purchase = false;

		public bool Purchase
		{
			get { return purchase; }
			set { purchase = value; }
		}

		public string SubcuentasAsText
		{
			get { return subcuentasAsText; }
			set { subcuentasAsText = value; }
		}
		

		public string DiarioAsText
		{
			get { return diarioAsText; }
			set { diarioAsText = value; }
		}

		public DateTime? FechaProceso
		{
			get { return fechaProceso; }
			set { fechaProceso = value; }
		}
			
		public string RutaCuentas
		{
			get { return rutaCuentas; }
			set { rutaCuentas = value; }
		}
		public string RutaDiario
		{
			get { return rutaDiario; }
			set { rutaDiario = value; }
		}
		public bool Todas
		{
			get { return todas; }
			set { todas = value; }
		}
		public string Filtro
		{
			get { return filtro; }
			set { filtro = value; }
		}

		/// <summary>
		/// Both lists start empty rather than null, so callers can add items at once; the setters
		/// may still replace them with null.
		/// </summary>
		TList<Subcuentas> subcuentas = new TList<Subcuentas>();
		TList<Diario> diario = new TList<Diario>();

		public TList<Subcuentas> Subcuentas
		{
			get { return subcuentas; }
			set { subcuentas = value; }
		}

		public TList<Diario> Diario
		{
			get { return diario; }
			set { diario = value; }
		}

		#region Constructors
		/// <summary>
		/// Does nothing; all defaults come from the field initializers.
		/// </summary>
		public ExportacionContaplus()
		{}
		#endregion Constructors

		
	}//End Class
	#endregion

} // end namespace
