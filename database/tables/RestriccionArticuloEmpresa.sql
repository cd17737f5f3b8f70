CREATE TABLE [RestriccionArticuloEmpresa] (
	[IdRestriccion] INT NOT NULL,
	[IdArticulo] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[IdSysEmpresa] BIGINT NOT NULL,
	[IdFamilia] NVARCHAR(20) COLLATE NOCASE,
	[IdSubFamilia] NVARCHAR(20) COLLATE NOCASE,
	[ListaCategoriasArticulo] NVARCHAR(255) COLLATE NOCASE,
	PRIMARY KEY ([IdRestriccion], [IdArticulo], [IdSysEmpresa])
);
