using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;
using Xunit;

namespace Obvobex.Altrix.Tests
{
	// Jobs 22 (entity rules) and 23 (utilities) of the Model part.
	public class ModelTests
	{
		private static AccionFormativa Saved(int id, string nombre)
		{
			AccionFormativa entity = new AccionFormativa();
			entity.IdAccionFormativa = id;
			entity.Nombre = nombre;
			entity.AcceptChanges();
			return entity;
		}

		// Job 22: a change moves a saved entity to Changed, CancelChanges brings back the
		// accepted values and state, and setting the same value again changes nothing.
		[Fact]
		public void TracksChangesAndCancelsBackToAccepted()
		{
			AccionFormativa entity = new AccionFormativa();
			Assert.Equal(EntityState.Added, entity.EntityState);

			entity.Nombre = "Carretillas";
			entity.AcceptChanges();
			Assert.Equal(EntityState.Unchanged, entity.EntityState);
			Assert.False(entity.IsDirty);

			entity.Nombre = "Carretillas";
			Assert.Equal(EntityState.Unchanged, entity.EntityState);

			entity.Nombre = "Primeros auxilios";
			Assert.Equal(EntityState.Changed, entity.EntityState);
			Assert.True(entity.IsPropertyChanged(AccionFormativaColumn.Nombre));

			entity.CancelChanges();
			Assert.Equal("Carretillas", entity.Nombre);
			Assert.Equal(EntityState.Unchanged, entity.EntityState);
		}

		// Job 22: the generated max-length rule breaks with the resource message and holds again
		// once the value is short enough; null is allowed.
		[Fact]
		public void ValidatesMaxLengthWithItsMessage()
		{
			AccionFormativa entity = new AccionFormativa();
			Assert.True(entity.IsValid);

			entity.Nombre = new string('x', 76);
			Assert.False(entity.IsValid);
			Assert.Equal("Nombre no puede tener más de 75 caracteres", entity.Error);
			Assert.Equal("Nombre", entity.BrokenRulesList[0].Property);

			entity.Nombre = new string('x', 75);
			Assert.True(entity.IsValid);
			Assert.Equal(string.Empty, entity.Error);

			// A schedule's end may not fall before its start, also a start set after the rules were added.
			Programacion programacion = new Programacion();
			Assert.True(programacion.IsValid);
			programacion.FechaInicio = new DateTime(2026, 3, 10);
			programacion.FechaFin = new DateTime(2026, 3, 1);
			Assert.False(programacion.IsValid);
		}

		// Job 22: a prescription that is no template asks for its prescribed quantity.
		[Fact]
		public void PrescriptionAsksForItsQuantity()
		{
			GPReceta receta = new GPReceta();
			receta.NumReceta = "R1";
			receta.IdSysCliente = 1;
			receta.FechaReceta = new DateTime(2026, 3, 2);
			receta.Validate();
			Assert.Equal("Debe informar la cantidad prescrita en la receta", receta.Error);
		}

		// Job 22: a record never accepted cancels back to empty data, still Added, and gives its
		// tracking key before its id is set.
		[Fact]
		public void NewRecordCancelsToEmptyDataAndHasATrackingKey()
		{
			Palets palet = new Palets();
			palet.IdPalet = "P1";
			palet.CancelChanges();
			Assert.Null(palet.IdPalet);
			Assert.Equal(EntityState.Added, palet.EntityState);

			Assert.Equal("IndicadoresNC|", new IndicadoresNC().EntityTrackingKey);
		}

		// Job 22: a copy holds the same values and state but is another object.
		[Fact]
		public void CopiesKeepValuesAndStateButNotIdentity()
		{
			AccionFormativa entity = Saved(7, "Soldadura");
			entity.Duracion = 12.5m;

			AccionFormativa copy = entity.Copy();
			Assert.NotSame(entity, copy);
			Assert.Equal(entity, copy);
			Assert.Equal(EntityState.Changed, copy.EntityState);

			copy.Nombre = "Otra";
			Assert.Equal("Soldadura", entity.Nombre);

			AccionFormativa deep = EntityHelper.Clone(entity);
			Assert.Equal(12.5m, deep.Duracion);
		}

		// Job 22: the key follows the entity's id and loads from a dictionary.
		[Fact]
		public void KeyFollowsTheEntityId()
		{
			AccionFormativa entity = Saved(3, "Idiomas");
			Assert.Equal(3, entity.EntityId.IdAccionFormativa);
			Assert.Equal("AccionFormativa|3", entity.EntityTrackingKey);

			entity.EntityId.IdAccionFormativa = 4;
			Assert.Equal(4, entity.IdAccionFormativa);

			AccionFormativaKey key = new AccionFormativaKey();
			Hashtable values = new Hashtable();
			values["IdAccionFormativa"] = "9";
			key.Load(values);
			Assert.Equal(9, key.IdAccionFormativa);
			Assert.Equal(new AccionFormativaKey(9), key);
		}

		// Job 22: TList finds by column or predicate, sorts with the comparer or by property
		// name, and keeps the saved entities it loses as deleted items (new ones just leave).
		[Fact]
		public void TListFindsSortsAndKeepsDeletedItems()
		{
			TList<AccionFormativa> list = new TList<AccionFormativa>();
			list.Add(Saved(1, "Carretillas"));
			list.Add(Saved(2, "Alturas"));
			list.Add(Saved(3, "Bomberos"));
			AccionFormativa added = new AccionFormativa();
			added.Nombre = "Nueva";
			list.Add(added);

			Assert.Equal(2, list.Find(AccionFormativaColumn.Nombre, "Alturas").IdAccionFormativa);
			Assert.Equal(2, list.FindAll(delegate(AccionFormativa a) { return a.IdAccionFormativa > 1; }).Count);

			list.Sort(new AccionFormativaComparer(AccionFormativaColumn.Nombre));
			Assert.Equal(new[] { "Alturas", "Bomberos", "Carretillas", "Nueva" }, Names(list));
			list.Sort("Nombre DESC");
			Assert.Equal("Nueva", list[0].Nombre);

			list.Remove(added);
			list.Remove(list.Find(AccionFormativaColumn.IdAccionFormativa, 3));
			Assert.Single(list.DeletedItems);
			Assert.Equal(EntityState.Deleted, list.DeletedItems[0].EntityState);
			Assert.True(list.IsDirty);

			list.AcceptChanges();
			Assert.Empty(list.DeletedItems);
			Assert.False(list.IsDirty);
		}

		// A column change reaches the list that holds the entity as an ItemChanged notice.
		[Fact]
		public void ListHearsItsEntitiesChange()
		{
			TList<AccionFormativa> list = new TList<AccionFormativa>();
			list.Add(Saved(1, "Carretillas"));
			List<int> changed = new List<int>();
			list.ListChanged += delegate(object sender, ListChangedEventArgs e)
			{
				if (e.ListChangedType == ListChangedType.ItemChanged)
					changed.Add(e.NewIndex);
			};
			list[0].Nombre = "Alturas";
			Assert.Equal(new[] { 0 }, changed.ToArray());
		}

		// A maintenance task shows its lines split into work and material; a work line removed
		// and one added through the work list reach the task's full line list on synchronising.
		[Fact]
		public void TareaMantenimientoSyncsItsWorkLinesBack()
		{
			TList<LineaTareaMantenimiento> lineas = new TList<LineaTareaMantenimiento>();
			lineas.Add(Linea(1, IdTipoRecurso.Trabajo));
			lineas.Add(Linea(2, IdTipoRecurso.Material));
			TareaMantenimiento tarea = new TareaMantenimiento();
			tarea.LineaTareaMantenimientoCollection = lineas;

			TList<LineaTareaMantenimiento> trabajo = tarea.TrabajoCollection;
			Assert.Equal(1, trabajo[0].IdLineaTareaMantenimiento);
			trabajo.RemoveEntity(0);
			LineaTareaMantenimiento nueva = new LineaTareaMantenimiento();
			nueva.IdLineaTareaMantenimiento = 3;
			trabajo.Add(nueva);
			tarea.SincronizaCollections();

			TList<LineaTareaMantenimiento> todas = tarea.LineaTareaMantenimientoCollection;
			Assert.Equal(2, todas.Count);
			Assert.Equal(2, todas[0].IdLineaTareaMantenimiento);
			Assert.Same(nueva, todas[1]);
			Assert.Equal(1, todas.IsDeletedCount);
		}

		private static LineaTareaMantenimiento Linea(long id, IdTipoRecurso tipo)
		{
			LineaTareaMantenimiento linea = new LineaTareaMantenimiento();
			linea.IdLineaTareaMantenimiento = id;
			linea.IdTipoRecurso = (int)tipo;
			linea.AcceptChanges();
			return linea;
		}

		private static string[] Names(IList<AccionFormativa> list)
		{
			List<string> names = new List<string>();
			foreach (AccionFormativa a in list)
				names.Add(a.Nombre);
			return names.ToArray();
		}

		// Job 23: the VAT breakdown adds the surcharge quota to the VAT quota.
		[Fact]
		public void DesgloseIVAAddsSurchargeToVat()
		{
			TipoIVA tipo = new TipoIVA();
			tipo.IdTipoIVA = "G";
			tipo.IVA = 21m;
			tipo.Recargo = 5.2m;
			DesgloseIVA desglose = new DesgloseIVA(tipo);
			desglose.BaseImponible = 100m;
			desglose.CuotaIVA = 21m;
			desglose.CuotaRecargo = 5.2m;
			Assert.Equal("G", desglose.IdTipoIVA);
			Assert.Equal(26.2m, desglose.TotalIVA);
		}

		// Job 23: flat rows become a tree through their parent ids.
		[Fact]
		public void HierarchyBuilderNestsChildrenUnderParents()
		{
			TList<OrganizacionArticulo> flat = new TList<OrganizacionArticulo>();
			flat.Add(Node(1, null, "Piensos"));
			flat.Add(Node(2, 1, "Vacuno"));
			flat.Add(Node(3, 1, "Porcino"));
			flat.Add(Node(4, 2, "Terneros"));

			IList tree = HierarchyBuilder.BuildFromData(flat, "IdNode", "IdParentNode", "OrganizacionArticuloCollection");
			Assert.Single(tree);
			OrganizacionArticulo root = (OrganizacionArticulo)tree[0];
			Assert.Equal(2, root.OrganizacionArticuloCollection.Count);
			Assert.Equal("Terneros", root.OrganizacionArticuloCollection.Find(OrganizacionArticuloColumn.IdNode, 2).OrganizacionArticuloCollection[0].Descripcion);
			Assert.Equal(4, flat.Count);
		}

		private static OrganizacionArticulo Node(int id, int? parent, string descripcion)
		{
			OrganizacionArticulo node = new OrganizacionArticulo();
			node.IdNode = id;
			node.IdParentNode = parent;
			node.Descripcion = descripcion;
			return node;
		}

		// Job 23: a filter text splits into a tree of AND/OR conditions and operations.
		[Fact]
		public void ExpressionFactorySplitsAndOrFilters()
		{
			Expression expression = ExpressionFactory.SplitFilter("IdCliente='C1' AND Importe>=10 OR Estado<>2");
			Assert.True(expression.IsCondition);
			Assert.False(expression.IsAnd);
			Assert.True(expression.Left.IsAnd);
			Assert.Equal("IdCliente", expression.Left.Left.PropertyName);
			Assert.Equal("'C1'", expression.Left.Left.UserValue);
			Assert.Equal(">=", expression.Left.Right.Operator);
			Assert.Equal("Estado", expression.Right.PropertyName);
			Assert.Equal("<>", expression.Right.Operator);
		}

		// Job 23: periods step, name and count by day, week, month and year.
		[Fact]
		public void PeriodicityStepsAndCountsPeriods()
		{
			const int mensual = (int)PeriodoRecurrencia.Mensualmente;
			DateTime enero = new DateTime(2026, 1, 31);
			Assert.Equal("202601", Periodicity.GetPeriodoFormat(mensual, enero));
			Assert.Equal(new DateTime(2026, 2, 28), Periodicity.GetNextPeriodo(mensual, enero));
			Assert.Equal(3, Periodicity.GetPeriodoDiff(enero, new DateTime(2026, 3, 1), mensual));
			Assert.Equal(new DateTime(2026, 3, 1), Periodicity.GetPeriodoDate(mensual, "202603"));
			Assert.True(Periodicity.IsInPeriodo(mensual, enero, new DateTime(2026, 3, 1), new DateTime(2026, 2, 14)));
			Assert.Throws<Exception>(() => Periodicity.GetPeriodoDiff(new DateTime(2026, 3, 1), enero, mensual));
			// 1 January 2027 is a Friday of 2026's last week, so week 1 of 2027 starts on the 4th.
			const int semanal = (int)PeriodoRecurrencia.Semanalmente;
			Assert.Equal("202701", Periodicity.GetPeriodoFormat(semanal, new DateTime(2027, 1, 6)));
			Assert.Equal(new DateTime(2027, 1, 4), Periodicity.GetPeriodoDate(semanal, "202701"));
		}

		// Job 23: a filter goes where the query marks it, or into a WHERE before GROUP BY.
		[Fact]
		public void QueryBuilderPlacesTheFilter()
		{
			Assert.Equal("SELECT * FROM Pedidos p    where p.IdCliente='C1'",
				QueryBuilder.BuildQuery("SELECT * FROM Pedidos p --!where", "p.IdCliente='C1'"));
			Assert.Equal("SELECT IdCliente, COUNT(*) FROM Pedidos WHERE Estado=0  GROUP BY IdCliente",
				QueryBuilder.BuildQuery("SELECT IdCliente, COUNT(*) FROM Pedidos GROUP BY IdCliente", "Estado=0"));
			Assert.Equal("SELECT * FROM Pedidos WHERE Estado=0 AND ( IdCliente='C1' )",
				QueryBuilder.BuildQuery("SELECT * FROM Pedidos WHERE Estado=0", "IdCliente='C1'"));
			// The warehouse markers keep their keyword apart from the condition and leave no AND alone.
			Assert.Equal("SELECT * FROM Stock a  WHERE a.IdSysAlmacen=1",
				QueryBuilder.BuildQuery("SELECT * FROM Stock a --!whereandwarehouse", "m.IdSysAlmacen=1"));
			Assert.Equal("SELECT * FROM Articulos WHERE Activo=1 ",
				QueryBuilder.BuildQuery("SELECT * FROM Articulos WHERE Activo=1 --!whereandnowarehouse", "m.IdSysAlmacen=1"));
		}

		public class Venta
		{
			public string Cliente { get; set; }
			public string Mes { get; set; }
			public decimal Importe { get; set; }
			public string Producto { get; set; }
		}

		// Job 23: rows of a list turn into one row per row field and one column per value of the
		// column field.
		[Fact]
		public void PivotDataTableTurnsValuesIntoColumns()
		{
			List<Venta> ventas = new List<Venta>();
			ventas.Add(new Venta { Cliente = "C1", Mes = "Ene", Importe = 10m });
			ventas.Add(new Venta { Cliente = "C1", Mes = "Feb", Importe = 20m });
			ventas.Add(new Venta { Cliente = "C2", Mes = "Ene", Importe = 5m });

			PivotDataTable pivot = new PivotDataTable(ventas, "Mes", new[] { "Cliente" }, new[] { "Importe" });
			Assert.Equal(2, pivot.Rows.Count);
			DataRow c1 = pivot.Select("Cliente = 'C1'")[0];
			DataRow c2 = pivot.Select("Cliente = 'C2'")[0];
			Assert.Equal(10m, Convert.ToDecimal(c1[ColumnOf(pivot, "Ene")]));
			Assert.Equal(20m, Convert.ToDecimal(c1[ColumnOf(pivot, "Feb")]));
			Assert.Equal(DBNull.Value, c2[ColumnOf(pivot, "Feb")]);

			// A new source rebuilds the rows from scratch.
			pivot.DataSource = new List<Venta> { ventas[0] };
			Assert.Equal(10m, Convert.ToDecimal(pivot.Rows[0][ColumnOf(pivot, "Ene")]));

			// Merged by one row field more than its own, the row takes that field's value and the
			// merged amounts.
			pivot.AddPivotTable(new List<Venta> { new Venta { Cliente = "C1", Producto = "P1", Mes = "Mar", Importe = 7m } }, "Mes", new[] { "Cliente", "Producto" }, new[] { "Importe" }, null);
			Assert.Equal(1, pivot.Rows.Count);
			Assert.Equal("P1", pivot.Rows[0]["Producto"]);
			Assert.Equal(7m, Convert.ToDecimal(pivot.Rows[0][ColumnOf(pivot, "Mar")]));
		}

		// Job 22: custom fields cancel back to their accepted values and an equal value set again is
		// no change; an entity never accepted counts as changed.
		[Fact]
		public void CustomFieldsCancelAndNewEntitiesCountAsChanged()
		{
			FieldsList campos = new FieldsList();
			campos["ZonaPais"] = "Norte";
			campos["RangoPais"] = 3;
			campos.AcceptChanges();
			campos["RangoPais"] = 3;
			Assert.False(campos.HasDataChanged());

			campos["ZonaPais"] = "Sur";
			campos.CancelChanges();
			Assert.Equal("Norte", campos["ZonaPais"]);
			Assert.True(new Delegaciones().HasDataChanged());
		}

		// Job 23: amounts in words say "cien" for a hundred, and a round million has no thousands.
		[Fact]
		public void NumbersInWords()
		{
			Assert.Equal("Cien", StringNumberFormatProvider.ConvertirCadena(100d).Trim());
			Assert.Equal("Un Millón", StringNumberFormatProvider.ConvertirCadena(1000000d).Trim());
		}

		// Job 22: FindAll and FindAllDistinct leave the found entities in their list: a change to
		// one reaches that list, and RemoveEntity takes it out of that list.
		[Fact]
		public void FoundEntitiesStayInTheirList()
		{
			TList<AccionFormativa> list = new TList<AccionFormativa>();
			list.Add(Saved(1, "Carretillas"));
			list.Add(Saved(2, "Soldadura"));
			int changed = -1;
			list.ListChanged += delegate(object sender, ListChangedEventArgs e) { if (e.ListChangedType == ListChangedType.ItemChanged) changed = e.NewIndex; };

			list.FindAll(AccionFormativaColumn.IdAccionFormativa, 2)[0].Nombre = "Soldadura TIG";
			Assert.Equal(1, changed);
			list.FindAllDistinct("Nombre")[0].RemoveEntity();
			Assert.Equal(2, list[0].IdAccionFormativa);
			Assert.Equal(1, list.Count);
		}

		private static string ColumnOf(DataTable table, string value)
		{
			foreach (DataColumn column in table.Columns)
				if (column.ColumnName.Contains(value))
					return column.ColumnName;
			throw new ArgumentException(value);
		}
	}
}
