CREATE TABLE [GPArticuloVariante] (
	[IdSysArticulo] BIGINT NOT NULL,
	[IdSysFormula] BIGINT,
	[Codigo] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[Variante] NVARCHAR(15) COLLATE NOCASE,
	[DescripcionArticulo] NVARCHAR(255) COLLATE NOCASE,
	[IdTipoArticulo] INT NOT NULL,
	[Desactivado] BIT,
	[ArticuloDesactivado] BIT NOT NULL,
	[FormulaDesactivado] BIT,
	[Tipo] NVARCHAR(75) COLLATE NOCASE
);
