/*
 * Turns exceptions, mostly SQL Server errors, into text for the user. GetCustomMessage(Exception)
 * dispatches on the exception type. SQL errors go to the number-based overload, which looks up a
 * text named "sql_" plus the number in the Messages resources and fills its placeholders from
 * quoted parts of the original message. GetCustomException wraps the resulting text in a new
 * Exception and keeps the original as the inner exception.
 */
using System;
using System.Text;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
using System.Data;
using System.Reflection;
using Obvobex.Altrix.Common.UI;
using Obvobex.Altrix.Common.UI.Localization;

namespace Obvobex.Altrix.Common.Utilities
{
	public class CustomErrors
	{
		public static Exception GetCustomException( Exception ex )
		{
			return new Exception( GetCustomMessage( ex ), ex );
		}

		public static string GetCustomMessage( Exception ex )
		{
			// Pasamos a la excepción verdadera
			if ( ex is TargetInvocationException && ex.InnerException != null )
				ex = ex.InnerException;

			if ( ex is SqlException )
				return GetCustomMessage( ( ex as SqlException ).Number, ex.Message );
			else if ( ex is DBConcurrencyException )
				return "El registro ha sido modificado por otro usuario";
			else
			{
				EntityNotValidException entityEx = ex as EntityNotValidException;
				// The {2}{2} puts two line breaks between the entity type name and the dash that
				// starts its Error text.
				if ( entityEx != null && entityEx.Entity != null )
					return String.Format( "Error validando la entidad {0}:{2}{2}-{1}", entityEx.Entity.GetType().Name, entityEx.Entity.Error, Environment.NewLine );
				else
					return ex.Message;
			}
		}

		public static string GetCustomMessage( int number, string message )
		{
			string newMessage = message;

			if ( number == -2 ) // Timeout
			{
				// Get error message from resources
				newMessage = Messages.ResourceManager.GetString( "sql_TIMEOUT" );
				// A missing or empty resource falls back to the raw SQL message, unchanged.
				if ( String.IsNullOrEmpty( newMessage ) )
					newMessage = message;
			}
			else if ( number == 547 )
			{
				bool useDoubleQuotes = true;
				// Splitting on a quote character puts the quoted texts at the odd indexes. Index 5
				// is the third quoted value, and index 7 is the fourth. When the message has no
				// double quote the split yields one piece, so single quotes are used instead.
				string[] table = message.Split( '"' );
				if ( table.Length == 1 )
				{
					useDoubleQuotes = false;
					table = message.Split( '\'' );
				}

				// Obtengo el tipo de error (INSERT O DELETE)
				if ( table[ 0 ].IndexOf( " DELETE " ) >= 0 )
					newMessage = Messages.ResourceManager.GetString( "sql_547_DELETE" );
				else
					newMessage = Messages.ResourceManager.GetString( "sql_547_INSERT" );

				newMessage = newMessage.Replace( "{Table}", table.Length > 5 ? table[ 5 ].Replace( "dbo.", "" ) : string.Empty );
				if ( !useDoubleQuotes )
				{
					if ( table.Length > 7 )
						newMessage = newMessage.Replace( "{Field}", table[ 7 ] );
				}
				else if ( table.Length > 6 )
				{
					// With double quotes, the piece after the third quoted value is split on
					// single quotes, and its first single-quoted part becomes the field.
					string[] field = table[ 6 ].Split( '\'' );
					if ( field.Length > 1 )
						newMessage = newMessage.Replace( "{Field}", field[ 1 ] );
				}
			}
			else
			{
				newMessage = Messages.ResourceManager.GetString( "sql_" + number.ToString() );
				if ( !String.IsNullOrEmpty( newMessage ) )
				{
					// Only texts with a placeholder are filled. For example, a resource "Duplicate
					// {0}" and a message containing 'abc' give "Duplicate abc".
					if ( newMessage.IndexOf( "{" ) >= 0 )
					{
						bool useDoubleQuotes = true;
						int firstQuote = message.IndexOf( "\"" );
						if ( firstQuote < 0 )
						{
							useDoubleQuotes = false;
							firstQuote = message.IndexOf( "'" );
						}

						int lastQuote = message.IndexOf( ( useDoubleQuotes ? "\"" : "'" ), firstQuote + 1 );
						return String.Format( newMessage, message.Substring( firstQuote + 1, lastQuote - firstQuote - 1 ) );
					}
				}
				else
					newMessage = message;
			}

			return newMessage;
		}
	}
}
