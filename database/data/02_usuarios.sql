-- The administrator: user admin, password admin (kept as its MD5, as AppService.Login checks it),
-- in the Administrador role.
INSERT INTO [Usuarios] ([IdUsuario], [Password], [IdCulture], [IdGUI], [IdSysObject], [Bloqueado], [IdSysInternal], [Nombre]) VALUES ('admin', '21232F297A57A5A743894A0E4A801FC3', 'es-ES', 0, 1, 0, 0, 'Administrador');
INSERT INTO [Rol] ([IdRol], [Rol], [IdSysObject], [IdSysInternal]) VALUES ('Administrador', 'Administrador', 2, 1);
INSERT INTO [RolUsuario] ([IdUsuario], [IdRol], [IdSysInternal]) VALUES ('admin', 'Administrador', 1);
