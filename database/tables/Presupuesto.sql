CREATE TABLE [Presupuesto] (
	[IdPresupuesto] BIGINT NOT NULL PRIMARY KEY,
	[Presupuesto] NVARCHAR(50) COLLATE NOCASE NOT NULL,
	[DescripcionPresupuesto] NVARCHAR(255) COLLATE NOCASE,
	[PeriodoPresupuesto] INT NOT NULL,
	[FechaInicioPresupuesto] DATETIME NOT NULL,
	[FechaFinPresupuesto] DATETIME NOT NULL,
	[PeriodoRecurrencia] INT NOT NULL,
	[TipoDocumento] NVARCHAR(2) COLLATE NOCASE NOT NULL,
	[TipoItemEstimable] NVARCHAR(20) COLLATE NOCASE,
	[TipoPropiedad] INT NOT NULL,
	[IdDocumento] NVARCHAR(30) COLLATE NOCASE,
	[AdmiteRevision] BIT NOT NULL,
	[IdDominioUnidad] INT
);
