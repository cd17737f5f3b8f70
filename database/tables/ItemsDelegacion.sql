CREATE TABLE [ItemsDelegacion] (
	[IdSysItemDelegacion] BIGINT IDENTITY PRIMARY KEY,
	[IdSysDelegacion] INT NOT NULL,
	[IdTabla] INT NOT NULL,
	[IdDocumento] NVARCHAR(30) COLLATE NOCASE NOT NULL,
	[IdSysCentroProductivo] INT,
	[Porcentaje] DECIMAL(18, 6)
);
