/*
 * Static helpers shared by the module. ToTempFile writes text into a Temp folder under the
 * application base directory, either by appending a timestamped block to a per-day log file or by
 * overwriting a named file. The GetEndereco overloads build one upper-case address line from a
 * postal-code record. SetPropertieMaxStr and GetSubStr cut strings to column sizes fetched through
 * Dal.UteisDal and kept in a static dictionary. A size of zero raises ApplicationException, and
 * file-writing failures come back as false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Mod_Core.Mapeamento;

namespace Mod_Core.Uteis
{
    public class FuncoesUteis
    {
        /// <summary>
        /// Lazily created cache of column sizes keyed "coluna_tabela", shared by all callers for
        /// the life of the process; entries are only added, never refreshed.
        /// </summary>
        private static Dictionary<string, int> ColumnsMaxLenght;

        /// <summary>
        /// Appends a dashed separator, a line with the current local date and time, a blank line,
        /// the text and another blank line to today's log file; any exception while building the
        /// path or writing returns false instead of propagating.
        /// </summary>
        public static bool ToTempFile(string text)
        {
            try
            {
                string caminhoDeArquivo = GetTempPath();
                using (StreamWriter writer = GetStream(caminhoDeArquivo))
                {
                    writer.WriteLine("----------------------------------------------------------------------------------------------------------------------------------------------------------");
                    writer.WriteLine("Data: " + DateTime.Now.ToString());
                    writer.WriteLine("");
                    writer.WriteLine(text);
                    writer.WriteLine("");
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces any existing file of that name inside the Temp directory; any exception returns
        /// false.
        /// </summary>
        public static bool ToTempFile(string fileName, string text)
        {
            try
            {
                string caminhoDeArquivo = Path.Combine(GetTempDirectory(), fileName);
                File.WriteAllText(caminhoDeArquivo, text);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string GetEstacao()
        {
            string estacao = Environment.MachineName;

            return estacao;
        }

        public static string GetHost()
        {
            string host = Environment.UserDomainName;
            return host;
        }

        /// <summary>
        /// Domain and machine name, each followed by a semicolon, e.g. "DOMAIN;PC01;".
        /// </summary>
        public static string GetEstacaoHost()
        {
            string retorno = GetHost() + ";" + GetEstacao() + ";";
            return retorno;
        }

        /// <summary>
        /// Builds "LOGRADOURO, COMPLEMENTO - BAIRRO - CIDADE - UF CEP: masked" in upper case. The
        /// document's own postal-code record wins over the client's, and the complement always
        /// comes from the same source as that record. With neither source an empty string is
        /// returned.
        /// </summary>
        public static string GetEndereco(PreVendaNota pv)
        {
            cep cep = null;
            string complemento = "";

            if (pv.cep != null)
            {
                cep = pv.cep;
                complemento = pv.End_Complemento;
            }
            else if (pv.cliente != null)
            {
                cep = pv.cliente.cep;
                complemento = pv.cliente.End_Complemento;
            }

            if (cep == null)
                return "";

            string retorno = (cep.Logradouro ?? "").Trim();
            // The comma is added even when the complement is empty, giving e.g. "RUA A,  -
            // CENTRO".
            retorno += ", " + (complemento ?? "").Trim();

            // Each level is appended only when present: a missing neighbourhood also drops city
            // and UF, and a missing city drops UF, while the CEP suffix is always added.
            if (cep.Bairro != null)
            {
                retorno += " - " + (cep.Bairro.Bairro1 ?? "").Trim();

                if (cep.Bairro.cidade != null)
                {
                    retorno += " - " + (cep.Bairro.cidade.ds_cidade ?? "").Trim();
                    if (cep.Bairro.cidade.UF != null)
                        retorno += " - " + (cep.Bairro.cidade.UF.cd_uf ?? "").Trim();
                    
                }
            }
            retorno += " CEP: " + LibBase.Uteis.Formatter.MascaraCEP(cep.cep1);
            return retorno.ToUpper();
        }
        /// <summary>
        /// Same composition as the PreVendaNota overload, reading the same fields from a NotaVenda.
        /// </summary>
        public static string GetEndereco(NotaVenda pv)
        {
            cep cep = null;
            string complemento = "";

            if (pv.cep != null)
            {
                cep = pv.cep;
                complemento = pv.End_Complemento;
            }
            else if (pv.cliente != null)
            {
                cep = pv.cliente.cep;
                complemento = pv.cliente.End_Complemento;
            }

            if (cep == null)
                return "";

            string retorno = (cep.Logradouro ?? "").Trim();
            retorno += ", " + (complemento ?? "").Trim();

            if (cep.Bairro != null) 
            {
                retorno += " - " + (cep.Bairro.Bairro1 ?? "").Trim();

                if (cep.Bairro.cidade != null)
                {
                    retorno += " - " + (cep.Bairro.cidade.ds_cidade ?? "").Trim();
                    if (cep.Bairro.cidade.UF != null)
                        retorno += " - " + (cep.Bairro.cidade.UF.cd_uf ?? "").Trim();

                }
            }
            retorno += " CEP: " + LibBase.Uteis.Formatter.MascaraCEP(cep.cep1);
            return retorno.ToUpper();
        }
        /// <summary>
        /// Swaps only the listed accented letters and cedilla for plain ones; letters not listed,
        /// such as À or ü, pass through unchanged, and a null argument throws because Replace is
        /// called on it.
        /// </summary>
        public static string RemoverAcentos(string s)
        {
            s = s.Replace('Ã', 'A');
            s = s.Replace('ã', 'a');

            s = s.Replace('Á', 'A');
            s = s.Replace('á', 'a');

            s = s.Replace('Â', 'A');
            s = s.Replace('â', 'a');

            s = s.Replace('É', 'E');
            s = s.Replace('é', 'e');

            s = s.Replace('Ê', 'E');
            s = s.Replace('ê', 'e');

            s = s.Replace('Í', 'I');
            s = s.Replace('í', 'i');

            s = s.Replace('Ó', 'O');
            s = s.Replace('ó', 'o');

            s = s.Replace('Õ', 'O');
            s = s.Replace('õ', 'o');

            s = s.Replace('Ô', 'O');
            s = s.Replace('ô', 'o');

            s = s.Replace('Ú', 'U');
            s = s.Replace('ú', 'u');

            s = s.Replace('Ç', 'C');
            s = s.Replace('ç', 'c');

            return s;
        }

        #region Log
        private static string GetTempDirectory()
        {
            string diretorioLog = AppDomain.CurrentDomain.BaseDirectory + "\\Temp";
            if (!Directory.Exists(diretorioLog))
                Directory.CreateDirectory(diretorioLog);

            return diretorioLog;
        }

        /// <summary>
        /// Daily log name: "ModCore_" + day padded to two digits (5 gives "05") + the month cast to
        /// LibBase.Base.eMesReduzido and printed by ToString + year + ".log", so every call on the
        /// same day targets the same file.
        /// </summary>
        private static string GetTempPath()
        {
            DateTime agora = DateTime.Today;
            string retorno = Path.Combine(GetTempDirectory(),
                    "ModCore_" + agora.Day.ToString().PadLeft(2, '0') + ((LibBase.Base.eMesReduzido)agora.Month).ToString() + agora.Year.ToString() + ".log");

            return retorno;
        }

        private static StreamWriter GetStream(string caminhoArquivo)
        {
            if (!File.Exists(caminhoArquivo))
                return File.CreateText(caminhoArquivo);
            else
                return File.AppendText(caminhoArquivo);
        }
        #endregion

        #region Tamanho de colunas

        /// <summary>
        /// Uses the runtime class name as table and the property name as column. The size is looked
        /// up before the value is read, so a zero size throws even for a null value; a null value
        /// is then left untouched. The property must exist and accept a string, since the result is
        /// written back through SetValue.
        /// </summary>
        public static void SetPropertieMaxStr(object entity, string propertyName)
        {
            Type type = entity.GetType();
            System.Reflection.PropertyInfo theProperty = type.GetProperty(propertyName);
            string tableName = type.Name;
            string columnName = propertyName;
            int columnLenght = GetColumnMaxLenght(tableName, columnName);
            if (columnLenght == 0)
                throw new ApplicationException("Tamanho máximo da coluna " + tableName + "/" + columnName + " não encontrado na base de dados");

            object value = theProperty.GetValue(entity, null);
            if(value == null)
                return;
            string strValue = (theProperty.GetValue(entity, null) ?? "").ToString();


            // Example: size 10 and "  ABCDEFGHIJKL" are cut to "  ABCDEFGH", then trimmed to
            // "ABCDEFGH", so the stored value can be shorter than the limit.
            string subStr = GetSubStr(strValue, columnLenght);
            theProperty.SetValue(entity, subStr, null);
        }

        public static string GetSubStr(string tabela, string coluna, string valor)
        {
            int tamanhoDoCampo = GetColumnMaxLenght(tabela, coluna);
            if (tamanhoDoCampo == 0)
                throw new ApplicationException("Tamanho máximo da coluna " + tabela + "/" + coluna + " não encontrado na base de dados");

            return GetSubStr(valor, tamanhoDoCampo);
        }

        /// <summary>
        /// Null becomes empty, longer strings keep their first sub characters, and trimming happens
        /// after cutting; a negative sub makes Substring throw.
        /// </summary>
        public static string GetSubStr(string lcStr, int sub)
        {
            if (lcStr == null)
                lcStr = "";
            if (lcStr.Length > sub)
                lcStr = lcStr.Substring(0, sub);

            return lcStr.Trim();
        }

        /// <summary>
        /// Queries Dal.UteisDal.GetColumnMaxLenght, which takes column first and then table, only
        /// on a cache miss. Zero is cached too, so a column that was not found keeps returning zero
        /// without a new query.
        /// </summary>
        public static int GetColumnMaxLenght(string tabela, string coluna)
        {
            string key = coluna + "_" + tabela;

            if (ColumnsMaxLenght == null)
                ColumnsMaxLenght = new Dictionary<string, int>();

            if (ColumnsMaxLenght.ContainsKey(key))
            {
                return ColumnsMaxLenght[key];
            }

            int tamanho = Dal.UteisDal.GetColumnMaxLenght(coluna, tabela);
            ColumnsMaxLenght.Add(key, tamanho);

            return tamanho;
        }
        #endregion
    }
}
