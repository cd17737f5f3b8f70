CREATE TABLE [LineaAusenciaEmpleado] (
	[IdEmpleado] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[FechaInicioAusencia] DATETIME NOT NULL,
	[FechaFinAusencia] DATETIME,
	[ObservacionesAusencia] NVARCHAR(255) COLLATE NOCASE,
	[IdTipoAusencia] NVARCHAR(5) COLLATE NOCASE,
	PRIMARY KEY ([IdEmpleado], [FechaInicioAusencia])
);
