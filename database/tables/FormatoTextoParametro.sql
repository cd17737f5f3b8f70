CREATE TABLE [FormatoTextoParametro] (
	[IdFormatoTexto] INT NOT NULL,
	[IdParametroCC] NVARCHAR(5) COLLATE NOCASE NOT NULL,
	[FormatoTexto] NVARCHAR(100) COLLATE NOCASE NOT NULL,
	PRIMARY KEY ([IdFormatoTexto], [IdParametroCC])
);
