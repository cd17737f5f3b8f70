CREATE TABLE [PropuestaMejora] (
	[IdPropuestaMejora] BIGINT NOT NULL PRIMARY KEY,
	[FechaAlta] DATETIME NOT NULL,
	[IdUsuario] NVARCHAR(50) COLLATE NOCASE NOT NULL,
	[DescripcionPropuestaMejora] NVARCHAR(1500) COLLATE NOCASE NOT NULL,
	[IdIncidencia] BIGINT,
	[EstadoPropuestaMejora] INT NOT NULL,
	[MotivoEstado] NVARCHAR(255) COLLATE NOCASE NOT NULL,
	[TipoPropuestaMejora] INT NOT NULL,
	[ResumenPropuestaMejora] NVARCHAR(50) COLLATE NOCASE NOT NULL,
	[IdResponsableSeguimiento] NVARCHAR(20) COLLATE NOCASE,
	[IdSysCentroProductivo] INT
);
