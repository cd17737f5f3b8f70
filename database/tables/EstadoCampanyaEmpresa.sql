CREATE TABLE [EstadoCampanyaEmpresa] (
	[IdEstadoCampanyaEmpresa] BIGINT NOT NULL PRIMARY KEY,
	[DescripcionEstadoCampanyaEmpresa] NVARCHAR(255) COLLATE NOCASE,
	[EstadoCampanyaEmpresa] NVARCHAR(50) COLLATE NOCASE NOT NULL
);
