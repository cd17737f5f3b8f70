CREATE TABLE [LineaHistoricoEmpleadoContrato] (
	[IdEmpleado] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[FechaAlta] DATETIME NOT NULL,
	[FechaBaja] DATETIME,
	[MotivoContratacion] NVARCHAR(255) COLLATE NOCASE,
	[IdHistoricoEmpleado] BIGINT NOT NULL PRIMARY KEY,
	[TipoContrato] INT,
	[TipoJornada] INT NOT NULL,
	[HorasSemanales] INT,
	[FechaFinContrato] DATETIME,
	[Observaciones] NVARCHAR(2048) COLLATE NOCASE
);
