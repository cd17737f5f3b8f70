CREATE TABLE [FormulaEmpresa] (
	[IdSysFormula] BIGINT NOT NULL,
	[IdCliente] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[IdFormula] NVARCHAR(20) COLLATE NOCASE,
	PRIMARY KEY ([IdSysFormula], [IdCliente])
);
