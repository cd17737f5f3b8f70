CREATE TABLE [CuentasContablesArticulos] (
	[IdSysCuentaContableArticulo] BIGINT IDENTITY PRIMARY KEY,
	[IdArticulo] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[IdSysDelegacion] INT NOT NULL,
	[IdTipoCuentaContable] INT NOT NULL,
	[CuentaContable] BIGINT NOT NULL
);
