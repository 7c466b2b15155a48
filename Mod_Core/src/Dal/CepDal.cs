/*
 * Reads and builds address records from two databases: the main Entities context, which holds cep,
 * UF, cidade, Bairro and IbgeResumida, and a separate Cep database opened through Ambiente.GetDb
 * and read via ViewCepDal. GetAll, GetByCep and GetById query the main context, and ExisteCep
 * checks only the Cep database. Both GerarNovoCep overloads return a new cep object that is not
 * saved. Each reuses a matching UF, city and neighbourhood from the main context or creates new
 * city and neighbourhood objects, and neither calls SaveChanges, so the caller decides when to
 * persist.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Mod_Core.Mapeamento;
using Mod_Core.DalCep;
using System.Data.Entity;
using System.Data.SqlClient;

namespace Mod_Core.Dal
{
    public class CepDal
    {
        /// <summary>
        /// Returns an unfiltered, deferred query; nothing runs until the caller enumerates it.
        /// </summary>
        public static IQueryable<cep> GetAll(Entities db)
        {
            var result = from c in db.cep
                         select c;

            return result;
        }

        public static cep GetByCep(string lcCep, Entities db)
        {
            // The stored cep1 is trimmed but lcCep is compared as given, so an argument with
            // surrounding spaces finds nothing and null is returned.
            var result = (from c in db.cep
                          where c.cep1.Trim() == lcCep
                          select c).FirstOrDefault();

            return result;
        }

        public static cep GetById(int cepId, Entities db)
        {
            var result = (from c in db.cep
                          where c.cepID == cepId
                          select c).FirstOrDefault();

            return result;
        }

        public static bool ExisteCep(string cep)
        {
            var result = false;
            // Opens its own connection to the Cep database and disposes it on return, so the
            // caller passes no context.
            using (MapeamentoCep.Entities db = Ambiente.GetDb<MapeamentoCep.Entities>(LibBase.Ambiente.eNomeConexao.Cep))
            {
                MapeamentoCep.viewCep _cepView = ViewCepDal.GetByCep(cep, db);

                // True only when the Cep database view has a row for this code; the main cep table
                // is not consulted.
                result = (_cepView != null);
            }

            return result;
        }

        public static cep GerarNovoCep(string cep, Entities db)
        {
            // Reads the address from the Cep database view, then resolves or creates the UF, city
            // and neighbourhood in the caller's db context.
            using (MapeamentoCep.Entities dbCep = Ambiente.GetDb<MapeamentoCep.Entities>(LibBase.Ambiente.eNomeConexao.Cep))
            {
                // obtém os dados da tabela CEP
                MapeamentoCep.viewCep _cepView = ViewCepDal.GetByCep(cep, dbCep);

                string lcUf = _cepView.cd_uf.Trim();
                string lcCidade = _cepView.ds_cidade.Trim();
                string lcBairro = _cepView.bairro.Trim();
                string lcDdd = (_cepView.cd_ddd ?? "").Trim();

                Mod_Core.Mapeamento.cep _cep = new Mod_Core.Mapeamento.cep();

                _cep.cep1 = cep.Trim();
                _cep.Logradouro = _cepView.logradouro.Trim();

                // obtém os dados da UF
                UF _uf = db.UF.Where(_cfo => _cfo.cd_uf.Trim() == lcUf).FirstOrDefault();

                // obtém os dados da Cidade
                cidade _cid = db.cidade.Where(_c => _c.ds_cidade.Trim() == lcCidade && _c.ufID == _uf.ufID).FirstOrDefault();

                Bairro _bai;

                // City not found for this UF: builds a new cidade from the view's area code and
                // city CEP range, links it to the UF and starts a new Bairro under it.
                if (_cid == null)
                {
                    int? lcGerarIbgeResumidaId = default(int?);
                    var _ibgeResumida = db.IbgeResumida.Where(x => x.DMunicipio == lcCidade).FirstOrDefault();

                    _cid = new cidade();
                    _cid.ds_cidade = lcCidade;
                    _cid.cd_ddd = _cepView.cd_ddd;
                    _cid.cd_cep_ini = _cepView.faixaCidadeIni;
                    _cid.cd_cep_fim = _cepView.faixaCidadeFim;
                    _cid.UF = _uf;
                    // An IbgeResumidaId of 0 is stored as null; a matching row with id 0 gives
                    // null, one with id 35 gives 35.
                    _cid.IbgeResumidaId = (_ibgeResumida.IbgeResumidaId == 0 ? lcGerarIbgeResumidaId : _ibgeResumida.IbgeResumidaId);

                    // The new city is attached through the UF's cidade collection and the Bairro
                    // through the city's, not through db.cidade.Add, so they are only written if
                    // the caller saves the context.
                    _uf.cidade.Add(_cid);

                    _bai = new Bairro()
                    {
                        Bairro1 = lcBairro,
                    };

                    _cid.Bairro.Add(_bai);
                }
                else
                {
                    // Existing city: reuses a Bairro whose trimmed name matches, otherwise creates
                    // one tied to the city through its cidade property.
                    _bai = db.Bairro.Where(_b => _b.cidadeID == _cid.cidadeID && _b.Bairro1.Trim() == lcBairro).FirstOrDefault();

                    if (_bai == null)
                    {
                        _bai = new Bairro()
                        {
                            Bairro1 = _cepView.bairro,
                            cidade = _cid,
                        };
                    }
                }

                // The returned cep itself is never added to the context; the caller must add it
                // before saving.
                _cep.Bairro = _bai;

                return _cep;
            }
        }

        /// <summary>
        /// Builds the cep from the arguments rather than the Cep database view. If no IbgeResumida
        /// entry matches the city, it raises an exception.
        /// </summary>
        public static cep GerarNovoCep(string cep, string uf, string cidade, string bairro, string logradouro, Entities db)
        {
            Mod_Core.Mapeamento.cep _cep = new Mod_Core.Mapeamento.cep();

            string _cep2 = cep.Trim();
            _cep.cep1 = _cep2;
            _cep.Logradouro = logradouro.Trim();

            // City and neighbourhood are trimmed once here to match the trimmed database values in
            // the lookups below.
            cidade = cidade.Trim();
            bairro = bairro.Trim();

            // obtém os dados da UF
            int _ufId = db.UF.Where(_uf => _uf.cd_uf.Trim() == uf.Trim()).Select(_uf => _uf.ufID).FirstOrDefault();

            // obtém os dados da Cidade
            Mod_Core.Mapeamento.cidade _cid = db.cidade
                .Where(_c => _c.ds_cidade.Trim() == cidade && _c.ufID == _ufId)
                .FirstOrDefault();

            // When no UF matches, _ufId is 0 because FirstOrDefault on an int projection yields 0,
            // so the city lookup searches ufID 0.
            if (_cid == null)
            {
                int? lcGerarIbgeResumidaId = default(int?);
                var _ibgeResumida = db.IbgeResumida.Where(x => x.DMunicipio == cidade.Trim()).FirstOrDefault();
                // A new city needs an IbgeResumida row whose DMunicipio equals the trimmed name
                // exactly. Without one, the exception lists city, neighbourhood and CEP, and
                // nothing is added.
                if (_ibgeResumida == null)
                {
                    throw new Exception(
                        "Código do município não cadastrado!" + Environment.NewLine +
                        " - Cidade:" + cidade.Trim() + Environment.NewLine +
                        " - Bairro:" + bairro.Trim() + Environment.NewLine +
                        " - CEP:" + cep.Trim()
                        );
                }

                _cid = new Mod_Core.Mapeamento.cidade()
                {
                    ds_cidade = cidade.Trim(),
                    ufID = _ufId,
                    IbgeResumidaId = (_ibgeResumida.IbgeResumidaId == 0 ? lcGerarIbgeResumidaId : _ibgeResumida.IbgeResumidaId),
                };

                // Unlike the other overload, the new city is added directly to db.cidade, with its
                // UF given only by ufID.
                db.cidade.Add(_cid);
            }

            Bairro _bairro = db.Bairro.Where(_b => _b.cidadeID == _cid.cidadeID && _b.Bairro1.Trim() == bairro).FirstOrDefault();

            if (_bairro == null)
            {
                _bairro = new Bairro()
                {
                    Bairro1 = bairro,
                };

                // A new Bairro is attached through the city's collection; like the city and the
                // cep, it is not saved here.
                _cid.Bairro.Add(_bairro);
            }

            _cep.Bairro = _bairro;

            return _cep;
        }
    }
}
