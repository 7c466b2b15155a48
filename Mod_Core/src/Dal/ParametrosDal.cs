/*
 * Resolves named configuration parameters to text, boolean or integer. Every public reader calls a
 * private Read overload. That overload builds a station key from the host and station names and
 * takes the store from the caller or from the logged-in store. It then checks for a global value,
 * a station value and a store value, in that order. The typed readers differ on a missing value:
 * some map null to false or zero, while others throw ApplicationException.
 */
using Mod_Core.Mapeamento;
using Mod_Core.Uteis;
using System;
using System.Linq;
namespace Mod_Core.Dal
{
    public class ParametrosDal
    {
        public static String ReadStr(string parametro, int lojaId) {
            String result = Read(parametro, lojaId);
            // Null means no value applies; otherwise surrounding spaces are removed.
            return result == null ? null : result.Trim();
        }
        
        public static String ReadStr(string parametro) {
            String result = Read(parametro);
            return result == null ? null : result.Trim();
        }
        
        public static Boolean ReadBool(string parametro, int lojaId) {

            String result = Read(parametro, lojaId);
            // Booleans are stored as the strings .T. and .F.; when a store id is given, a missing
            // value reads as false, and any other text throws.
            if (result == ".T.") {
                return true;
            } else if(result == null || result == ".F.") {
                return false;
            } else {
                throw new ApplicationException("Parâmetro não é do tipo 'booleano'");
            }
        }

        public static Boolean ReadBool(string parametro)
        {

            String result = Read(parametro);
            // Here a null value is not read as false: it falls to the else branch and throws.
            if (result == ".T.")
            {
                return true;
            }
            else if (result == ".F.")
            {
                return false;
            }
            else
            {
                throw new ApplicationException("Parâmetro não é do tipo 'booleano'");
            }
        }

        public static int ReadInt(string parametro, int lojaId) {            
            String result = Read(parametro, lojaId);
            int result_int = 0;
           
            // int.TryParse fails on null, so a missing value throws here, as non-numeric text
            // does.
            if (!int.TryParse(result, out result_int))
            {
                throw new ApplicationException("Parâmetro não é do tipo 'inteiro'");
            }

            return result_int;
        }

        public static int ReadInt(string parametro)
        {
            // A missing value becomes 0, and so does any value that contains an uppercase F, such
            // as .F., before parsing.
            String result = Read(parametro) ?? "0";
            if (result.Contains("F"))
                result = "0";
            int result_int = 0;

            if (!int.TryParse(result, out result_int))
            {
                throw new ApplicationException("Parâmetro não é do tipo 'inteiro'");
            }

            return result_int;
        }

        private static String Read(string parametro)
        {
            Entities db = Ambiente.GetDb();
            // The station key is the host, then the station name, each followed by a semicolon;
            // host PC1 and station CX2 give PC1;CX2;.
            String estacao = FuncoesUteis.GetHost() + ";" + FuncoesUteis.GetEstacao() + ";";

            int lojaId = Ambiente.oLogin.Loja.LojaId;
            return Read(db, parametro, estacao, lojaId);
        }

        private static String Read(string parametro, int lojaId)
        {
            Entities db = Ambiente.GetDb();
            String estacao = FuncoesUteis.GetHost() + ";" + FuncoesUteis.GetEstacao() + ";";
            return Read(db, parametro, estacao, lojaId);
        }

        private static String Read(Entities db, string nomeParametro, String estacao, int lojaId) {

            // SingleOrDefault throws if two parameters share the name and returns null when none
            // has it.
            Parametro ds = db.Parametro.Where(p => p.Nome == nomeParametro).SingleOrDefault();

            if (ds == null)
                throw new ApplicationException("Parametro '" +nomeParametro+ "' não encontrado");

            if (ds.ParametroGlobal.Count > 1)
                throw new ApplicationException("O Parâmetro '" + nomeParametro + "' contém mais de uma configuração global");

            // A single global setting takes precedence over any station or store setting.
            if (ds.ParametroGlobal.Count == 1) {

                //existe uma configuração global
                return ds.ParametroGlobal.ElementAt(0).Valor.Trim();
            
            } else {

                // If no station row has this key, neither station nor store values are checked and
                // null is returned.
                Estacao est = db.Estacao.Where(e => e.NomeEstacao == estacao).FirstOrDefault();

                if (est != null)
                {

                    //Procura por parâmetro especifico de uma estação 
                    ParametroEstacao oParamEstacao = ds.ParametroEstacao.FirstOrDefault(x => x.EstacaoId == est.EstacaoId);

                    if (oParamEstacao != null)
                    {
                        return oParamEstacao.Valor.Trim();
                    }

                    //Procura por parâmetro especifico de uma loja 
                    ParametroLoja oParamLoja = ds.ParametroLoja.FirstOrDefault(x => x.LojaID == lojaId);

                    if (oParamLoja != null)
                    {
                        return oParamLoja.Valor.Trim();
                    }
                }

                //Se chegar aqui é porque não foi encontrado nem o global
                //não é possivel determinar o que retornar
                return null;
            }
        }
        
    }
}
