using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Services.Utilities
{
	/// <summary>
	/// The settings of a statistics query (<see cref="StatisticsService.GetStatisticsInfo"/>,
	/// FacturasService.GetStatisticsInfo): source view, grouping, summed fields, pivot and filters.
	/// </summary>
	[Serializable]
	public class StatsConfig
	{
		private List<string> fields = new List<string>();
		private List<string> agrupacion = new List<string>();
		private List<string> sumFields = new List<string>();
		private List<int> pivotRange = new List<int>();
		private Dictionary<string, CalculatedField> calculatedFields = new Dictionary<string, CalculatedField>();

		public StatsConfig()
		{
			SourceIsTableOrView = true;
			FactorConversionPrecio = 1.0M;
		}

		/// <summary>Source view, table or table function of the query.</summary>
		public string ViewName { get; set; }
		/// <summary>False when <see cref="ViewName"/> is a table function called with <see cref="ParametrosConsulta"/>.</summary>
		public bool SourceIsTableOrView { get; set; }
		public string ParametrosConsulta { get; set; }
		/// <summary>Event suffix of "Statistics.BeforeQuery.".</summary>
		public string Purpose { get; set; }
		/// <summary>The SQL built for the query.</summary>
		public string CommandText { get; set; }
		/// <summary>A registered server (RegistroServidor) to run the query on, or null for the company database.</summary>
		public int? IdServer { get; set; }
		public bool CalculateFuture { get; set; }
		public long IdJob { get; set; }

		public List<string> Fields { get { return fields; } }
		/// <summary>Grouping items: field|sortField|viewField|h (hidden).</summary>
		public List<string> Agrupacion { get { return agrupacion; } }
		public List<string> SumFields { get { return sumFields; } }
		public string PivotColumn { get; set; }
		public List<int> PivotRange { get { return pivotRange; } }
		public string FechaColumn { get; set; }
		public string Filter { get; set; }
		public string UnidadesField { get; set; }
		public string ImporteField { get; set; }
		public decimal FactorConversionPrecio { get; set; }
		public bool ShowTotalPerRow { get; set; }
		public bool ShowPercentagePerRow { get; set; }

		public DateTime? Desde { get; set; }
		public DateTime? Hasta { get; set; }
		public string IdCliente { get; set; }
		public string IdClasificacionCliente { get; set; }
		public string IdGrupoEmpresarial { get; set; }
		public string IdRepresentante { get; set; }
		public string IdRepresentante2 { get; set; }

		public bool ViewClientes { get; set; }
		public bool ViewPaises { get; set; }
		public bool ViewClasificacionCliente { get; set; }
		public bool ViewGrupo { get; set; }
		public bool ViewRepresentante { get; set; }
		public bool ViewRepresentante2 { get; set; }

		/// <summary>The calculated fields by name.</summary>
		public Dictionary<string, CalculatedField> CalculatedFields { get { return calculatedFields; } }

		/// <summary>The calculated field named <paramref name="name"/>, or null for a plain field.</summary>
		public CalculatedField GetCalculatedField(string name)
		{
			CalculatedField field;
			return name != null && calculatedFields.TryGetValue(name, out field) ? field : null;
		}
	}

	/// <summary>
	/// A statistics field computed by SQL (<see cref="SelectSql"/>), optionally from a joined table.
	/// </summary>
	[Serializable]
	public class CalculatedField
	{
		private List<string> addedGroupFields = new List<string>();
		private List<string> validViewFields = new List<string>();
		private Hashtable replaceFields = new Hashtable();

		public CalculatedField()
		{
			InnerAggregateFunction = "SUM";
			OuterAggregateFunction = "SUM";
		}

		public string FieldName { get; set; }
		public string FieldValue { get; set; }
		public string SelectSql { get; set; }
		public string GroupByValue { get; set; }
		public string GridFormula { get; set; }
		public bool ApplySum { get; set; }
		public string InnerAggregateFunction { get; set; }
		public string OuterAggregateFunction { get; set; }
		/// <summary>The joined table (alias) the field reads from.</summary>
		public string TableName { get; set; }
		public string TableSql { get; set; }
		public string JoinCondition { get; set; }
		public string FilterSql { get; set; }
		public bool SelectFromTable { get; set; }
		public bool JoinAfterGrouping { get; set; }
		public bool HasTable { get { return !string.IsNullOrEmpty(TableName); } }
		public List<string> AddedGroupFields { get { return addedGroupFields; } }
		/// <summary>Grouping fields the field may be shown with (empty: any).</summary>
		public List<string> ValidViewFields { get { return validViewFields; } }
		/// <summary>Text replaced in the field's SQL (key by value).</summary>
		public Hashtable ReplaceFields { get { return replaceFields; } }

		public string GetAddedGroupFields()
		{
			return string.Join(",", addedGroupFields.ToArray());
		}
	}

	/// <summary>
	/// Arguments of the "Statistics.BeforeQuery.&lt;Purpose&gt;" event: handlers may change the query's settings.
	/// </summary>
	public class StatisticsEventArgs : EventArgs
	{
		private readonly StatsConfig statsConfig;

		public StatisticsEventArgs(StatsConfig statsConfig)
		{
			this.statsConfig = statsConfig;
		}

		public StatsConfig StatsConfig
		{
			get { return statsConfig; }
		}
	}
}
