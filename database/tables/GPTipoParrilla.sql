CREATE TABLE [GPTipoParrilla] (
	[IdTipoParrilla] INT NOT NULL PRIMARY KEY,
	[Descripcion] NVARCHAR(255) COLLATE NOCASE NOT NULL,
	[Diametro] DECIMAL(18, 6) NOT NULL,
	[Desactivado] BIT NOT NULL
);
