using System;
using System.Security.AccessControl;
using System.Security.Authentication;
using System.Security.Principal;
using Obvobex.Altrix.Core.Security;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Properties;
using Obvobex.Altrix.Services.Utilities;
using MSLDAP = System.DirectoryServices.Protocols;
using MSDS = System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class UsuariosService : Obvobex.Altrix.Services.UsuariosServiceBase
    {
        private static UsuariosService instance;


        public UsuariosService()
        {
        }

        public Usuarios Login(string userId, string password)
        {
            Usuarios usuario = this.GetByIdUsuario(userId);
            if (usuario == null)
            {
                return null; //usuario ou senha inválidos
            }

            if (string.IsNullOrEmpty(usuario.Password) && !string.IsNullOrEmpty(password))
            {
                return null; 
            }

            //Se a senha for MD5 devo criptografar a senha digitida pelo usuario
            if (AltrixEncryption.IsMD5(usuario.Password))
            {
                if (!AltrixEncryption.EncryptedSameMD5(password, usuario.Password))
                    return null; //usuario ou senha inválidos
            }
            else if (usuario.Password != password)
            {
                return null; //usuario ou senha inválidos
            }

            return usuario;
        }

        /// <summary>
        /// Loga um usuario pelo usuario do ActiveDirectory.
        /// O usuario dele tem que ser igual ao IdUsuario do sistema
        /// </summary>
        /// <param name="usuario"></param>
        /// <returns></returns>
        public Usuarios LoginFromActiveDirectory(Usuarios usuario)
        {
            if (usuario == null)
                return null;

            if (usuario.CaducidadLogin.HasValue && usuario.CaducidadLogin.Value < DateTime.Now)
            {
                AltrixApp.Logger.WarnFormat("{0} para usuario {1}", Resources.exc_AccountExpired, usuario.IdUsuario);
                throw new Exception(Resources.exc_AccountExpired);
            }
            

            if (usuario.Bloqueado)
            {
                AltrixApp.Logger.WarnFormat("{0} para usuario {1}", Resources.exc_AccountBlocked, usuario.IdUsuario);
                throw new Exception(Resources.exc_AccountBlocked);
            }

            usuario.UltimoLogin = DateTime.Now;
            this.Save(usuario);

            usuario.RolUsuarioCollection = RolUsuarioService.Instance.GetByIdUsuario(usuario.IdUsuario);
            return usuario;
        }

        /// <summary>
        /// Valida um usuario baseado no seus atributos. 
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public Usuarios ValidateUser(string userId, string password)
        {
            Usuarios usuario = GetByIdUsuario(userId);

            return ValidateUser(usuario, password);
        }

        public Usuarios ValidateUser(long pin)
        {
            Usuarios usuario = Instance.GetUserIdByPin(pin);
            if (usuario == null)
            {
                AltrixApp.Logger.WarnFormat("{0} para pin {1}", Resources.exc_UserNotFoudByPIN, pin);
                throw new Exception(Resources.exc_InvalidPassword);
            }
            return ValidateUser(usuario, usuario.Password, false);
        }

        public Usuarios ValidateUser(Usuarios usuario, string password)
        {
            return ValidateUser(usuario, password, true);
        }

        private Usuarios ValidateUser(Usuarios usuario, string password, bool checkPassword)
        {
            if (usuario == null)
            {
                AltrixApp.Logger.Warn(Resources.exc_UnknownUser);
                throw new Exception(Resources.exc_InvalidPassword);                
            }

            if (usuario.Password == null)
            {
                usuario.Password = string.Empty;
            }

            if (password == null)
            {
                password = string.Empty;
            }

            if (checkPassword && (AltrixEncryption.IsMD5(usuario.Password) ? !AltrixEncryption.EncryptedSameMD5(password, usuario.Password) : usuario.Password != password))
            {
                AltrixApp.Logger.WarnFormat("{0} para usuario {1}", Resources.exc_InvalidPassword, usuario.IdUsuario);
                throw new Exception(Resources.exc_InvalidPassword);
            }

            if (usuario.CaducidadLogin.HasValue)
            {
                if (usuario.CaducidadLogin.Value < DateTime.Now)
                {
                    AltrixApp.Logger.WarnFormat("{0} para usuario {1}", Resources.exc_AccountExpired, usuario.IdUsuario);
                    throw new Exception(Resources.exc_AccountExpired);
                }
            }

            if (usuario.Bloqueado)
            {
                AltrixApp.Logger.WarnFormat("{0} para usuario {1}", Resources.exc_AccountBlocked, usuario.IdUsuario);                
                throw new Exception(Resources.exc_AccountBlocked);
            }

            usuario.UltimoLogin = DateTime.Now;
            this.Save(usuario);

            usuario.RolUsuarioCollection = RolUsuarioService.Instance.GetByIdUsuario(usuario.IdUsuario);
            return usuario;
        }

        public override Usuarios Save(Usuarios entity)
        {
            Usuarios result = null;
            using (AxTransaction trans = new AxTransaction(entity, entity.RolUsuarioCollection))
            {
                if (entity.IsNew)
                {
                    if (!entity.RolUsuarioCollection.Exists(match => match.IdRol == "Usuario"))
                    {
                        entity.RolUsuarioCollection.Add(RolUsuarioService.CreateRolUsuarioAltrix(entity.IdUsuario));
                    }
                    this.DeepSave(entity, Data.DeepSaveType.IncludeChildren, typeof(TList<RolUsuario>));
                    result = entity;
                }
                else
                {
                    result = base.Save(entity);
                }
                trans.Complete();
            }

            return result;
        }

        /// <summary>
        /// Deletar completamente
        /// </summary>
        /// <param name="entity">Entidade que desejo deletar</param>
        public override bool Delete(Usuarios entity)
        {
            this.FullDelete(entity.IdUsuario);

            //depois de remover o usuario, executa o script de pós-exclusão
            ScriptManager.Execute("_Usuarios_AfterFullDelete", new Obvobex.Altrix.Data.CommandEventArgs { CurrentEntity = entity });
            return true;
        }

        /// <summary>
        /// Retorna o Usuario pelo PIN
        /// </summary>
        /// <param name="pin"></param>
        /// <returns></returns>
        public Usuarios GetUserIdByPin(long pin)
        {
            string idUsuario = QueryService.ExecuteScalar<string>(String.Format("SELECT IdUsuario FROM Usuarios WHERE PIN = {0}", pin));
            return GetByIdUsuario(idUsuario);
        }



        #region Verificações se ele é reponsavel por Departamento (ou de um determinado departamento)

        public bool EsResponsableDepartamento(string idUsuario)
        {
            return EsResponsableDepartamento(idUsuario, null);
        }

        public bool EsResponsableDepartamento(string idUsuario, string idDepartamento)
        {
            return EsResponsableDepartamento(idUsuario, idDepartamento, false);
        }


        /// <summary>
        /// Verifica se determinado usuario é ou não Responsavel por departamento
        /// </summary>
        /// <param name="idUsuario">Obrigatorio</param>
        /// <param name="idDepartamento">Opcional. Se for passado verifica se exite algum departamento vinculado ao usuario passado</param>
        /// <param name="ignoreDepartmentNull">True (quando verificado se é responsável para Departamento, se o departamento nao tiver responsável ele nao é considerado Resonsavel))</param>
        /// <returns></returns>
        public bool EsResponsableDepartamento(string idUsuario, string idDepartamento,bool ignoreDepartmentNull)
        {
            string query = @"SELECT COUNT(*) 
                  FROM Departamentos
                  LEFT JOIN Empleados ON Empleados.IdEmpleado = Departamentos.IdResponsableDepartamento 
                  WHERE ";

            if (!string.IsNullOrEmpty(idDepartamento))
            {
                query += "Departamentos.IdDepartamento = '" + EscapeSql(idDepartamento) + "' AND (";
                if (ignoreDepartmentNull)
                {
                    query += "IdResponsableDepartamento IS NULL OR ";
                }
            }
            else
            {
                query += "(";
            }

            query += "IdUsuario = '" + EscapeSql(idUsuario) + "')";

            return (QueryService.ExecuteScalar<int?>(query) ?? 0) > 0;
        }

        /// <summary>
        /// Verifica se determinado usuario é ou não Responsavel por departamento baseado em um determinado empleado.
        /// Serve para pegarmos o departamento do empleado passado por parametro e verificar se bate com o usuario.
        /// </summary>
        /// <param name="idUsuario">Obrigatorio</param>
        /// <param name="idEmpleado">Obrigatorio - Empleado que será utilizado para pegar o departamento e verificar se existe outro empleado no departamento com o idUsuario passado</param>
        /// <returns></returns>
        public bool EsResponsableDepartamentoEmpleado(string idUsuario,string idEmpleado)
        {
            return EsResponsableDepartamentoEmpleado(idUsuario, idEmpleado, false);
        }

        /// <summary>
        /// Verifica se determinado usuario é ou não Responsavel por departamento baseado em um determinado empleado.
        /// Serve para pegarmos o departamento do empleado passado por parametro e verificar se bate com o usuario.
        /// </summary>
        /// <param name="idUsuario">Obrigatorio</param>
        /// <param name="idEmpleado">Obrigatorio - Empleado que será utilizado para pegar o departamento e verificar se existe outro empleado no departamento com o idUsuario passado</param>
        /// <param name="ignoreDepartmentNull">True (quando verificado se é responsável para Departamento, se o departamento nao tiver responsável ele nao é considerado Resonsavel))</param>
        /// <returns></returns>
        public bool EsResponsableDepartamentoEmpleado(string idUsuario, string idEmpleado, bool ignoreDepartmentNull)
        {
            string query = String.Format(@"SELECT COUNT(*) 
                  FROM Empleados
                  LEFT JOIN Departamentos ON Departamentos.IdDepartamento = Empleados.IdDepartamento
				  LEFT JOIN Empleados EU ON EU.IdEmpleado = Departamentos.IdResponsableDepartamento
                  WHERE Empleados.IdEmpleado = '{0}' AND (EU.IdUsuario = '{1}'", EscapeSql(idEmpleado), EscapeSql(idUsuario));

            if (ignoreDepartmentNull)
            {
                query += " OR IdResponsableDepartamento IS NULL";
            }

            query += ")";
            

            return (QueryService.ExecuteScalar<int?>(query) ?? 0) > 0;
        }

        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion



        public static UsuariosService Instance
        {
            get
            {
                if (instance == null)
                    instance = new UsuariosService();
                return instance;
            }
        }
    }
}
