CREATE TABLE [CuentasContablesGenericas] (
	[IdSysCuentaContableGenerica] BIGINT IDENTITY PRIMARY KEY,
	[IdSysDelegacion] INT NOT NULL,
	[IdTipoCuentaContable] INT NOT NULL,
	[CuentaContable] BIGINT NOT NULL
);
