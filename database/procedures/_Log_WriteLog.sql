-- parameters: @log_date, @thread, @log_level, @logger, @databaseName, @user, @message, @exception
-- One Log row per log entry.
INSERT INTO [Log] ([Date], [Thread], [Level], [Logger], [Database], [User], [Message], [Exception])
VALUES (@log_date, @thread, @log_level, @logger, @databaseName, @user, @message, @exception);
