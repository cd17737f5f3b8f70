/*
 * Builds and sends SMTP email, either from a plain subject and body or from an HTML template
 * looked up by id and filled with values. Every Send overload ends in InternalSend, which expands
 * the recipient strings, sets the HTML flag from the body, adds attachments and passes the
 * MailMessage to Send(MailMessage). Recipient strings are ";"-separated tokens, and each token is
 * either an address or an id resolved through the employee, user, role and distribution-list
 * services. SMTP settings are read from AltrixContext.Current.Config on each send, and send errors
 * are logged rather than thrown.
 */
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using System.Collections.Generic;
using System.Net.Mail;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services.Message
{
	/// <summary>
	/// Service object for Mail
	/// </summary>
	public class MailService
	{
		public const char RecipientSeparatorChar = ';';
		public const string RecipientSeparator = ";";

        public void Send(string to, string subject, string body)
        {
			InternalSend(to, null, subject, body);
		}

		public void Send(string to, string subject, string body, params Attachment[] attachments)
		{
			InternalSend(to, null, subject, body, attachments);
        }

		public void Send(string to, string cc, string subject, string body, params Attachment[] attachments)
		{
			InternalSend(to, cc, subject, body, attachments);
		}

		public void Send(string to, string subject, long idTemplate)
		{
			Send(to, subject, idTemplate, null);
		}

		public void Send(string to, string subject, long idTemplate, object[] values)
		{
			Send(to, subject, idTemplate, values, null);
		}

		public void Send(string to, string subject, long idTemplate, object[] values, params Attachment[] attachments)
		{
			// A template id that finds no template yields null, and the overload below then sends
			// nothing.
			Send(to, subject, PlantillaHTMLService.Instance.GetByIdPlantillaHTML(idTemplate), 
				values, attachments);
		}

		public void Send(string to, string subject, PlantillaHTML template, object[] values, params Attachment[] attachments)
		{
			if (template != null)
			{
				string html = template.HTML;
				// Subject and HTML both go through AppService.ParseExpressionText with the same
				// values array.
				subject = AppService.ParseExpressionText(subject, values);
				html = AppService.ParseExpressionText(html, values);

				InternalSend(to, null, subject, html, attachments);
			}
		}

		private void InternalSend(string to, string cc, string subject, string body, params Attachment[] attachments)
		{
			MailMessage mailMessage = new MailMessage();
			AddRecipients(mailMessage.To, to);
			AddRecipients(mailMessage.CC, cc);
			mailMessage.Subject = subject;
			mailMessage.Body = body;
		    // The test is a case-insensitive search for "<html" anywhere in the body, so
		    // "<HTML><body>Hi</body>" is sent as HTML while "<p>Hi</p>" goes as plain text.
		    mailMessage.IsBodyHtml = body != null && body.IndexOf("<html", 0, StringComparison.InvariantCultureIgnoreCase) >= 0;
			if (attachments != null) 
			{
				foreach (Attachment atach in attachments)
				{
					mailMessage.Attachments.Add(atach);
				}
			}

            Send(mailMessage);
		}

		public void AddRecipients(MailAddressCollection col, string to)
		{
			// A null or empty string adds nothing, so the overloads that pass a null cc leave CC
			// empty.
			if (!string.IsNullOrEmpty(to))
			{
				foreach (MailAddress addr in ResolveRecipients(to))
				{
					col.Add(addr);
				}
			}
		}

		public List<MailAddress> ResolveRecipients(string to)
		{
			return ResolveRecipients(to, null);
		}

		public List<MailAddress> ResolveRecipients(string to, string displayName)
		{
			List<MailAddress> list = new List<MailAddress>();
			if (string.IsNullOrEmpty(to))
				return list;

			// Tokens are not trimmed, and an empty token, as after a trailing ";", has no "@" and
			// goes through the lookups like an id.
			string[] recipients = to.Split(RecipientSeparatorChar);
			foreach(string recipient in recipients)
			{
				if (recipient.Contains("@")) 
				{
					list.Add(new MailAddress(recipient, displayName));
				}
				else
				{
					Empleados emp = EmpleadosService.Instance.GetByIdEmpleado(recipient);
					if (emp != null)
					{
						// A blocked employee, or one with no email and no distinct user id, is not
						// dropped: control falls to the user lookup below with the same token.
						if (!emp.Bloqueado)
						{
							if (!string.IsNullOrEmpty(emp.EMail))
							{
								// The employee's EMail is resolved recursively, so it may hold
								// several ";"-separated addresses, and each one gets the
								// employee's full name as its display name.
								list.AddRange(ResolveRecipients(emp.EMail, emp.NombreCompleto));
								continue;
							}

							// Requiring IdUsuario to differ from IdEmpleado keeps the recursive
							// call from resolving the same token to the same employee again.
							if (!string.IsNullOrEmpty(emp.IdUsuario) && emp.IdUsuario != emp.IdEmpleado)
							{
								list.AddRange(ResolveRecipients(emp.IdUsuario, emp.NombreCompleto));
								continue;
							}
						}
					}
					Usuarios usr = UsuariosService.Instance.GetByIdUsuario(recipient);
					if (usr != null)
					{
						list.AddRange(ResolveRecipients(usr.EMail, usr.IdUsuario));
					}
					else
					{
						int count = list.Count;
						list.AddRange(RolService.Instance.ResolveRecipients(recipient));

						// Distribution lists are searched only when the role lookup added nothing;
						// a token matching a role with two members adds those two addresses and
						// skips the list lookup.
						if (count == list.Count)
						{
							list.AddRange(ListaDistribucionService.Instance.ResolveRecipients(recipient));
						}
					}
				}
			}

			return list;
		}

		public void Send(MailMessage message)
		{
			// When no recipient resolved, the method returns without contacting the server.
			if (message.To.Count == 0 && message.CC.Count == 0 && message.Bcc.Count == 0)
				return;

			Configuracion conf = AltrixContext.Current.Config;
			SmtpClient client = new SmtpClient(conf.SMTPServer);
			client.EnableSsl = conf.UsarSSL;
			client.Port = conf.SMTPPort;

			if (message.From == null)
				message.From = new MailAddress(conf.DefaultEMailFrom);

			if (!string.IsNullOrEmpty(conf.UsuarioSMTP))
			{
				System.Net.NetworkCredential SMTPUserInfo;
				int slashIdx = conf.UsuarioSMTP.IndexOf('\\');
				if (slashIdx >= 0)
				{
					string domain = conf.UsuarioSMTP.Substring(0, slashIdx);
					string user = conf.UsuarioSMTP.Substring(slashIdx + 1);
					SMTPUserInfo = new System.Net.NetworkCredential(user, conf.PasswordSMTP, domain);
				}
				else
				{
					SMTPUserInfo = new System.Net.NetworkCredential(conf.UsuarioSMTP, conf.PasswordSMTP);
				}
				client.UseDefaultCredentials = false;
				client.Credentials = SMTPUserInfo;
			} 

			try
			{
				// The send is synchronous, and any exception is logged and swallowed, so callers
				// get no sign that delivery failed.
				client.Send(message);
			}
			catch(Exception ex)
			{
				AltrixApp.Logger.Error("MailService exception:", ex);
            }
		}

		private void OnSendCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
			if (e.Error != null)
				AltrixApp.Logger.Error(e.Error);
		}
	}
}
