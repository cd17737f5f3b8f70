using System;
using System.Data;
using System.IO;
using System.Linq;
using Obvobex.Altrix.Common.Core.Security;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Xunit;

namespace Obvobex.Altrix.Model
{
	// Stands in for the type AppService compiles for a custom table (Tabla.EsPersonalizado) into the
	// custom assembly; the tests name their own assembly as AltrixContext.CustomAssemblyName.
	[Serializable]
	public class NotaUsuario : GenericEntity
	{
		public NotaUsuario() : base("NotaUsuario") { }
	}
}

namespace Obvobex.Altrix.Tests
{
	/// <summary>
	/// Jobs 16-21: the data layer through DataRepository on the SQL Server stand-in, one catalog
	/// file per test in a temp folder, created from database/ on first connection.
	/// </summary>
	[Collection("Database")]
	public class DataTests : IDisposable
	{
		private readonly string folder;

		public DataTests()
		{
			folder = Path.Combine(Path.GetTempPath(), "altrix-data-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			SqlNetTiersProvider provider = new SqlNetTiersProvider();
			provider.Initialize(DataRepository.DefaultProviderName, DataRepository.DefaultProviderConnectionStringName,
				"Data Source=" + folder + ";Initial Catalog=AltrixAdmin");
			DataRepository.LoadProvider(provider, true);
			ConnectionScope.Clear();
		}

		public void Dispose()
		{
			ConnectionScope.Clear();
			try { Directory.Delete(folder, true); } catch (IOException) { }
		}

		// Job 16: GetAll, Get, GetBy, Insert, Update, Delete.
		[Fact]
		public void CrudThroughTheRepository()
		{
			SectoresProviderBase provider = DataRepository.SectoresProvider;
			int before = provider.GetAll().Count;

			Sectores sector = new Sectores();
			sector.IdSector = "TST";
			sector.Sector = "Pruebas";
			Assert.True(provider.Insert(sector));
			Assert.Equal(EntityState.Unchanged, sector.EntityState);
			Assert.Equal(before + 1, provider.GetAll().Count);

			sector.Sector = "Cambiado";
			provider.Save(sector);
			Assert.Equal("Cambiado", provider.GetByIdSector(null, "TST").Sector);

			Assert.True(provider.Delete(null, "TST"));
			Assert.Null(provider.Get(new SectoresKey("TST")));
		}

		// Job 16: an update that changes the key finds the row by its original key.
		[Fact]
		public void UpdateChangesTheKey()
		{
			SectoresProviderBase provider = DataRepository.SectoresProvider;
			Sectores sector = new Sectores();
			sector.IdSector = "OLD";
			sector.Sector = "Clave";
			provider.Insert(sector);

			sector.IdSector = "NEW";
			Assert.True(provider.Update(sector));
			Assert.Null(provider.GetByIdSector(null, "OLD"));
			Assert.Equal("Clave", provider.GetByIdSector(null, "NEW").Sector);
		}

		// Job 16: Find with a parameterized filter builder and with a plain one.
		[Fact]
		public void FindWithFilterBuilders()
		{
			SectoresProviderBase provider = DataRepository.SectoresProvider;
			foreach (string id in new string[] { "FA", "FB", "GC" })
			{
				Sectores sector = new Sectores();
				sector.IdSector = id;
				sector.Sector = "Filtro " + id;
				provider.Insert(sector);
			}

			SectoresParameterBuilder parameters = new SectoresParameterBuilder();
			parameters.AppendLike(SectoresColumn.IdSector, "F%");
			TList<Sectores> found = provider.Find(parameters, "IdSector DESC");
			Assert.Equal(2, found.Count);
			Assert.Equal("FB", found[0].IdSector);
			Assert.Equal(1, parameters.GetParameters().Count);

			SectoresFilterBuilder filter = new SectoresFilterBuilder();
			filter.AppendEquals(SectoresColumn.Sector, "Filtro GC");
			Assert.Equal("GC", provider.Find(filter).Single().IdSector);
		}

		// Job 16: a value is never written into the SQL of a parameterized filter.
		[Fact]
		public void ParameterizedFilterKeepsQuotesInTheValue()
		{
			SectoresProviderBase provider = DataRepository.SectoresProvider;
			Sectores sector = new Sectores();
			sector.IdSector = "QT";
			sector.Sector = "O'Brien";
			provider.Insert(sector);

			SectoresParameterBuilder parameters = new SectoresParameterBuilder();
			parameters.AppendEquals(SectoresColumn.Sector, "O'Brien");
			Assert.DoesNotContain("Brien", parameters.ToString());
			Assert.Equal("QT", provider.Find(parameters).Single().IdSector);
		}

		// Job 16: work inside a transaction is undone by a rollback.
		[Fact]
		public void RollbackUndoesTheInsert()
		{
			TransactionManager transaction = DataRepository.Provider.CreateTransaction();
			transaction.BeginTransaction();
			Sectores sector = new Sectores();
			sector.IdSector = "RB";
			sector.Sector = "Deshacer";
			DataRepository.SectoresProvider.Insert(transaction, sector);
			Assert.NotNull(DataRepository.SectoresProvider.GetByIdSector(transaction, "RB"));
			transaction.Rollback();

			Assert.Null(DataRepository.SectoresProvider.GetByIdSector(null, "RB"));
		}

		// Job 17: deep save writes the parent and its child, deep load reads the child back.
		[Fact]
		public void DeepSaveAndDeepLoadWithAChild()
		{
			TipoCentroTrabajo tipo = new TipoCentroTrabajo();
			tipo.IdTipoCentroTabajo = "TALLER";
			tipo.TipoCentroTrabajo = "Taller";
			CentroTrabajo centro = new CentroTrabajo();
			centro.IdCentroTrabajo = 77;
			centro.CentroTrabajo = "Taller norte";
			tipo.CentroTrabajoCollection.Add(centro);

			DataRepository.TipoCentroTrabajoProvider.DeepSave(null, tipo, DeepSaveType.IncludeChildren, typeof(TList<CentroTrabajo>));
			Assert.Equal("TALLER", DataRepository.CentroTrabajoProvider.GetByIdCentroTrabajo(null, 77).IdTipoCentroTabajo);

			TipoCentroTrabajo loaded = DataRepository.TipoCentroTrabajoProvider.GetByIdTipoCentroTabajo(null, "TALLER");
			DataRepository.TipoCentroTrabajoProvider.DeepLoad(null, loaded, true, DeepLoadType.IncludeChildren, typeof(TList<CentroTrabajo>));
			Assert.Equal("Taller norte", loaded.CentroTrabajoCollection.Single().CentroTrabajo);

			// A department hands its queued child save and load their stored arguments.
			Departamentos departamento = new Departamentos();
			departamento.IdDepartamento = "CAL";
			FamiliaDepartamento enlace = new FamiliaDepartamento();
			enlace.IdFamilia = "F1";
			enlace.IdDepartamento = "CAL";
			departamento.FamiliaDepartamentoCollection.Add(enlace);
			DataRepository.DepartamentosProvider.DeepSave(null, departamento, DeepSaveType.IncludeChildren, typeof(TList<FamiliaDepartamento>));
			Departamentos leido = DataRepository.DepartamentosProvider.GetByIdDepartamento(null, "CAL");
			DataRepository.DepartamentosProvider.DeepLoad(null, leido, true, DeepLoadType.IncludeChildren, typeof(TList<FamiliaDepartamento>));
			Assert.Equal("F1", leido.FamiliaDepartamentoCollection.Single().IdFamilia);
		}

		// Job 18: LoadRepository fills RepositoryData, and the Repository finds tables and fields in it.
		[Fact]
		public void LoadRepositoryIntoARepository()
		{
			RepositoryData data = AppProvider.LoadRepositoryData(DataRepository.Provider);
			Repository repository = new Repository(data);

			Assert.NotEmpty(data.Tablas);
			Tabla sectores = repository.Tables["Sectores"];
			Assert.NotNull(sectores);
			Assert.Equal(typeof(string), repository.GetFieldType("IdSector"));
		}

		// Job 19: GenericProviderBase inserts, reads, updates and deletes rows of a custom table.
		[Fact]
		public void GenericProviderOnACustomTable()
		{
			SqlNetTiersProvider provider = DataRepository.Provider;
			provider.ExecuteNonQuery(CommandType.Text, "CREATE TABLE [NotaUsuario] ([IdNotaUsuario] INT NOT NULL PRIMARY KEY, [TextoNotaUsuario] NVARCHAR(100))");
			provider.ExecuteNonQuery(CommandType.Text, "INSERT INTO [Tabla] ([IdTabla], [Tabla], [Descripcion], [Version], [AdmiteIncidencias], [Nombre], [EsPersonalizado]) VALUES (9001, 'NotaUsuario', 'Notas', '1', 0, 'NotaUsuario', 1)");
			provider.ExecuteNonQuery(CommandType.Text, "INSERT INTO [Campo] ([IdCampo], [Campo], [TipoDato], [Descripcion], [Longitud], [Decimales], [Version], [TipoCampo], [EsPersonalizado]) VALUES (9001, 'IdNotaUsuario', 1, 'Id', 8, 0, '1', 0, 1), (9002, 'TextoNotaUsuario', 0, 'Texto', 100, 0, '1', 0, 1)");
			provider.ExecuteNonQuery(CommandType.Text, "INSERT INTO [LineaTabla] ([IdLineaTabla], [IdTabla], [IdCampo], [Campo], [PuedeSerNulo], [EsIdentidad], [EsHeredado], [EsSerie], [EsCalculado], [EsRelacionado], [EsObligatorio], [Localizable], [EsPersonalizado]) VALUES (9001, 9001, 9001, 'IdNotaUsuario', 0, 0, 0, 0, 0, 0, 1, 0, 1), (9002, 9001, 9002, 'TextoNotaUsuario', 1, 0, 0, 0, 0, 0, 0, 0, 1)");
			provider.ExecuteNonQuery(CommandType.Text, "INSERT INTO [Indice] ([IdIndice], [IdTabla], [Nombre], [EsPrimaria], [EsUnica], [Version], [EsPersonalizado]) VALUES (9001, 9001, 'PK_NotaUsuario', 1, 1, '1', 1)");
			provider.ExecuteNonQuery(CommandType.Text, "INSERT INTO [LineaIndice] ([IdLineaIndice], [IdIndice], [IdLineaTabla], [Descendente], [EsPersonalizado]) VALUES (9001, 9001, 9001, 0, 1)");

			AltrixContext context = new AltrixContext();
			context.Repository = new Repository(context, AppProvider.LoadRepositoryData(provider));
			context.CustomAssemblyName = typeof(NotaUsuario).Assembly.FullName;
			AltrixContext.Current = context;

			GenericProviderBase generic = provider.GenericProvider;
			NotaUsuario nota = new NotaUsuario();
			nota.CustomFields["IdNotaUsuario"] = 1;
			nota.CustomFields["TextoNotaUsuario"] = "primera";
			generic.Save(nota);

			GenericEntity read = generic.GetAll("NotaUsuario", null).Single();
			Assert.IsType<NotaUsuario>(read);
			Assert.Equal("primera", read.CustomFields["TextoNotaUsuario"]);

			read.CustomFields["TextoNotaUsuario"] = "cambiada";
			Assert.True(generic.Update(null, read));
			Assert.Equal("cambiada", generic.GetAll("NotaUsuario", null).Single().CustomFields["TextoNotaUsuario"]);

			Assert.True(generic.Delete(null, read));
			Assert.Empty(generic.GetAll("NotaUsuario", null));

			// An update that finds no row returns false and keeps the change pending.
			read.CustomFields["TextoNotaUsuario"] = "otra";
			Assert.False(generic.Update(null, read));
			Assert.True(read.CustomFields.HasDataChanged());
		}

		// Job 20: a custom procedure (_Series_Increment) called by its provider returns the next number.
		[Fact]
		public void CustomProcedureIncrementsASeries()
		{
			Series serie = new Series();
			serie.IdSerie = "FAC";
			serie.Descripcion = "Facturas";
			serie.UltimoNumeroSerie = "41";
			serie.IncrementoSerie = 1;
			DataRepository.SeriesProvider.Insert(serie);

			string value = null;
			DataRepository.SeriesProvider.Increment("FAC", ref value);
			Assert.Equal("42", value);
			DataRepository.SeriesProvider.Increment("FAC", ref value);
			Assert.Equal("43", value);
		}

		// Job 20: a stock movement on a pallet moves the units of the pallet's line for its article
		// and lot (an entry adds, an exit takes away, a rollback undoes it) and the pallet's units.
		[Fact]
		public void StockMovementsUpdateTheirPalletLine()
		{
			SqlNetTiersProvider provider = DataRepository.Provider;
			provider.ExecuteNonQuery(CommandType.Text, "INSERT INTO [Palet] ([IdPalet], [FechaAlta], [Bultos], [UnidadesPorBulto], [Existe], [EstadoPalet], [Unidades], [IdSysPalet], [EstadoMuestreo]) VALUES ('P7', '2026-01-01', 0, 0, 1, 0, 0, 7, 0)");
			provider.ExecuteNonQuery(CommandType.Text, "INSERT INTO [MovimientoStock] ([IdMovimientoStock], [FechaMovimiento], [IdArticulo], [IdLote], [IdUnidadBase], [OrigenMovimiento], [TipoMovimiento], [Unidades], [Precio], [IdUnidadBase2], [Unidades2], [Medicado], [IdSysPalet]) VALUES (1, '2026-01-05', 'HARINA', 'L1', 'KG', 1, 1, 10, 2, 'KG', 10, 0, 7), (2, '2026-01-06', 'HARINA', 'L1', 'KG', 1, 0, 4, 2, 'KG', 4, 0, 7)");

			DataRepository.MovimientoStockProvider.UpdateLineaPalet(1, true);
			DataRepository.MovimientoStockProvider.UpdateLineaPalet(2, true);
			Assert.Equal(6m, DataRepository.LineaPaletProvider.GetByIdSysPalet(7).Single().Unidades);
			Assert.Equal(6m, DataRepository.PaletProvider.GetByIdSysPalet(null, 7).Unidades);

			DataRepository.MovimientoStockProvider.UpdateLineaPalet(2, false);
			Assert.Equal(10m, DataRepository.LineaPaletProvider.GetByIdSysPalet(7).Single().Unidades);
		}
	}
	/// <summary>
	/// The data layer's jobs on a logged-in session (admin in DEMO, new catalogs).
	/// </summary>
	[Collection("AltrixApp")]
	public class DataJobTests : LoggedInTests
	{
		// Find on a table with two custom fields reads them as GetAll does.
		[Fact]
		public void FindReadsTheCustomFields()
		{
			AltrixSession.Sql("ALTER TABLE Paises ADD [ZonaPais] NVARCHAR(20)");
			AltrixSession.Sql("ALTER TABLE Paises ADD [RangoPais] INT");
			AltrixSession.Sql("INSERT INTO Campo (IdCampo, Campo, TipoDato, Descripcion, Longitud, Decimales, Version, TipoCampo, EsPersonalizado) VALUES (9101, 'ZonaPais', 0, 'Zona', 20, 0, '1', 0, 1), (9102, 'RangoPais', 1, 'Rango', 8, 0, '1', 0, 1)");
			AltrixSession.Sql("INSERT INTO LineaTabla (IdLineaTabla, IdTabla, IdCampo, Campo, PuedeSerNulo, EsIdentidad, EsHeredado, EsSerie, EsCalculado, EsRelacionado, EsObligatorio, Localizable, EsPersonalizado) VALUES (9101, 282, 9101, 'ZonaPais', 1, 0, 0, 0, 0, 0, 0, 0, 1), (9102, 282, 9102, 'RangoPais', 1, 0, 0, 0, 0, 0, 0, 0, 1)");
			Assert.True(AltrixPrincipal.Login("admin", "admin", AltrixSession.Demo));

			Paises pais = new Paises();
			pais.IdPais = "ZZ";
			pais.Pais = "Zeta";
			pais.CustomFields["ZonaPais"] = "Norte";
			pais.CustomFields["RangoPais"] = 3;
			PaisesService.Instance.Insert(pais);

			PaisesParameterBuilder filter = new PaisesParameterBuilder();
			filter.AppendEquals(PaisesColumn.IdPais, "ZZ");
			Assert.Equal("Norte", DataRepository.PaisesProvider.Find(filter).Single().CustomFields["ZonaPais"]);
		}

		// A BeforeDelete trigger line on Idiomas runs its script on the delete; the script's
		// exception stops the delete.
		[Fact]
		public void DeleteTriggerOfTheTableRuns()
		{
			AltrixSession.Sql("INSERT INTO Script (IdScript, Nombre, CodeData, IdSysInternal) VALUES (901, 'NoBorrar', 'public override void Execute(string eventName, object value) { throw new System.InvalidOperationException(eventName); }', 0)");
			AltrixSession.Sql("INSERT INTO [Trigger] (IdTrigger, Nombre, Bloqueado, IdSysInternal) VALUES (901, 'Idiomas', 0, 0)");
			AltrixSession.Sql("INSERT INTO LineaTrigger (IdLineaTrigger, IdTrigger, IdTabla, Token, IdScript, Asincrono, AbortOnException) VALUES (901, 901, 189, 4, 901, 0, 1)");
			Assert.True(AltrixPrincipal.Login("admin", "admin", AltrixSession.Demo));

			Idiomas idioma = new Idiomas();
			idioma.IdIdioma = "EO";
			idioma.Idioma = "Esperanto";
			IdiomasService.Instance.Insert(idioma);

			Exception error = Assert.ThrowsAny<Exception>(() => IdiomasService.Instance.Delete(idioma));
			Assert.Contains("_Idiomas_BeforeDelete_", error.ToString());
			Assert.NotNull(IdiomasService.Instance.GetByIdIdioma("EO"));
		}

		// TriggerService.Save rebuilds the script bindings with the trigger's lines: the script of
		// the saved trigger still runs.
		[Fact]
		public void SavedTriggerKeepsItsScripts()
		{
			AltrixSession.Sql("INSERT INTO Script (IdScript, Nombre, CodeData, IdSysInternal) VALUES (902, 'Marca', 'public override void Execute(string eventName, object value) { AltrixApp.Variables[\"UltimoScript\"] = eventName; }', 0)");
			AltrixSession.Sql("INSERT INTO [Trigger] (IdTrigger, Nombre, Bloqueado, IdSysInternal) VALUES (902, 'Sectores', 0, 0)");
			AltrixSession.Sql("INSERT INTO LineaTrigger (IdLineaTrigger, IdTrigger, IdTabla, Token, IdScript, Asincrono, AbortOnException) VALUES (902, 902, 371, 2, 902, 0, 1)");
			Assert.True(AltrixPrincipal.Login("admin", "admin", AltrixSession.Demo));

			Trigger trigger = TriggerService.Instance.GetByIdTrigger(902);
			trigger.Nombre = "Sectores nuevos";
			TriggerService.Instance.Save(trigger);
			AltrixApp.Variables.Remove("UltimoScript");

			Sectores sector = new Sectores();
			sector.IdSector = "TRG";
			sector.Sector = "Tras guardar";
			SectoresService.Instance.Insert(sector);
			Assert.Equal("_Sectores_AfterInsert_", AltrixApp.Variables["UltimoScript"]);
		}

		// A new group of countries deep-saves its new lines under its key and deep-loads them back.
		[Fact]
		public void CountryGroupSavesAndLoadsItsLines()
		{
			GrupoPais grupo = new GrupoPais();
			grupo.IdGrupoPais = 7;
			grupo.NombreGrupoPais = "Ibérica";
			LineaGrupoPais linea = new LineaGrupoPais();
			linea.IdPais = "PT";
			grupo.LineaGrupoPaisCollection.Add(linea);
			GrupoPaisService.Instance.DeepSave(grupo, DeepSaveType.IncludeChildren, typeof(TList<LineaGrupoPais>));

			GrupoPais leido = GrupoPaisService.Instance.GetByIdGrupoPais(7);
			GrupoPaisService.Instance.DeepLoad(leido, false, DeepLoadType.IncludeChildren, typeof(TList<LineaGrupoPais>));
			Assert.Equal("PT", leido.LineaGrupoPaisCollection.Single().IdPais);
		}
	}
}
