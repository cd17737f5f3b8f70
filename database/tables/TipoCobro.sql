CREATE TABLE [TipoCobro] (
	[IdTipoCobro] INT NOT NULL PRIMARY KEY,
	[TipoCobro] NVARCHAR(100) COLLATE NOCASE NOT NULL,
	[CuentaContable] BIGINT,
	[Bloqueado] BIT
);
