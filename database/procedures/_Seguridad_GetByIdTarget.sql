-- parameters: @IdTarget
-- The rights of a user or role (by IdSysObject) and, for a user, the rights of the user's roles
-- (AuthorizationService looks for the role rights in the user's list).
SELECT s.* FROM [Seguridad] s WHERE s.[IdTarget] = @IdTarget
UNION ALL
SELECT s.* FROM [Seguridad] s
	INNER JOIN [Rol] r ON r.[IdSysObject] = s.[IdTarget]
	INNER JOIN [RolUsuario] ru ON ru.[IdRol] = r.[IdRol]
	INNER JOIN [Usuarios] u ON u.[IdUsuario] = ru.[IdUsuario]
WHERE u.[IdSysObject] = @IdTarget;
