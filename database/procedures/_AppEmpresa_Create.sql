-- parameters: @Id, @Name, @CIFDNI
-- A new company: its row here, its data in the catalog 'Altrix' + id (the catalog file is created
-- from database/ on its first connection), at the version of the companies already there.
INSERT INTO [AppEmpresa] ([IdEmpresa], [Empresa], [CIFDNI], [BaseDeDatos], [Version], [Bloqueado], [IdSysInternal])
VALUES (@Id, @Name, @CIFDNI, 'Altrix' || @Id, (SELECT MAX([Version]) FROM [AppEmpresa]), 0, 0);
