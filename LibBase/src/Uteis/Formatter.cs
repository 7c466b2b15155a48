using System;
using System.Globalization;
using LibBase.Controles;

namespace LibBase.Uteis
{
    /// <summary>
    /// Formatação de textos, datas e valores para exibição nos controles
    /// </summary>
    public static class Formatter
    {
        /// <summary>
        /// Mesma cultura dos TextBox numéricos: o separador decimal é sempre o ponto.
        /// </summary>
        private static CultureInfo cultureInfo = new CultureInfo("en-US");

        /// <summary>
        /// Coloca a máscara no texto. Cada '#' da máscara recebe o próximo caractere do texto e os
        /// demais caracteres da máscara são copiados, ex: "12345678" com "##.###-###" fica
        /// "12.345-678". A máscara para onde o texto termina; o que sobra do texto vai no fim.
        /// </summary>
        public static string Mascara(string texto, string mascara)
        {
            return Mascara(texto, mascara, false);
        }

        /// <summary>
        /// Com somenteDigitos, tudo o que não for dígito sai do texto antes da máscara, então um
        /// texto já mascarado recebe a máscara de novo sem duplicar os separadores.
        /// </summary>
        public static string Mascara(string texto, string mascara, bool somenteDigitos)
        {
            texto = texto ?? "";
            if (somenteDigitos)
            {
                string digitos = "";
                foreach (char caractere in texto)
                    if (char.IsDigit(caractere))
                        digitos += caractere.ToString();
                texto = digitos;
            }

            if (string.IsNullOrEmpty(mascara) || texto.Length == 0)
                return texto;

            string retorno = "";
            int posicao = 0;
            foreach (char caractereMascara in mascara)
            {
                if (posicao >= texto.Length)
                    break;

                if (caractereMascara == '#')
                    retorno += texto[posicao++].ToString();
                else
                    retorno += caractereMascara.ToString();
            }

            return retorno + texto.Substring(posicao);
        }

        /// <summary>
        /// Cep no formato 99.999-999; nulo vira texto vazio.
        /// </summary>
        public static string MascaraCEP(this string cep)
        {
            return Mascara((cep ?? "").Trim(), "##.###-###", true);
        }

        /// <summary>
        /// A mesma retirada de acentos da pesquisa padrão (FormPesqPadrao.RemoverAcentos).
        /// </summary>
        public static string RemoverAcentos(this string texto)
        {
            return FormPesqPadrao.RemoverAcentos(texto);
        }

        /// <summary>
        /// Data no formato dd/MM/aaaa; nula vira texto vazio.
        /// </summary>
        public static string DataParaDDMMAAAA(DateTime? data)
        {
            if (data == null)
                return "";

            return data.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Valor com o número de casas informado e ponto decimal, como o SetTextNum dos TextBox;
        /// nulo vira texto vazio.
        /// </summary>
        public static string ParaString(decimal? valor, int casas)
        {
            if (valor == null)
                return "";

            string format = "{0:0.";
            for (int i = 0; i < casas; i++)
                format += "0";
            format += "}";

            return String.Format(cultureInfo, format, Math.Round(valor.Value, casas));
        }
    }
}
