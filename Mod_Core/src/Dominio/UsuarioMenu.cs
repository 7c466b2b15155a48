/*
 * Looks up users in the Menu database, and each method opens and disposes its own context. The
 * login lookups decode the name and password with Cripta.DeCripta and compare them to the trimmed
 * stored values. They throw ApplicationException when the user is absent or the password differs.
 */
using System;
using System.Linq;

namespace Mod_Core.Dominio
{
    public class UsuarioMenu
    {
        /// <summary>
        /// Runs the same checks as GetUsuario but returns only the id.
        /// </summary>
        public static Int32 GetUsuarioId(String nome, String senha)
        {
            using (var dbMenu = Ambiente.GetDb<MapeamentoMenu.Entities>(LibBase.Ambiente.eNomeConexao.Menu))
            {
                var nomeCripta = LibBase.Uteis.Cripta.DeCripta(nome, '\t');
                var senhaCripta = LibBase.Uteis.Cripta.DeCripta(senha, '\t');
                // Takes the first user whose trimmed name equals the decoded name.
                var usuario = dbMenu.Usuario.FirstOrDefault(x => x.Nome.Trim() == nomeCripta);
                if (usuario == null)
                    throw new ApplicationException("Usuário não encontrado");

                // A null stored password counts as empty.
                if((usuario.Senha ?? "").Trim() != senhaCripta)
                    throw new ApplicationException("Senha inválida");

                return usuario.UsuarioId;
            }
        }

        /// <summary>
        /// Returns the whole user entity after the same name and password checks as GetUsuarioId.
        /// </summary>
        public static MapeamentoMenu.Usuario GetUsuario(String nome, String senha)
        {
            using (var dbMenu = Ambiente.GetDb<MapeamentoMenu.Entities>(LibBase.Ambiente.eNomeConexao.Menu))
            {
                var nomeCripta = LibBase.Uteis.Cripta.DeCripta(nome, '\t');
                var senhaCripta = LibBase.Uteis.Cripta.DeCripta(senha, '\t');
                var usuario = dbMenu.Usuario.FirstOrDefault(x => x.Nome.Trim() == nomeCripta);
                if (usuario == null)
                    throw new ApplicationException("Usuário não encontrado");

                if ((usuario.Senha ?? "").Trim() != senhaCripta)
                    throw new ApplicationException("Senha inválida");

                return usuario;
            }
        }

        /// <summary>
        /// Throws instead of returning null when the id is unknown, unlike UsuarioDal.GetById.
        /// </summary>
        public static MapeamentoMenu.Usuario GetUsuarioById(int usuarioId)
        {
            using (var dbMenu = Ambiente.GetDb<MapeamentoMenu.Entities>(LibBase.Ambiente.eNomeConexao.Menu))
            {
                var usuario = dbMenu.Usuario.FirstOrDefault(x => x.UsuarioId == usuarioId);
                if (usuario == null)
                    throw new ApplicationException("Usuário não encontrado");

                return usuario;
            }
        }
    }
}
