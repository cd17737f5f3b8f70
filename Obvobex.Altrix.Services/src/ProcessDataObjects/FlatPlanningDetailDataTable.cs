/*
 * Builds and maintains a planning grid of clients by family, subfamily and article. BuildPlanning
 * assembles one large SQL statement from the range bounds and grouping flags, runs it, loads the
 * result through the base class and then recalculates every row. Column names join a prefix and a
 * suffix with PivotDataTable's separator, and the static helpers split and rebuild those names.
 * After loading, OnColumnChanged sends edits of revision columns to CalculateRevision, which keeps
 * units, prices, amounts and their differences in step. The flags initializing, recalculating and
 * inCalculation stop that handler while the table writes its own values.
 */
namespace Obvobex.Altrix.Services.ProcessDataObjects
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using Obvobex.Altrix.Data;
    using Obvobex.Altrix.Model;
    using Obvobex.Altrix.Services.Utilities;

    public class FlatPlanningDetailDataTable : DynamicDataTable
    {
        /// <summary>
        /// Suffixes name the source of a column. RV plus a number is an estimation revision. VTACT
        /// is filled by SQLVentas for the year and VTANT for the year before. DVACT comes from
        /// invoice statistics of the year, and PT is the potential.
        /// </summary>
        public const string PotencialSuffix = "PT";
        public const string RVSuffix = "RV";
        public const string RVFormatSuffix = "RV{0}";

        public const string VentasSuffix = "VTACT";
        public const string VentasAntSuffix = "VTANT";
        public const string DVActSuffix = "DVACT";
        /// <summary>
        /// Every BudgetDif column is measured against this revision 0 suffix.
        /// </summary>
        public const string BudgetSuffix = "RV0";


        /// <summary>
        /// Prefixes name the measure. A data column name is prefix, separator and suffix, for
        /// example Unidades with RV2; SetValue, GetDecimalValue and GetDataColumnName all build
        /// names this way.
        /// </summary>
        public const string UnidadesPreffix = "Unidades";
        public const string PrecioPreffix = "Precio";
        public const string ImportePreffix = "Importe";
        public const string ObjetivoPreffix = "Objetivo";

        public const string PrecioEXWPreffix = "PrecioEXW";
        public const string ImporteEXWPreffix = "ImporteEXW";

        public const string PotencialPreffix = "Potencial";

        /// <summary>
        /// The Dif columns start as typed nulls in the query. CalculateRevisionDifference and
        /// CalculateRevision fill them with a revision's difference against current sales;
        /// BudgetDif holds the difference against revision 0.
        /// </summary>
        public const string DiferenciaPreffix = "UnidadesDif";
        public const string DiferenciaEXWPreffix = "PrecioDif";
        public const string DiferenciaImportePreffix = "ImporteDif";
        public const string DiferenciaBudgetPreffix = "BudgetDif";
        /// <summary>
        /// The estimation id columns are selected only when no grouping flag is set, so code that
        /// reads them must allow for their absence.
        /// </summary>
        public const string EstimacionPreffix = "IdSysEstimacion";
        public const string EstimacionPadrePreffix = "IdSysEstimacionPadre";
        public const string HasBudgetPreffix = "IdSysHasBudget";
        public const string PCSoldPreffix = "PorcentajeSold";


        /// <summary>
        /// The character separates a value field from a revision number inside a prefix, as in
        /// Unidades@2. GetColumnName keeps that tail and GetBudgetRevisionNumber splits it off.
        /// </summary>
        private const char atBudgetChar = '@';
        private const string atBudgetString = "@";

        
        /// <summary>
        /// Each grouping flag drops the next finer key from the query: this one drops IdFamilia,
        /// AgrupaFamilia drops IdSubFamilia and AgrupaSubFamilia drops IdArticulo. A change takes
        /// effect only on the next BuildPlanning.
        /// </summary>
        public bool AgrupaCliente
        {
            get
            {
                return this.agrupaCliente;
            }
            set
            {
                this.agrupaCliente = value;
            }
        }

        public bool AgrupaFamilia
        {
            get
            {
                return this.agrupaFamilia;
            }
            set
            {
                this.agrupaFamilia = value;
            }
        }

        public bool AgrupaSubFamilia
        {
            get
            {
                return this.agrupaSubFamilia;
            }
            set
            {
                this.agrupaSubFamilia = value;
            }
        }

        public static char AtBudgetChar
        {
            get
            {
                return atBudgetChar;
            }
        }

        public static string AtBudgetString
        {
            get
            {
                return atBudgetString;
            }
        }

        /// <summary>
        /// Setting either family bound rebuilds whereFamily at once. BuildPlanning itself reads the
        /// raw bound fields, not whereFamily.
        /// </summary>
        public string ToFamily
        {
            get
            {
                return this.toFamily;
            }
            set
            {
                this.toFamily = value;
                this.BuildFamilyCondition();
            }
        }
        
        public string FromFamily
        {
            get
            {
                return this.fromFamily;
            }
            set
            {
                this.fromFamily = value;
                this.BuildFamilyCondition();
            }
        }

        /// <summary>
        /// Read-only here; BuildPlanning overwrites it with the client it was given.
        /// </summary>
        public string IdCliente
        {
            get
            {
                return this.idCliente;
            }
        }

        public string IdRepresentante
        {
            get
            {
                return this.idRepresentante;
            }
        }

        /// <summary>
        /// Returns the list field itself. After BuildPlanning this is the same list object the
        /// caller passed, reordered so that 0 comes first.
        /// </summary>
        public List<int> Revisions
        {
            get
            {
                return this.revisions;
            }
        }
        
        /// <summary>
        /// An explicit revision wins, even when it is 0, while Revisions still holds it. Without one,
        /// the second entry of Revisions is used, since entry 0 is always the budget revision 0.
        /// </summary>
        public int Revision
        {
            get
            {
                if(this.revision.HasValue && this.Revisions.Contains(this.revision.Value))
                {
                    return this.revision.Value;
                }

                if(this.Revisions.Count > 1)
                {
                    return this.Revisions[1];
                }

                return 0;
            }
        }
        
        /// <summary>
        /// The year last passed to the constructor or to BuildPlanning; Revision and Recalcular
        /// work against the data loaded for it.
        /// </summary>
        public int Ejercicio
        {
            get
            {
                return this.ejercicio;
            }
        }
        
        /// <summary>
        /// Setting either subfamily bound rebuilds whereSubFamily immediately.
        /// </summary>
        public string ToSubFamily
        {
            get
            {
                return this.toSubFamily;
            }
            set
            {
                this.toSubFamily = value;
                this.BuildSubFamilyCondition();
            }
        }
        
        public string FromSubFamily
        {
            get
            {
                return this.fromSubFamily;
            }
            set
            {
                this.fromSubFamily = value;
                this.BuildSubFamilyCondition();
            }
        }
        
        /// <summary>
        /// Setting either article bound rebuilds whereArticle immediately.
        /// </summary>
        public string ToArticle
        {
            get
            {
                return this.toArticle;
            }
            set
            {
                this.toArticle = value;
                this.BuildArticleCondition();
            }
        }
        
        public string FromArticle
        {
            get
            {
                return this.fromArticle;
            }
            set
            {
                this.fromArticle = value;
                this.BuildArticleCondition();
            }
        }

        public FlatPlanningDetailDataTable(int ejercicio, int revision)
            : this(ejercicio, revision, null, null)
        {
        }

        public FlatPlanningDetailDataTable(int ejercicio, int revision, string idCliente)
            : this(ejercicio, revision, idCliente, null)
        {
        }
        
        /// <summary>
        /// These client-level columns of the outer select are the first entries BuildPlanning puts
        /// into ValueFields.
        /// </summary>
        protected string[] clientValueFields = new string[]{ "Continente", "Pais", "Representante", "RazonSocial", "Potencial", "IdSysEmpresa", "OcultarEnPlanning", "Bloqueado" };

		/// <summary>
		/// Each entry is combined with every RV suffix to form ValueFields. revTypeNames lists the
		/// CLR type of the entry at the same index, so the two arrays must stay the same length and
		/// order.
		/// </summary>
		protected string[] revValueFields = new string[]{ "UnidadesDif", "PrecioDif", "ImporteDif", "BudgetDif"
													, "Unidades", "IdUnidadBase", "Precio", "IdUnidadPrecio", "IdSysEstimacion", "IdSysEstimacionPadre", "Importe"
													};
		
		protected string[] revTypeNames = new string[]{ typeof(decimal).ToString(), typeof(decimal).ToString(), typeof(decimal).ToString(), typeof(decimal).ToString()
													, typeof(decimal).ToString(), typeof(string).ToString(), typeof(decimal).ToString(), typeof(string).ToString(), typeof(long).ToString(), typeof(long).ToString(), typeof(decimal).ToString()
													};

		/// <summary>
		/// ventasValueFields pairs with ventasTypeNames by position in the same way; each field is
		/// added with both the VTACT and the VTANT suffix.
		/// </summary>
		protected string[] ventasValueFields = new string[]{ "Unidades", "IdUnidadBase", "Precio", "IdUnidadPrecio", "Importe" };
		
		protected string[] ventasTypeNames = new string[]{ typeof(decimal).ToString(), typeof(string).ToString(), typeof(decimal).ToString(), typeof(string).ToString(), typeof(decimal).ToString() };
        
		protected string[] potencialValueFields = new string[]{ "Potencial" + PivotDataTable.SeparatorString + PotencialSuffix };

		protected string[] columnFields = new string[]{ "IdCliente", "IdFamilia", "IdSubFamilia", "IdArticulo" };

        /// <summary>
        /// recalculating is true for the whole of Recalcular, and inCalculation is true inside
        /// CalculateRevision. Both make OnColumnChanged ignore the writes those methods make.
        /// </summary>
        protected bool recalculating;

        protected bool inCalculation;
        
        private int ejercicio;
        
        /// <summary>
        /// Always set by the constructor; it is nullable so that the Revision getter can test
        /// whether an explicit value exists.
        /// </summary>
        private int? revision;

        private List<int> revisions;

        private string idCliente;

        private string fromFamily;

        private string toFamily;
        
        /// <summary>
        /// whereFamily holds a condition text such as IdFamilia &gt;= 'A' AND IdFamilia &lt;= 'C',
        /// or an empty string when neither bound is set.
        /// </summary>
        protected string whereFamily;

        private string idRepresentante;

        private bool agrupaCliente = false;

        private bool agrupaFamilia = false;

        private bool agrupaSubFamilia = false;

        private string fromSubFamily;
        
        private string toSubFamily;
        
        protected string whereSubFamily;
        
        private string fromArticle;
        
        private string toArticle;
        
        protected string whereArticle;

        /// <summary>
        /// BuildPlanning creates these builders; SQLVentas and SQLRevision append to them. Those
        /// helpers therefore only work after BuildPlanning has created the builders.
        /// </summary>
        private StringBuilder sqlSelect;
        private StringBuilder sqlFrom;

		/// <summary>
		/// The revision list starts as [0] for revision 0 and as [0, 3] for revision 3, so revision
		/// 0 always leads. RowFields takes the four key columns in coarse-to-fine order.
		/// </summary>
		public FlatPlanningDetailDataTable(int ejercicio, int revision, string idCliente, string idRepresentante)
        {
            this.ejercicio = ejercicio;
            
            this.revisions = new List<int>();
            this.revisions.Add(0);
            if(revision != 0)
            {
                this.revisions.Add(revision);
            }
            this.revision = revision;
            this.idCliente = idCliente;
            this.idRepresentante = idRepresentante;

            this.RowFields = new List<string>();
            this.RowFields.AddRange(new string[] { "IdCliente", "IdFamilia", "IdSubFamilia", "IdArticulo" });
		}

        /// <summary>
        /// Passes the table's own Revisions list, so the normalization below reorders that list in
        /// place.
        /// </summary>
        public virtual void BuildPlanning()
        {
            this.BuildPlanning(this.Ejercicio, this.Revisions, this.IdCliente, this.IdRepresentante);
        }

		public virtual void BuildPlanning(int ejercicio, List<int> revisions, string idCliente)
        {
            this.BuildPlanning(ejercicio, revisions, idCliente, this.IdRepresentante);
		}

		public virtual void BuildPlanning(int ejercicio, List<int> revisions, string idCliente, string idRepresentante)
		{
			//asegurar que revisions[0] siempre es 0
			int iIndex = revisions.IndexOf(0);
			// Moves 0 to the front of the list the caller gave. For example, [3, 0, 5] becomes [3,
			// 5] and then [0, 3, 5], while [2] has no 0 and becomes [0, 2]. SQLRevision,
			// ValueFields and the Revision fallback all rely on entry 0 being 0.
			if(iIndex != 0)
			{
				if(iIndex > 0)
				{
					revisions.RemoveAt(iIndex);
				}
				revisions.Insert(0, 0);
			}

            // The list has already been reordered when this throws. Pending edits must be saved or
            // cleared before the table can be rebuilt.
            if(this.ChangedCells.Count > 0)
            {
                throw new Exception("Tiene cambios pendientes");
            }
            
            // Values in quotes are escaped by doubling single quotes. A null client,
            // representative or range bound becomes the SQL literal null, so the coalesce and IS
            // NULL tests match all rows.
            string iIdCliente = SqlLiteral(idCliente);
            string iIdRepresentante = SqlLiteral(idRepresentante);
            string iFromFamily = SqlLiteral(this.fromFamily);
            string iToFamily = SqlLiteral(this.toFamily);
            string iFromSubFamily = SqlLiteral(this.fromSubFamily);
            string iToSubFamily = SqlLiteral(this.toSubFamily);
            string iFromArticle = SqlLiteral(this.fromArticle);
            string iToArticle = SqlLiteral(this.ToArticle);
            
            // Each optional key ends in a comma because SQLVentas output follows directly and
            // begins with no comma of its own.
            this.sqlSelect = new StringBuilder("SELECT Clientes.IdCliente, ");
            this.sqlFrom = new StringBuilder();

            if(!this.AgrupaCliente)
            { 
				this.sqlSelect.Append("Clientes.IdFamilia, ");
            }

            if(!this.AgrupaFamilia)
            {
                this.sqlSelect.Append("Clientes.IdSubFamilia, ");
            }

            if(!this.AgrupaSubFamilia)
            {
                this.sqlSelect.Append("Clientes.IdArticulo,");
		    }
			
			// Each bound is passed as a quoted literal, or as the SQL literal null when it is not
			// set, so an unset bound matches all rows.
			this.sqlFrom.AppendFormat(@"
FROM 
(
	select clientes.IdCliente, Familias.idfamilia, SubFamilias.idSubFamilia, Articulos.idArticulo, idrepresentante2,
        row_number() over (partition by clientes.IdCliente, Familias.IdFamilia order by Articulos.IdArticulo) FamRow
    from clientes,Familias,SubFamilias,Articulos
    where (({0} is null OR Familias.IdFamilia >= {0}) AND ({1} is null OR Familias.IdFamilia <= {1})) AND Familias.IdFamilia = SubFamilias.IdFamilia
    AND (({2} is null OR SubFamilias.IdSubFamilia >= {2}) AND ({3} is null OR SubFamilias.IdSubFamilia <= {3})) AND Articulos.IdSubFamilia = SubFamilias.IdSubFamilia
    AND (({4} is null OR Articulos.IdArticulo >= {4}) AND ({5} is null OR Articulos.IdArticulo <= {5}))
) Clientes", iFromFamily, iToFamily, iFromSubFamily, iToSubFamily, iFromArticle, iToArticle);

			// Current-year sales pass the year for both function arguments. Previous-year sales
			// below pass the year before plus the current year as the second argument.
			SQLVentas(VentasSuffix, ejercicio, ejercicio);

			// SQLVentas output neither starts nor ends with a comma, so one is placed between the
			// two sales blocks.
			this.sqlSelect.Append(",");
			
			SQLVentas(VentasAntSuffix, ejercicio - 1, ejercicio);

			// Adds one block of RVn columns and one join per revision. Each block is preceded by a
			// comma because the previous block ends without one.
			foreach(int iRev in revisions)
			{
				this.sqlSelect.Append(",");
				SQLRevision(iRev);
			}

			// The potential is joined by client and family only, so every article row of a family
			// repeats the same family potential; when grouped it is taken once per family.
			this.sqlSelect.AppendFormat(@",
cast({1}(CASE WHEN {3} THEN dbo.GetQuantity( {2}.Potencial, {2}.IdUnidadBase, '{0}' ) END) as numeric(12,3)) Potencial", "t"
				, (AgrupaCliente ? "sum" : ((this.AgrupaSubFamilia || this.AgrupaFamilia) ? "max" : string.Empty))
				, PotencialSuffix, (AgrupaCliente ? "Clientes.FamRow = 1" : "1 = 1"));

			// Keeps each client and family potential once, from a top-level PL estimation of the
			// year; distinct collapses repeated estimation rows. With AgrupaCliente, if family A
			// has potential 10 over three article rows and family B has 5 over one, FamRow = 1
			// keeps one row per family and the sum is 15, not 35.
			this.sqlFrom.AppendFormat(@"
LEFT JOIN
(
    select distinct {3}.IdCliente, {3}.IdFamilia, {3}.Potencial, {3}.IdUnidadBase
    from PotencialClienteFamilia {3}
    inner join estimacion on {3}.idfamilia = estimacion.iditemestimable
    inner join clientes on clientes.idcliente = {3}.idcliente
    where IdEstimacionPadre is null and tipodocumento = 'PL' and iddocumento = {2}
	    and (({0} is null OR IdFamilia >= {0}) AND ({1} is null OR IdFamilia <= {1}))
){3} ON {3}.IdCliente = Clientes.IdCliente AND {3}.IdFamilia = Clientes.IdFamilia
", iFromFamily, iToFamily, ejercicio, PotencialSuffix);
			
						
            // Unit price is weighted by quantity. For example, rows of 10 units at 2 and 30 units
            // at 4 sum to 40 units and an amount of 140, giving a price of 3.5. A zero unit total
            // gives price 0 instead of a division error. PorcentajeSold starts at 0 and is filled
            // by Recalcular.
            this.sqlSelect.AppendFormat(@",
0 {3}{0}{2} ,cast({1}({2}.FactorUnidades) as numeric(12,3)) Unidades{0}{2}, dbo.GetUnidadReferenciaPrecio('{4}') IdUnidadBase{0}{2}, 
cast(CASE {1}({2}.FactorUnidades) WHEN 0 THEN 0 ELSE {1}({2}.factorunidades*{2}.factorprecio)/{1}({2}.FactorUnidades) END as money) Precio{0}{2}, 
dbo.GetUnidadReferenciaPrecio('{4}') IdUnidadPrecio{0}{2}, cast({1}({2}.factorunidades*{2}.factorprecio) as money) Importe{0}{2} 
", PivotDataTable.SeparatorString, ((AgrupaCliente || this.AgrupaSubFamilia || this.AgrupaFamilia) ? "sum" : string.Empty), DVActSuffix, PCSoldPreffix, "kg");

            // Invoiced lines are filtered to the tax year, compared as text, and to the same range
            // bounds. When DestinatariosEnPlanning is 1, a line counts for its destination client
            // when one is set, and otherwise for the invoicing client. The join is on all four
            // keys.
            this.sqlFrom.AppendFormat(@"
LEFT JOIN 
(
    select 
    CASE DestinatariosEnPlanning WHEN 1 THEN coalesce(IdClienteDestino, cl.idcliente) ELSE cl.IdCliente END IdCliente, 
    idfamilia, idsubfamilia, idarticulo, Sum(dbo.GetPriceQuantity(Unidades, IdUnidadBase)) FactorUnidades, 
    CASE WHEN Sum(dbo.GetPriceQuantity(Unidades, IdUnidadBase)) = 0 THEN 0
    ELSE Sum(PrecioEXW*dbo.GetPriceQuantity(Unidades, IdUnidadBase))/Sum(dbo.GetPriceQuantity(Unidades, IdUnidadBase)) END FactorPrecio,
    dbo.GetUnidadReferenciaPrecio('{5}') IdUnidadBase, dbo.GetUnidadReferenciaPrecio('{5}') IdUnidadPrecio
    from InvoiceStats(0) InvoiceStats inner join clientes cl ON cl.idcliente = InvoiceStats.idcliente
    WHERE  dbo.GetTaxYear(fecha) = '{2}'  AND (({0} IS NULL OR IdFamilia >= {0}) AND ({1} IS NULL OR IdFamilia <= {1}))
    AND (({6} is null OR IdSubFamilia >= {6}) AND ({7} is null OR IdSubFamilia <= {7}))
    AND (({8} is null OR IdArticulo >= {8}) AND ({9} is null OR IdArticulo <= {9}))
    GROUP BY CASE DestinatariosEnPlanning WHEN 1 THEN coalesce(IdClienteDestino, cl.idcliente) ELSE cl.IdCliente END, idfamilia, idsubfamilia, idarticulo
) {4} ON {4}.IdCliente = Clientes.IdCliente AND {4}.IdFamilia = Clientes.IdFamilia AND {4}.IdSubFamilia = Clientes.IdSubFamilia AND {4}.IdArticulo = Clientes.IdArticulo
", iFromFamily, iToFamily, ejercicio, iIdCliente, DVActSuffix, "kg", iFromSubFamily, iToSubFamily, iFromArticle, iToArticle);

            // This WHERE filters the base client, family, subfamily and article rows after all the
            // left joins. Therefore a client or representative filter removes rows but does not
            // change how sales are matched.
            this.sqlFrom.AppendFormat(@"
WHERE Clientes.IdCliente = coalesce({0}, Clientes.IdCliente) AND ({1} IS NULL OR Clientes.IdRepresentante2 = {1})", iIdCliente, iIdRepresentante);

            // At most one GROUP BY is added: AgrupaCliente takes precedence, then AgrupaFamilia,
            // then AgrupaSubFamilia. The grouped columns match the keys left in the select.
            if(this.AgrupaCliente)
            {
                this.sqlFrom.Append("GROUP BY clientes.IdCliente");
            }
            
            if(!this.AgrupaCliente && this.AgrupaFamilia)
            {
                this.sqlFrom.Append("GROUP BY clientes.IdCliente, clientes.IdFamilia");
            }
            
            if(!this.AgrupaCliente && !this.AgrupaFamilia & this.AgrupaSubFamilia)
            {
                this.sqlFrom.Append("GROUP BY clientes.IdCliente, clientes.IdFamilia, clientes.IdSubFamilia");
            }

			// The outer query adds client descriptions and wraps the generated select as T. T.*
			// brings in every sales, revision, potential and DVACT column.
			var sqlFinal = new StringBuilder(@"SELECT Continente, Pais, Representante, Clientes.IdCliente, Clientes.RazonSocial, Clientes.IdSysEmpresa, OcultarEnPlanning, Clientes.Bloqueado, T.*");
			
            // Name columns follow the same flags as the keys, so a name is joined only when its
            // key is in T.
            if(!this.AgrupaCliente)
            { 
                sqlFinal.Append(", Familias.Familia");
            }

            if(!this.AgrupaFamilia)
            {
                sqlFinal.Append(", SubFamilias.SubFamilia");
            }

            if(!this.AgrupaSubFamilia)
            {
                sqlFinal.Append(", Articulos.IdArticulo as Articulo");
		    }
            
            sqlFinal.Append(@"
FROM Clientes 
LEFT JOIN Paises ON Paises.IdPais = Clientes.IdPais
LEFT JOIN Continente ON Continente.IdContinente = Paises.IdContinente
LEFT JOIN Representantes ON Representantes.IdRepresentante = Clientes.IdRepresentante2
INNER JOIN 
(");
            // The inner select and its FROM, joins, WHERE and GROUP BY are spliced in here as one
            // derived table.
            sqlFinal.Append(this.sqlSelect);
			sqlFinal.Append(this.sqlFrom);
			sqlFinal.Append(@"
) T on t.idcliente= clientes.idcliente");
            
            if(!this.AgrupaCliente)
            {
                sqlFinal.Append(@"
LEFT JOIN Familias on Familias.IdFamilia = t.IdFamilia");
            }

            if(!this.AgrupaFamilia)
            {
                sqlFinal.Append(@"
LEFT JOIN SubFamilias on SubFamilias.IdSubFamilia = t.IdSubFamilia");
            }

            if(!this.AgrupaSubFamilia)
            {
                sqlFinal.Append(@"
LEFT JOIN Articulos on Articulos.IdArticulo = t.IdArticulo");
		    }
            
            // Keeps rows with previous-year sales, current sales or revision 0 units. The column
            // names are written out literally, so they match only if the separator produces those
            // exact names.
            sqlFinal.Append(@"
WHERE (t.Unidades_VTANT is not null OR Unidades_VTACT is not null OR unidades_rv0 is not null ");
            
            // This condition is the same as the one under which SQLVentas' sibling SQLRevision
            // selects the estimation id columns, so the test only names columns that exist.
            if(!this.AgrupaCliente && !this.AgrupaSubFamilia && !this.AgrupaFamilia)
            {
                sqlFinal.Append(@"
OR idsysEstimacion_RV0 is not null");
            }

            sqlFinal.Append(")");

            // This extra OR is added after the parenthesis closes, at top level, and only when
            // revision 1 is in the revisions list.
            if(revisions.Contains(1))
            {
                sqlFinal.Append(@"
OR (unidades_rv1 is not null ");
				
				if(!this.AgrupaCliente && !this.AgrupaSubFamilia && !this.AgrupaFamilia)
				{
					sqlFinal.Append(@"
OR idsysEstimacion_RV1 is not null ");
				}
                
                sqlFinal.Append(")");
            }

			// ValueFields is rebuilt in a fixed order: client fields, then sales fields with the
			// VTACT and VTANT suffixes alternating, then revision fields, then the three keys.
			this.ValueFields.Clear();
			this.ValueFields.AddRange(clientValueFields);
			
			foreach(string field in ventasValueFields)
			{
				this.ValueFields.Add(field + PivotDataTable.SeparatorString + VentasSuffix);
				this.ValueFields.Add(field + PivotDataTable.SeparatorString + VentasAntSuffix);
			}

			// The order is field-major. With revisions [0, 2] this gives UnidadesDif RV0,
			// UnidadesDif RV2, PrecioDif RV0 and so on through Importe RV2.
			foreach(string field in revValueFields)
			{
				foreach(int iRev in revisions)
				{					
					string suf = string.Format(RVFormatSuffix, iRev);
					this.ValueFields.Add(field + PivotDataTable.SeparatorString + suf);
				}
			}
			//Añadimos esto para eliminar filas que no tengan artículos
			this.ValueFields.Add("IdFamilia");
			this.ValueFields.Add("IdSubFamilia");
			this.ValueFields.Add("IdArticulo");
			// The provider's default timeout is raised to 300 for this one query and then set back
			// to the value it had before.
			int timeOut = DataRepository.Provider.DefaultCommandTimeout;
			DataRepository.Provider.DefaultCommandTimeout = 300;
			DataSet ds = QueryService.ExecuteQuery(sqlFinal.ToString());
			DataRepository.Provider.DefaultCommandTimeout = timeOut;
			this.DataSource = ds.Tables[0];
            
            // While initializing is true, OnColumnChanged ignores the writes AddTable makes as it
            // loads the data.
            this.initializing = true;
            
            this.AddTable(ds);
            
            // These fields are assigned only after loading, so the Revision getter inside
            // Recalcular sees the new list.
            this.ejercicio = ejercicio;
			this.revisions = revisions;
            this.idCliente = idCliente;

            this.initializing = false;
            
            this.Recalcular();
        }

		/// <summary>
		/// Appends one sales block under the given alias for the year passed. Values are aggregated
		/// with sum whenever any grouping flag is set, and the price is the quantity-weighted
		/// average with a zero-units guard.
		/// </summary>
		protected void SQLVentas(string alias, int ejercicio, int ejercicioFamilia)
		{
		    this.sqlSelect.AppendFormat(@"
cast({1}({2}.FactorUnidades) as numeric(12,3)) Unidades{0}{2}, dbo.GetUnidadReferenciaPrecio('{3}') IdUnidadBase{0}{2}, 
cast(case {1}({2}.factorunidades) WHEN 0 THEN 0 ELSE {1}({2}.factorunidades * {2}.factorprecio)/{1}({2}.factorunidades) END as money) Precio{0}{2}, 
dbo.GetUnidadReferenciaPrecio('{3}') IdUnidadPrecio{0}{2}, cast({1}({2}.factorunidades * {2}.factorprecio) as money) Importe{0}{2}
", PivotDataTable.SeparatorString, ((this.AgrupaCliente || this.AgrupaSubFamilia || this.AgrupaFamilia) ? "sum" : string.Empty), alias, "kg");

			// The contract rows are filtered by all three range pairs and joined on client,
			// family, subfamily and article.
			this.sqlFrom.AppendFormat(@"
LEFT JOIN 
( 
    SELECT * FROM dbo.ContractInfoForPlanningGroupArticuloByEjercicio({2}, {3}, default, null, default) 
    WHERE (({0} is null OR IdFamilia >= {0}) AND ({1} is null OR IdFamilia <= {1}))
        AND (({5} is null OR IdSubFamilia >= {5}) AND ({6} is null OR IdSubFamilia <= {6}))
        AND (({7} is null OR IdArticulo >= {7}) AND ({8} is null OR IdArticulo <= {8}))
) {4} ON {4}.IdCliente = Clientes.IdCliente AND {4}.IdFamilia = Clientes.IdFamilia AND {4}.IdSubFamilia = Clientes.IdSubFamilia AND {4}.IdArticulo = Clientes.IdArticulo
", SqlLiteral(fromFamily), SqlLiteral(toFamily), ejercicio, ejercicioFamilia, alias, SqlLiteral(fromSubFamily), SqlLiteral(toSubFamily), SqlLiteral(fromArticle), SqlLiteral(toArticle));
		}
		
		/// <summary>
		/// Appends the select columns and the join for one revision, aliased RVn, for example RV3.
		/// </summary>
		protected void SQLRevision(int iRev)
		{
			string suf = string.Format(RVFormatSuffix, iRev);

			if(!this.AgrupaCliente && !this.AgrupaSubFamilia && !this.AgrupaFamilia)
			{
				// Estimation ids are aggregated by no function, so they are only selected when no
				// grouping is active.
				this.sqlSelect.AppendFormat(@"
{1}.IdSysEstimacion IdSysEstimacion{0}{1}, {1}.IdEstimacionPadre IdSysEstimacionPadre{0}{1}, ", PivotDataTable.SeparatorString, suf);
			}
			
			// The Dif and BudgetDif columns are typed nulls so the loaded table gets numeric
			// columns for later writes. Units and prices are converted to unit t, and the price is
			// weighted by the converted units.
			this.sqlSelect.AppendFormat(@"
cast(null as numeric(12,3)) {4}{0}{3}, cast(null as money) {5}{0}{3}, cast(null as money) {6}{0}{3}, 
cast({2}(dbo.GetQuantity({3}.Unidades, {3}.IdUnidadBase, '{1}')) as numeric(12,3)) Unidades{0}{3}, '{1}' IdUnidadBase{0}{3}, 
cast(
    CASE {2}(dbo.GetQuantity({3}.Unidades, {3}.IdUnidadBase, '{1}')) WHEN 0 THEN 0 
    ELSE {2}(dbo.GetQuantity({3}.Unidades, {3}.IdUnidadBase, '{1}') * dbo.GetQuantity({3}.Precio, {3}.IdUnidadPrecio, '{1}'))/{2}(dbo.GetQuantity({3}.Unidades, {3}.IdUnidadBase, '{1}'))
    END as money) Precio{0}{3}, '{1}' IdUnidadPrecio{0}{3}, 
cast({2}(dbo.GetQuantity({3}.Unidades, {3}.IdUnidadBase, '{1}') * dbo.GetQuantity({3}.Precio, {3}.IdUnidadPrecio, '{1}')) as money) Importe{0}{3}, 
cast(null as money) {7}{0}{3}
", PivotDataTable.SeparatorString, "t", ((AgrupaCliente || this.AgrupaSubFamilia || this.AgrupaFamilia) ? "sum" : string.Empty), suf, DiferenciaPreffix, DiferenciaEXWPreffix, DiferenciaImportePreffix, DiferenciaBudgetPreffix);

			// Revision rows are matched on client and article only and are filtered by the article
			// range alone.
			this.sqlFrom.AppendFormat(@"
LEFT JOIN 
(
    SELECT * FROM SalesEstimationRevisionArticulo( {2}, {3}, null) 
    WHERE (({0} is null OR IdItemEstimable >= {0}) AND ({1} is null OR IdItemEstimable <= {1}))
){4} ON {4}.IdCliente = Clientes.IdCliente AND {4}.IdItemEstimable = Clientes.IdArticulo
", SqlLiteral(fromArticle), SqlLiteral(toArticle), ejercicio, iRev, suf);
		}
		
		/// <summary>
		/// Builds a family-level grid instead: one row per client and family in the family range,
		/// with no aggregation. Subfamily and article bounds and the grouping flags play no part
		/// here.
		/// </summary>
		public virtual void BuildPlanning_0(int ejercicio, List<int> revisions, string idCliente, string idRepresentante)
        {
			//asegurar que revisions[0] siempre es 0
			int iIndex = revisions.IndexOf(0);
			if(iIndex != 0)
			{
				if(iIndex > 0)
				{
					revisions.RemoveAt(iIndex);
				}
				revisions.Insert(0, 0);
			}
						
            if(this.ChangedCells.Count > 0)
            {
                throw new Exception("Tiene cambios pendientes");
            }
            string sqlSelect;
            string sqlFrom;
            string sqlWhere;
			
			string iIdCliente = SqlLiteral(idCliente);
            string iIdRepresentante = SqlLiteral(idRepresentante);
			string iFromFamily = SqlLiteral(this.fromFamily);
 			string iToFamily = SqlLiteral(this.toFamily);

			// Sales values are taken as the function returns them, without a weighted
			// recomputation. The amount is units times price.
			sqlSelect = string.Format(@"SELECT Continente, Pais, Representante, Clientes.IdCliente, Clientes.RazonSocial, Clientes.IdSysEmpresa, OcultarEnPlanning, Clientes.Bloqueado
,cast({1}.FactorUnidades as numeric(12,3)) Unidades{0}{1}, dbo.GetUnidadReferenciaPrecio('{3}') IdUnidadBase{0}{1}, cast({1}.FactorPrecio as money) Precio{0}{1}, 
	dbo.GetUnidadReferenciaPrecio('{3}') IdUnidadPrecio{0}{1}, cast({1}.factorunidades * {1}.factorprecio as money) Importe{0}{1}
,cast({2}.FactorUnidades as numeric(12,3)) Unidades{0}{2}, dbo.GetUnidadReferenciaPrecio('{3}') IdUnidadBase{0}{2}, cast({2}.FactorPrecio as money) Precio{0}{2}, 
	dbo.GetUnidadReferenciaPrecio('{3}') IdUnidadPrecio{0}{2}, cast({2}.factorunidades * {2}.factorprecio as money) Importe{0}{2}
", PivotDataTable.SeparatorString, VentasSuffix, VentasAntSuffix, "kg");
			
			// Every client is crossed with every family in the range, and both sales joins match
			// on client and family.
			sqlFrom = string.Format(@"
FROM 
(
	select clientes.*, idfamilia, familia from clientes,Familias
    where (({0} is null OR IdFamilia >= {0}) AND ({1} is null OR IdFamilia <= {1}))
) Clientes
LEFT JOIN Paises ON Paises.IdPais = Clientes.IdPais
LEFT JOIN Continente ON Continente.IdContinente = Paises.IdContinente
LEFT JOIN Representantes ON Representantes.IdRepresentante = Clientes.IdRepresentante2
LEFT JOIN 
( 
    SELECT * FROM dbo.ContractInfoForPlanningGroupFamiliaByEjercicio({2}, default, default, null, default) 
    WHERE (({0} is null OR IdFamilia >= {0}) AND ({1} is null OR IdFamilia <= {1}))
) {4} ON {4}.IdCliente = Clientes.IdCliente AND {4}.IdFamilia = Clientes.IdFamilia
LEFT JOIN 
( 
    SELECT * FROM dbo.ContractInfoForPlanningGroupFamiliaByEjercicio({3}, {2}, default, null, default) 
    WHERE (({0} is null OR IdFamilia >= {0}) AND ({1} is null OR IdFamilia <= {1}))
){5} ON {5}.IdCliente = Clientes.IdCliente AND {5}.IdFamilia = Clientes.IdFamilia
", iFromFamily, iToFamily, ejercicio, ejercicio-1, VentasSuffix, VentasAntSuffix);
			
			// Revision units and prices keep their stored units, unconverted, and are matched to
			// the row's family through IdItemEstimable.
			foreach(int iRev in revisions)
			{
				string suf = string.Format(RVFormatSuffix, iRev);
	
				sqlSelect += string.Format(@"
,{1}.IdSysEstimacion IdSysEstimacion{0}{1}, {1}.IdEstimacionPadre IdSysEstimacionPadre{0}{1}, 
	cast(null as numeric(12,3)) {2}{0}{1}, cast(null as money) {3}{0}{1}, cast(null as money) {4}{0}{1}, 
    cast({1}.Unidades as numeric(12,3)) Unidades{0}{1}, {1}.IdUnidadBase IdUnidadBase{0}{1}, cast({1}.Precio as money) Precio{0}{1}, {1}.IdUnidadPrecio IdUnidadPrecio{0}{1}, 
	cast({1}.Unidades * {1}.Precio as money) Importe{0}{1}, cast(null as money) {5}{0}{1}
", PivotDataTable.SeparatorString, suf, DiferenciaPreffix, DiferenciaEXWPreffix, DiferenciaImportePreffix, DiferenciaBudgetPreffix);
	
				sqlFrom += string.Format(@"
LEFT JOIN 
(
    SELECT * FROM SalesEstimationRevision( {2}, {3}, null) 
    WHERE (({0} is null OR IdItemEstimable >= {0}) AND ({1} is null OR IdItemEstimable <= {1}))
){4} ON {4}.IdCliente = Clientes.IdCliente AND {4}.IdItemEstimable = Clientes.IdFamilia
", iFromFamily, iToFamily, ejercicio, iRev, suf);
			}
			
			// The potential is not aggregated here because each row is already one client and
			// family.
			sqlSelect += string.Format(@"
,cast(dbo.GetQuantity( {2}.Potencial, {2}.IdUnidadBase, '{1}' ) as numeric(12,3)) Potencial
,Clientes.IdFamilia, Clientes.Familia", PivotDataTable.SeparatorString, "t", PotencialSuffix);

			sqlFrom += string.Format(@"
LEFT JOIN
(
    select distinct {3}.IdCliente, {3}.IdFamilia, {3}.Potencial, {3}.IdUnidadBase
    from PotencialClienteFamilia {3}
    inner join estimacion on {3}.idfamilia = estimacion.iditemestimable
    inner join clientes on clientes.idcliente = {3}.idcliente
    where IdEstimacionPadre is null and tipodocumento = 'PL' and iddocumento = {2}
	    and (({0} is null OR IdFamilia >= {0}) AND ({1} is null OR IdFamilia <= {1}))
){3} ON {3}.IdCliente = Clientes.IdCliente AND {3}.IdFamilia = Clientes.IdFamilia
", iFromFamily, iToFamily, ejercicio, PotencialSuffix);

			sqlSelect += string.Format(@"
,0 {2}{0}{1} ,cast({1}.FactorUnidades as numeric(12,3)) Unidades{0}{1}, cast({1}.FactorPrecio as money) Precio{0}{1}, dbo.GetUnidadReferenciaPrecio('{3}') IdUnidadBase{0}{1}, 
dbo.GetUnidadReferenciaPrecio('{3}') IdUnidadPrecio{0}{1}, cast({1}.factorunidades*{1}.factorprecio as money) Importe{0}{1} 
",PivotDataTable.SeparatorString, DVActSuffix, PCSoldPreffix, "kg");

// DVACT invoices are grouped to client and family only, with the same destination-client rule as
// in BuildPlanning.
sqlFrom += string.Format(@"
LEFT JOIN 
(
    select 
    CASE DestinatariosEnPlanning WHEN 1 THEN coalesce(IdClienteDestino, cl.idcliente) ELSE cl.IdCliente END IdCliente, 
    idfamilia, Sum(dbo.GetPriceQuantity(Unidades, IdUnidadBase)) FactorUnidades, 
    CASE WHEN Sum(dbo.GetPriceQuantity(Unidades, IdUnidadBase)) = 0 THEN 0
    ELSE Sum(PrecioEXW*dbo.GetPriceQuantity(Unidades, IdUnidadBase))/Sum(dbo.GetPriceQuantity(Unidades, IdUnidadBase)) END FactorPrecio,
    dbo.GetUnidadReferenciaPrecio('{5}') IdUnidadBase, dbo.GetUnidadReferenciaPrecio('{5}') IdUnidadPrecio
    from InvoiceStats(0) InvoiceStats inner join clientes cl ON cl.idcliente = InvoiceStats.idcliente
    WHERE  dbo.GetTaxYear(fecha) = '{2}'  AND (({0} IS NULL OR IdFamilia >= {0}) AND ({1} IS NULL OR IdFamilia <= {1}))
    GROUP BY CASE DestinatariosEnPlanning WHEN 1 THEN coalesce(IdClienteDestino, cl.idcliente) ELSE cl.IdCliente END, idfamilia
) {4} ON {4}.IdCliente = Clientes.IdCliente AND {4}.IdFamilia = Clientes.IdFamilia
", iFromFamily, iToFamily, ejercicio, iIdCliente, DVActSuffix, "kg");

			sqlWhere = string.Format(@"
WHERE Clientes.IdCliente = coalesce({0}, Clientes.IdCliente) AND ({1} IS NULL OR Clientes.IdRepresentante2 = {1})", iIdCliente, iIdRepresentante);

			// Unlike BuildPlanning, only IdFamilia is appended after the revision fields, because
			// this query has no subfamily or article keys.
			this.ValueFields.Clear();
			this.ValueFields.AddRange(clientValueFields);
			
			foreach(string field in ventasValueFields)
			{
				this.ValueFields.Add(field + PivotDataTable.SeparatorString + VentasSuffix);
				this.ValueFields.Add(field + PivotDataTable.SeparatorString + VentasAntSuffix);
			}

			foreach(string field in revValueFields)
			{
				foreach(int iRev in revisions)
				{					
					string suf = string.Format(RVFormatSuffix, iRev);
					this.ValueFields.Add(field + PivotDataTable.SeparatorString + suf);
				}
			}
			//Añadimos esto para eliminar filas que no tengan artículos
			this.ValueFields.Add("IdFamilia");
			int timeOut = DataRepository.Provider.DefaultCommandTimeout;
			DataRepository.Provider.DefaultCommandTimeout = 300;
			DataSet ds = QueryService.ExecuteQuery(sqlSelect + sqlFrom + sqlWhere);
			DataRepository.Provider.DefaultCommandTimeout = timeOut;
			this.DataSource = ds.Tables[0];
            
            this.initializing = true;
            
            this.AddTable(ds);
            
            this.ejercicio = ejercicio;
			this.revisions = revisions;
            this.idCliente = idCliente;

            this.initializing = false;
            
            this.Recalcular();
        }

        /// <summary>
        /// Doubles each single quote so the value stays one literal, for example AB'C becomes
        /// AB''C; null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Quoted and escaped SQL literal, or the SQL literal null when the value is null.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? "null" : "'" + EscapeSql(value) + "'";
        }
        
        /// <summary>
        /// With bounds A and C the result is IdFamilia &gt;= 'A' AND IdFamilia &lt;= 'C', and with
        /// only C it is IdFamilia &lt;= 'C'. Empty strings count as unset here, whereas SqlLiteral
        /// turns an empty bound into the literal ''.
        /// </summary>
        protected void BuildFamilyCondition()
        {
            this.whereFamily = string.Empty;
            if(!string.IsNullOrEmpty(this.fromFamily))
            {
                this.whereFamily = "IdFamilia >= '" + EscapeSql(this.fromFamily) + "'";
            }
            if(!string.IsNullOrEmpty(this.toFamily))
            {
                if(!string.IsNullOrEmpty(this.whereFamily))
                {
                    this.whereFamily += " AND ";
                }
                this.whereFamily = this.whereFamily + "IdFamilia <= '" + EscapeSql(this.toFamily) + "'";
            }
        }

        /// <summary>
        /// Same construction as BuildFamilyCondition, for IdSubFamilia and its bounds.
        /// </summary>
        protected void BuildSubFamilyCondition()
        {
            this.whereSubFamily = string.Empty;
            if(!string.IsNullOrEmpty(this.fromSubFamily))
            {
                this.whereSubFamily = "IdSubFamilia >= '" + EscapeSql(this.fromSubFamily) + "'";
            }
            if(!string.IsNullOrEmpty(this.toSubFamily))
            {
                if(!string.IsNullOrEmpty(this.whereSubFamily))
                {
                    this.whereSubFamily += " AND ";
                }
                this.whereSubFamily = this.whereSubFamily + "IdSubFamilia <= '" + EscapeSql(this.toSubFamily) + "'";
            }
        }
        
        /// <summary>
        /// Same construction as BuildFamilyCondition, for IdArticulo and its bounds.
        /// </summary>
        protected void BuildArticleCondition()
        {
            this.whereArticle = string.Empty;
            if(!string.IsNullOrEmpty(this.fromArticle))
            {
                this.whereArticle = "IdArticulo >= '" + EscapeSql(this.fromArticle) + "'";
            }
            if(!string.IsNullOrEmpty(this.toArticle))
            {
                if(!string.IsNullOrEmpty(this.whereArticle))
                {
                    this.whereArticle += " AND ";
                }
                this.whereArticle = this.whereArticle + "IdArticulo <= '" + EscapeSql(this.toArticle) + "'";
            }
        }

        public static string GetRevisionValueField(DataColumn column)
        {
            return GetRevisionValueField(column.ColumnName);
        }

        /// <summary>
        /// Returns the prefix of a two-part name, for example Unidades from Unidades, separator,
        /// RV2; any other part count throws.
        /// </summary>
        public static string GetRevisionValueField(string columnName)
        {
            string[] parts = columnName.Split(PivotDataTable.SeparatorChar);
            if(parts.Length != 2)
            {
                throw new Exception("La columna no identifica una revisión");
            }

            return parts[0];
        }

        public static string GetRevisionColumnName(DataColumn column, string valueField)
        {
            return GetRevisionColumnName(column.ColumnName, valueField);
        }

        /// <summary>
        /// Swaps the prefix of a two-part name: Unidades with RV2 and value field Precio gives
        /// Precio with RV2.
        /// </summary>
        public static string GetRevisionColumnName(string columnName, string valueField)
        {
            string[] parts = columnName.Split(PivotDataTable.SeparatorChar);
            if(parts.Length != 2)
            {
                throw new Exception("La columna no identifica una revisión");
            }

            parts[0] = valueField;

            return string.Join(PivotDataTable.SeparatorString, parts);
        }

        /// <summary>
        /// Names with no separator return the value field alone. Otherwise only the first part is
        /// replaced, and an @ tail is kept: Unidades@3 with value field Precio becomes Precio@3.
        /// </summary>
        public static string GetColumnName(string columnName, string valueField)
        {
            string[] parts = columnName.Split(PivotDataTable.SeparatorChar);
            if(parts.Length < 2)
            {
                return valueField;
            }

            int index = parts[0].IndexOf(FlatPlanningDetailDataTable.AtBudgetString);
            if(index < 0)
            {
                parts[0] = valueField;
            }
            else
            {
                parts[0] = valueField + parts[0].Substring(index);
            }
            return string.Join(PivotDataTable.SeparatorString, parts);
        }
        
        /// <summary>
        /// Builds prefix, separator and RVn. Revision 2 with Unidades gives Unidades, separator,
        /// RV2.
        /// </summary>
        public static string GetDataColumnName(string preffix, int revision)
        {
            return GetDataColumnName(preffix, string.Format(RVFormatSuffix, revision));
        }

        public static string GetDataColumnName(string preffix, string suffix)
        {
            return preffix + PivotDataTable.SeparatorString + suffix;
        }
        
        public static bool IsEstimableColumn(DataColumn column)
        {
            return IsEstimableColumn(column.ColumnName);
        }

        /// <summary>
        /// True only for two-part names whose suffix starts with RV and whose prefix is exactly
        /// Unidades or Precio, so UnidadesDif and Importe columns are not estimable.
        /// </summary>
        public static bool IsEstimableColumn(string columnName)
        {
            string[] parts = columnName.Split(PivotDataTable.SeparatorChar);
            if(parts.Length != 2)
            {
                return false;
            }
            
            return IsRevision(parts[1]) && (parts[0] == UnidadesPreffix || parts[0] == PrecioPreffix);
        }

        public static bool IsRevisionColumn(DataColumn column)
        {
            return IsRevisionColumn(column.ColumnName);
        }

        /// <summary>
        /// Checks for three parts with the third starting with RV. This table's own RVn columns
        /// have two parts, so they do not pass this test.
        /// </summary>
        public static bool IsRevisionColumn(string columnName)
        {
            string[] parts = columnName.Split(PivotDataTable.SeparatorChar);
            if(parts.Length != 3)
            {
                return false;
            }

            return IsRevision(parts[2]);
        }

        public static bool IsFamilyColumn(DataColumn column)
        {
            return IsFamilyColumn(column.ColumnName);
        }

        /// <summary>
        /// Any name with exactly three parts counts, whatever its contents.
        /// </summary>
        public static bool IsFamilyColumn(string columnName)
        {
            string[] parts = columnName.Split(PivotDataTable.SeparatorChar);
            return parts.Length == 3;
        }

        /// <summary>
        /// Only checks that the suffix begins with RV. A non-numeric tail passes here but then
        /// fails in GetSuffixRevisionNumber.
        /// </summary>
        public static bool IsRevision(string suffix)
        {
            return suffix.IndexOf(RVSuffix) == 0;
        }

        public static int GetRevisionNumber(DataColumn column)
        {
            return GetRevisionNumber(column.ColumnName);
        }

        public static int GetRevisionNumber(string columnName)
        {
            string[] parts = columnName.Split(PivotDataTable.SeparatorChar);
            if(parts.Length != 2)
            {
                throw new Exception("La columna no identifica una revisión");
            }

            return GetSuffixRevisionNumber(parts[1]);
        }

        /// <summary>
        /// Parses the text after the first RV, so RV12 gives 12. When RV is absent, IndexOf returns
        /// -1 and the substring starts at 1, so VTACT becomes TACT and int.Parse throws.
        /// </summary>
        public static int GetSuffixRevisionNumber(string suffix)
        {
            return int.Parse(suffix.Substring(suffix.IndexOf(RVSuffix) + RVSuffix.Length));
        }

        /// <summary>
        /// Splits on @, writes the part before it back through preffix and parses the second part:
        /// Unidades@2 gives Unidades and 2. A name with no @ throws because there is no second
        /// part.
        /// </summary>
        public static int GetBudgetRevisionNumber(ref string preffix)
        {
            string[] parts = preffix.Split(atBudgetChar);
            preffix = parts[0];
            return int.Parse(parts[1]);
        }

        public void Recalcular()
        {
            // An empty table is left untouched and its ChangedCells list is not cleared.
            if(this.Rows.Count == 0)
            {
                return;
            }

            this.recalculating = true;

            // Only the revision chosen by Revision is recalculated; the other RVn columns keep
            // their loaded values and null differences.
            string suf = string.Format(RVFormatSuffix, this.Revision);
            
            for(int i = 0; i < Rows.Count;)
            {
                DataRow row = Rows[i];
                // Read before Recalcular(row), because CalculateRevision always writes a number
                // into this column, as null inputs are read as 0. Testing afterwards could never
                // see null.
                bool sinUnidadesRevision = row[GetDataColumnName(UnidadesPreffix, suf)] == DBNull.Value;

                this.Recalcular(row);

                // Both flags must be non-null booleans, since the casts throw on DBNull. A hidden
                // or blocked row is dropped when it has neither current sales nor revision units.
                if((bool)row["OcultarEnPlanning"] || (bool)row["Bloqueado"])
                {
                    if(row[GetDataColumnName(UnidadesPreffix, VentasSuffix)] == DBNull.Value
                        && sinUnidadesRevision)
                    {
                        // The index is not advanced after a removal because the next row moves
                        // into position i.
                        this.Rows.RemoveAt(i);
                        continue;
                    }
                }
                ++i;
            }

            this.recalculating = false;

            // Writes made during recalculation are dropped from ChangedCells, so they do not count
            // as pending edits in BuildPlanning's check.
            this.ChangedCells.Clear();
        }

        #region CALCULO DE DIFERENCIAS
        private void Recalcular(DataRow row)
        {
            // Runs the full unit and price path for the current revision, rebuilding its
            // differences and absolute values.
            this.CalculateRevision(row, UnidadesPreffix, this.Revision);

            decimal dVentas = GetDecimalValue(row, FlatPlanningDetailDataTable.UnidadesPreffix, FlatPlanningDetailDataTable.VentasSuffix);
            decimal de = GetDecimalValue(row, FlatPlanningDetailDataTable.UnidadesPreffix, FlatPlanningDetailDataTable.DVActSuffix);
            // PorcentajeSold is invoiced units as a percent of current sales units. For example,
            // 30 invoiced against 120 sold gives 25. Either value at zero gives 0 instead of
            // dividing by zero.
            if(de == 0 || dVentas == 0)
            {
                this.SetValue(row, FlatPlanningDetailDataTable.PCSoldPreffix, FlatPlanningDetailDataTable.DVActSuffix, 0);
            }
            else
            {
                this.SetValue(row, FlatPlanningDetailDataTable.PCSoldPreffix, FlatPlanningDetailDataTable.DVActSuffix, de * 100 / dVentas);
            }
        }

        protected override void OnColumnChanged(DataColumnChangeEventArgs e)
        {
            base.OnColumnChanged(e);
            // Skips the table's own writes during loading, recalculation or a calculation already
            // running, which would otherwise recurse.
            if(this.initializing || this.recalculating || this.inCalculation)
            {
                return;
            }
            
            string[] parts = e.Column.ColumnName.Split(PivotDataTable.SeparatorChar);
            // Only two-part names are handled, and CalcuteRow then ignores any suffix that is not
            // RVn. Edits to VTACT, VTANT or DVACT values therefore trigger nothing.
            if(parts.Length == 2)
            {
                this.CalcuteRow(e.Row, parts[0], parts[1]);
            }
        }

        private void CalcuteRow(DataRow row, string name, string suffix)
        {
            if(IsRevision(suffix))
            {
                int revision = GetSuffixRevisionNumber(suffix);
                this.CalculateRevision(row, name, revision);
            }
        }

        /// <summary>
        /// Unidades or Precio edits first derive the differences and then rebuild the absolute
        /// values. UnidadesDif or PrecioDif edits only rebuild the absolute values. Any other
        /// prefix, such as Importe, skips both steps.
        /// </summary>
        protected virtual void CalculateRevision(DataRow row, string preffix, int revision)
        {
            this.inCalculation = true;
            switch(preffix)
            {
				case UnidadesPreffix:
				case PrecioPreffix:
                    this.CalculateRevisionDifference(row, revision);
                    this.CalculateRevision(row, revision);
                    break;
					
				case DiferenciaPreffix:
				case DiferenciaEXWPreffix:
					this.CalculateRevision(row, revision);
					break;
            }
			// BudgetDif is always refreshed. It is revision units minus revision 0 units, so for
			// revision 0 it is 0.
			decimal diferenciaBudget = GetDecimalValue(row, FlatPlanningDetailDataTable.UnidadesPreffix, revision) 
											- GetDecimalValue(row, FlatPlanningDetailDataTable.UnidadesPreffix, FlatPlanningDetailDataTable.BudgetSuffix);
			this.SetValue(row, DiferenciaBudgetPreffix, revision, diferenciaBudget);

            this.inCalculation = false;
        }

        /// <summary>
        /// Rebuilds absolute values from differences and current sales. With sales of 100 at 2.00,
        /// UnidadesDif 20 and PrecioDif 2.50 give Unidades 120, ImporteDif 50, Precio (50 + 200) /
        /// 120 ≈ 2.0833 and Importe 250. With UnidadesDif 0, the price falls back to the sales
        /// price of 2.00.
        /// </summary>
        private void CalculateRevision(DataRow row, int revision)
        {
            string suffix = string.Format(RVFormatSuffix, revision);

            decimal unidades = 0;
            decimal precio = 0;
            decimal diferenciaImporte = 0;
            
			unidades = GetDecimalValue(row, DiferenciaPreffix, suffix) + GetDecimalValue(row, UnidadesPreffix, VentasSuffix);
			diferenciaImporte = GetDecimalValue(row, DiferenciaPreffix, suffix)*GetDecimalValue(row, DiferenciaEXWPreffix, suffix);
			precio = unidades == 0 ? 0 : (diferenciaImporte + GetDecimalValue(row, UnidadesPreffix, VentasSuffix)*GetDecimalValue(row, PrecioPreffix, VentasSuffix))/unidades;

            this.SetValue(row, UnidadesPreffix, suffix, unidades);
			this.SetValue(row, PrecioPreffix, suffix, precio);
			this.SetValue(row, DiferenciaImportePreffix, suffix, diferenciaImporte);
            this.SetValue(row, ImportePreffix, suffix, unidades*precio);
        }

        /// <summary>
        /// Derives the differences from the absolute revision values. Example: revision 120 units
        /// worth 250 at its price against 100 units at 2.00 in sales gives UnidadesDif 20,
        /// ImporteDif 50 and PrecioDif 2.50. When the unit difference is 0, both ImporteDif and
        /// PrecioDif are forced to 0, so a price-only change leaves no amount difference here.
        /// </summary>
        protected virtual void CalculateRevisionDifference(DataRow row, int revision)
        {
            string suffix = string.Format(RVFormatSuffix, revision);
            
            decimal diferenciaUnidades = 0;
            
            decimal diferenciaPrecio = 0;

            decimal diferenciaImporte = 0;
			
			diferenciaUnidades = GetDecimalValue(row, UnidadesPreffix, suffix) - GetDecimalValue(row, UnidadesPreffix, VentasSuffix);
			// Missing values count as 0. For example, a revision of 50 units at 3 with no sales
			// gives UnidadesDif 50, ImporteDif 150 and PrecioDif 3.
			diferenciaImporte = diferenciaUnidades == 0 ? 0 : GetDecimalValue(row, UnidadesPreffix, suffix)*GetDecimalValue(row, PrecioPreffix, suffix) - GetDecimalValue(row, UnidadesPreffix, VentasSuffix)*GetDecimalValue(row, PrecioPreffix, VentasSuffix);
            diferenciaPrecio = diferenciaUnidades == 0 ? 0 : diferenciaImporte/diferenciaUnidades;

            this.SetValue(row, DiferenciaPreffix, suffix, diferenciaUnidades);
			this.SetValue(row, DiferenciaEXWPreffix, suffix, diferenciaPrecio);
			this.SetValue(row, DiferenciaImportePreffix, suffix, diferenciaImporte);
        }
        #endregion

        /// <summary>
        /// Writes the value field under the edited cell's suffix while change tracking is off.
        /// OnColumnChanged still runs and recalculates the row when the suffix is RVn. A column
        /// name with no separator throws.
        /// </summary>
        public void Update(PivotTableCellChanged cell, string valueField, object value)
        {
            this.DisableTrackingChangedCells = true;
            string[] parts = cell.Column.ColumnName.Split(PivotDataTable.SeparatorChar);
            this.SetValue(cell.Row, valueField, parts[1], value);
            this.DisableTrackingChangedCells = false;
        }

        protected void SetValue(DataRow row, string preffix, string suffix, object value)
        {            
            row[preffix + PivotDataTable.SeparatorString + suffix] = value;
        }

        /// <summary>
        /// The revision number becomes the RVn suffix, for example 2 becomes RV2.
        /// </summary>
        protected void SetValue(DataRow row, string preffix, int revision, object value)
        {
            this.SetValue(row, preffix, string.Format(RVFormatSuffix, revision), value); 
        }

        protected decimal GetDecimalValue(DataRow row, string preffix, string suffix)
        {
            return this.GetDecimalValue(row[preffix + PivotDataTable.SeparatorString + suffix]);
        }

        protected decimal GetDecimalValue(DataRow row, string preffix, int revision)
        {
            return this.GetDecimalValue(row, preffix, string.Format(RVFormatSuffix, revision));
        }

        /// <summary>
        /// DBNull and values that do not parse as decimal both read as 0, which is what the
        /// difference formulas rely on.
        /// </summary>
        protected decimal GetDecimalValue(object value)
        {
            return this.GetDecimalNullValue(value).GetValueOrDefault(decimal.Zero);
        }

        /// <summary>
        /// The value is formatted with ToString and parsed back with the current culture on both
        /// sides. Text that is not a number yields null instead of throwing.
        /// </summary>
        protected decimal? GetDecimalNullValue(object value)
        {
            if(value == DBNull.Value)
            {
                return null;
            }

            decimal aux;
            if(decimal.TryParse(value.ToString(), out aux))
            {
				return aux;
            }
            return null;
        }
    }
}
