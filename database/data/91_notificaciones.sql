-- Default values of the notifications (Notify.Send creates them through AppService.Create):
-- the date they are sent and, when no sender is given, the user.
UPDATE [LineaTabla] SET [ValorPorDefecto] = '{now}' WHERE [IdTabla] = 262 AND [Campo] = 'Fecha';
UPDATE [LineaTabla] SET [ValorPorDefecto] = '{idusuario}' WHERE [IdTabla] = 262 AND [Campo] = 'De';
