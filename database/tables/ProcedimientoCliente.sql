CREATE TABLE [ProcedimientoCliente] (
	[IdCliente] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[IdProcedimiento] INT NOT NULL,
	[FechaProcedimiento] DATETIME NOT NULL,
	[IdTipoProcedimiento] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[IdResponsableProcedimiento] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[DescripcionProcedimiento] NVARCHAR COLLATE NOCASE,
	[FechaVigencia] DATETIME,
	[Evento] NVARCHAR(200) COLLATE NOCASE,
	PRIMARY KEY ([IdCliente], [IdProcedimiento])
);
