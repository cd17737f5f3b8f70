CREATE TABLE [LineaEmpleadoOF] (
	[IdLineaEmpleadoOF] BIGINT NOT NULL PRIMARY KEY,
	[IdOF] BIGINT NOT NULL,
	[IdEmpleado] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[Unidades] DECIMAL(18, 6) NOT NULL,
	[IdUnidadBase] NVARCHAR(10) COLLATE NOCASE,
	[PrecioCoste] MONEY NOT NULL,
	[ImporteBruto] MONEY NOT NULL,
	[IdUnidadPrecio] NVARCHAR(10) COLLATE NOCASE,
	[ObservacionesLinea] NVARCHAR(2048) COLLATE NOCASE,
	[IdCentroTrabajo] INT,
	[IdTurno] INT,
	[FechaInicio] DATETIME,
	[FechaFin] DATETIME
);
