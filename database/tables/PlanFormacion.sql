CREATE TABLE [PlanFormacion] (
	[IdPlanFormacion] INT NOT NULL PRIMARY KEY,
	[IdCargo] NVARCHAR(15) COLLATE NOCASE,
	[IdEmpleado] NVARCHAR(20) COLLATE NOCASE,
	[IdAccionFormativa] INT,
	[PeriodicidadFormacion] NVARCHAR(150) COLLATE NOCASE,
	[EsObligatorio] BIT NOT NULL,
	[Observaciones] NVARCHAR(2048) COLLATE NOCASE,
	[FechaPrevistaRenovacion] DATETIME
);
