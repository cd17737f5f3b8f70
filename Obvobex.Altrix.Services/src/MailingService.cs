/*
 * Sends a stored mailing to each of its recipient lines, records how each send went, and adds or
 * removes recipients. The SendMailing overloads all lead to the one taking a Mailing. That method
 * loads the recipient and attachment lines, builds one HTML template and one attachment array, and
 * reuses both for every recipient. A failed send is written on that recipient's line and the loop
 * moves on. The mailing and its lines are then saved together.
 */
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Message;
using System;
using System.Data.SqlTypes;
using System.Net.Mail;

namespace Obvobex.Altrix.Services {
	[System.CLSCompliant(true)]
    public class MailingService: Obvobex.Altrix.Services.MailingServiceBase {
		static MailingService instance;

        public MailingService() {
		}

        /// <summary>
        /// Passes force as false, so a mailing that is no longer Borrador throws instead of being
        /// resent.
        /// </summary>
        public int SendMailing(int idMailing) {
             return SendMailing(idMailing, false);
        }

        public int SendMailing(int idMailing, bool force) {
            // If no mailing is found for the id, the next overload returns 0 without sending.
            return SendMailing(GetByIdMailing(idMailing), force);
        }

        public int SendMailing(Mailing mailing, bool force) {
            if (mailing == null) return 0;
            // With force, an already sent mailing goes out again, but its state and FechaEnvio are
            // left as they were by the check after the loop.
            if (mailing.EstadoMailing != (byte)Mailing.EstadosMailing.Borrador && !force) { 
                throw new Exception("El mailing ya ha sido enviado!");
            }

            int enviosRealizados = 0;
            DeepLoad(mailing, false, DeepLoadType.IncludeChildren, typeof(TList<LineaMailing>), typeof(TList<LineaAdjuntoMailing>));
            MailService mailService = new MailService();
            PlantillaHTML pantillaHtml = new PlantillaHTML();
            System.Net.Mail.Attachment[] adjuntos = null;

            pantillaHtml.HTML = mailing.CuerpoMail;


            try {
            if (mailing.LineaAdjuntoMailingCollection.Count > 0){
                // Every Send call gets the same Attachment objects, which are disposed only once
                // all recipients are done.
                adjuntos = new Attachment[mailing.LineaAdjuntoMailingCollection.Count];
                for (int i = 0; i < mailing.LineaAdjuntoMailingCollection.Count; i++) {
                    adjuntos[i] = new Attachment(mailing.LineaAdjuntoMailingCollection[i].Archivo);
                    adjuntos[i].Name = mailing.LineaAdjuntoMailingCollection[i].Nombre;
                }
            }
            
            foreach (LineaMailing lineaMailing in mailing.LineaMailingCollection) {
                try {
                    Empresas emp = lineaMailing.IdSysEmpresa.HasValue ? EmpresasService.Instance.GetByIdSysEmpresa(lineaMailing.IdSysEmpresa.Value): null;
                    Contactos con = lineaMailing.IdContacto.HasValue ? ContactosService.Instance.GetByIdContacto(lineaMailing.IdContacto.Value) : null;
                    // The company and contact passed with the mailing and line may be null when
                    // the line has no id for them.
                    mailService.Send(lineaMailing.EMail, mailing.AsuntoMail, pantillaHtml, new object[] { mailing, lineaMailing, emp, con },adjuntos);
                    lineaMailing.EstadoEnvioMail = (byte)LineaMailing.EstadosEnvioMail.Enviado;
                    enviosRealizados ++;
                }
                catch (Exception ex) {
                    // Only this line is marked Error, and it is not counted. With 5 lines and 2
                    // failures, the method returns 3.
                    lineaMailing.EstadoEnvioMail = (byte)LineaMailing.EstadosEnvioMail.Error;
                    lineaMailing.ErrorEnvioMail = ex.Message;
                }
            }
            } finally {
                // Entries can be null if building an attachment threw partway through the array.
                if (adjuntos != null) {
                    foreach (Attachment adjunto in adjuntos) {
                        if (adjunto != null) adjunto.Dispose();
                    }
                }
            }

            // Only a Borrador mailing becomes Enviado and gets the current time.
            if (mailing.EstadoMailing == (byte)Mailing.EstadosMailing.Borrador) { 
                mailing.EstadoMailing = (byte)Mailing.EstadosMailing.Enviado;
                mailing.FechaEnvio = DateTime.Now;
            }

            // Line states are saved even when every send failed.
            DeepSave(mailing, DeepSaveType.IncludeChildren, typeof(TList<LineaMailing>));  

            return enviosRealizados;
        }

        public LineaMailing AddDestination(int idMailing, Contactos contacto) {
            // Each call saves a new line at once, with no check for an existing one.
            LineaMailing linea = AppService.Create<LineaMailing>();
            linea.IdMailing = idMailing;
            linea.IdSysEmpresa = contacto.IdSysEmpresa;
            linea.IdContacto = contacto.IdContacto;
            linea.EMail = contacto.EMail;
            LineaMailingService.Instance.Save(linea);
            return linea;
        }

        public void RemoveDestination(int idMailing, Contactos contacto)
        {
            // Removes every line for this mailing and contact, including duplicates.
            string sql = $"DELETE FROM LineaMailing WHERE IdMailing = {idMailing} AND IdContacto = {contacto.IdContacto}";
            Utilities.QueryService.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Hides the base Instance and creates the shared object on first access.
        /// </summary>
        public static new MailingService Instance {
			get 
			{
				if (instance == null) 
				{
					instance = new MailingService();
				}
				return instance;
			}
		}	
	}


} // end namespace
