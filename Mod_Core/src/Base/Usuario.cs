/*
 * Represents a user identified by UsuarioId whose name and seller id are loaded on first read.
 * Nome comes from the menu database through UsuarioDal and is passed through Cripta.DeCripta.
 * VendedorId is found in the main database by matching a seller's login name to that name within
 * the store of Ambiente.oLogin. Reading VendedorId can therefore trigger both loads. A missing
 * user yields "" and a missing seller 0; both are cached, so each lookup runs once per object.
 */
using System.Linq;
using LibBase.Uteis;
using Mod_Core.Dal;
using Mod_Core.DalMenu;
using Mod_Core.Mapeamento;
using Mod_Core.MapeamentoMenu;

namespace Mod_Core.Base
{
    public class Usuario
    {
        private string _nome;
        private int? _vendedorId;

        public int UsuarioId { get; set; }

        public int VendedorId
        {
            get
            {
                // After GetDadosGw the field is never null, so the query runs once, and 0 means no
                // matching seller.
                if (_vendedorId == null)
                    GetDadosGw();

                return (_vendedorId ?? 0);
            }
        }

        public string Nome
        {
            get
            {
                if (_nome == null)
                    GetDadosMenu();

                return _nome;
            }
        }

        private void GetDadosGw()
        {
            // Reading Nome here first runs the menu lookup if the name is not loaded yet.
            var nomeUsuario = Nome;
            var lojaId = Ambiente.oLogin.Loja.LojaId;

            using (var db = Ambiente.GetDb())
            {
                // The store is taken when the seller is first looked up; a later store change does
                // not refresh the cached seller id.
                var vendedor = db.vendedor.Where(v => v.lojaid == lojaId &&
                                                                 v.NomeLogin.Trim() == nomeUsuario).FirstOrDefault();

                if (vendedor == null)
                    _vendedorId = 0;
                else
                    _vendedorId = vendedor.vendedorID;
            }
        }

        private void GetDadosMenu()
        {
            using (var db = Ambiente.GetDb<Mod_Core.MapeamentoMenu.Entities>(LibBase.Ambiente.eNomeConexao.Menu))
            {
                var usuario = UsuarioDal.GetById(UsuarioId, db);

                if (usuario != null)
                {
                    // The stored name is trimmed before DeCripta and not after.
                    _nome = Cripta.DeCripta((usuario.Nome ?? "").Trim(), '\t');
                }
                else
                {
                    _nome = "";
                }
            }
        }
    }
}
