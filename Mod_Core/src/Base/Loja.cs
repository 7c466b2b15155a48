/*
 * Represents a store identified by LojaId whose code, name and working date are fetched from the
 * database the first time any of them is read. GetDados loads all three in one LojaDal query,
 * trims the strings and falls back to empty strings and a null date when no row matches.
 */
using System;
using Mod_Core.Dal;
using Mod_Core.Mapeamento;

namespace Mod_Core.Base
{
    public class Loja
    {
        private string _codigo { get; set; }
        private string _razaoSocial { get; set; }
        private DateTime? _dataTrabalho { get; set; }

        public int LojaId { get; set; }

        public string Codigo {
            get
            {
                // Null means not loaded yet. After GetDados the field is at least "", so the query
                // runs once per object, and later changes to LojaId do not reload it.
                if (_codigo == null)
                    GetDados();

                return _codigo;
            }
        }

        public string RazaoSocial {
            get
            {
                if (_razaoSocial == null)
                    GetDados();

                return _razaoSocial;
            }
        }

        public DateTime? DataTrabalho {
            get
            {
                // When the store row is missing, GetDados leaves the date null, so each read of
                // DataTrabalho queries the database again.
                if (!_dataTrabalho.HasValue)
                    GetDados();

                return _dataTrabalho;
            }
        }

        private void GetDados()
        {
            using (var db = Ambiente.GetDb())
            {
                var loja = LojaDal.GetById(db, LojaId);

                if (loja != null)
                {
                    _codigo = (loja.cd_loja ?? "").Trim();
                    _razaoSocial = (loja.ds_loja ?? "").Trim();
                    _dataTrabalho = Convert.ToDateTime(loja.dt_trab);
                }
                else
                {
                    _codigo = "";
                    _razaoSocial = "";
                    _dataTrabalho = null;
                }
            }
        }
    }
}
