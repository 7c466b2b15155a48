/*
 * Static checks for Brazilian tax data. ValidarCnpj and ValidarCpf recompute the two modulo-11
 * check digits and compare them with the last two characters. ValidarChaveNfe tests only the
 * length of an access key, ValidarCst looks a code up in a fixed list, and
 * ConsisteInscricaoEstadual is forwarded to a native library. The digit validators turn parsing
 * errors inside their try blocks into false, but the repeated-digit checks run before those
 * blocks, so a null argument throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.InteropServices;

using Mod_Core.Dal;
using LibBase.Uteis;

namespace Mod_Core.Uteis
{
    public class Validador
    {
        /// <summary>
        /// Native function imported from DllInscE32.dll; the library is loaded on first call, and
        /// if it cannot be found a DllNotFoundException is thrown at that call rather than at
        /// startup.
        /// </summary>
        [DllImport("DllInscE32.dll")]
        public extern static int ConsisteInscricaoEstadual(string cInsc, string cUF);

        /// <summary>
        /// Accepts any string of exactly 44 characters, digits or not; no check digit is computed.
        /// </summary>
        public static bool ValidarChaveNfe(string chaveNfe)
        {
            if (chaveNfe.Length != 44)
                return false;

            return true;

        }

        /// <summary>
        /// Valida o CNPJ informado retornando true se válido ou false se inválido
        /// </summary>
        /// <param name="cnpj">cnpj Número de inscrição do CNPJ</param>
        /// <returns>true se válido/false se inválido</returns>
        public static bool ValidarCnpj(string cnpj)
        {
            // Any run of seven identical digits rejects the CNPJ; the test runs on the text as
            // given, before punctuation is stripped, so a dot or slash between digits splits a
            // run.
            if (cnpj.Contains("0000000"))
                return false;

            if (cnpj.Contains("1111111"))
                return false;

            if (cnpj.Contains("2222222"))
                return false;

            if (cnpj.Contains("3333333"))
                return false;

            if (cnpj.Contains("4444444"))
                return false;

            if (cnpj.Contains("5555555"))
                return false;

            if (cnpj.Contains("6666666"))
                return false;

            if (cnpj.Contains("7777777"))
                return false;

            if (cnpj.Contains("8888888"))
                return false;

            if (cnpj.Contains("9999999"))
                return false;

            else
                try
                {
                    // Carrega a lista de multiplicação para calcular o primeiro dígito
                    int[] cf = new int[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };

                    //Carrega a lista de multiplicação para calcular o segundo dígito
                    int[] db = new int[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };

                    //Retirar os espaços, pontos(.), traços(-) e barras(/)
                    cnpj = cnpj.Trim();
                    // After removing only dots, hyphens and slashes the string must be exactly 14
                    // characters; any other leftover character makes int.Parse throw, which the
                    // catch turns into false.
                    cnpj = cnpj.Replace(".", "").Replace("-", "").Replace("/", "");

                    //Se o comprimento do CNPJ não for igual a 14 dígitos retorna inválido
                    if (cnpj.Length != 14)
                        return false;
                    int soma;
                    int resto;
                    string digito;
                    // Efetua o cálculo para o primeiro dígito
                    string temp = cnpj.Substring(0, 12);
                    soma = 0;

                    // First digit: the first twelve digits are weighted 5,4,3,2,9 down to 2; a
                    // remainder below 2 gives 0, else 11 minus the remainder. Example:
                    // 112223330001 sums to 102, 102 % 11 = 3, digit 8.
                    for (int i = 0; i < 12; i++)
                        soma += int.Parse(temp[i].ToString()) * cf[i];
                    resto = (soma % 11);
                    if (resto < 2)
                        resto = 0;
                    else
                        resto = 11 - resto;
                    digito = resto.ToString();
                    temp = temp + digito;

                    // Efetua o cálculo do segundo número
                    soma = 0;
                    // Second digit weights thirteen digits, including the first result, starting
                    // at 6: for 1122233300018 the sum is 120, 120 % 11 = 10, digit 1, so the
                    // number must end in "81".
                    for (int i = 0; i < 13; i++)
                        soma += int.Parse(temp[i].ToString()) * db[i];
                    resto = (soma % 11);
                    if (resto < 2)
                        resto = 0;
                    else
                        resto = 11 - resto;
                    digito = digito + resto.ToString();
                    // Compares the two computed digits with the last two characters of the cleaned
                    // number.
                    return cnpj.EndsWith(digito);
                }
                catch (Exception)
                {
                    return false;
                }
        }

        /// <summary>
        /// Valida o CPF informado retornando true se válido ou false se inválido
        /// </summary>
        /// <param name="cpf">Número de inscrição do CPF</param>
        /// <returns>true se válido/false se inválido</returns>
        public static bool ValidarCpf(string cpf)
        {
            // Same seven-digit run rejection as ValidarCnpj, applied to the raw CPF text.
            if (cpf.Contains("0000000"))
                return false;

            if (cpf.Contains("1111111"))
                return false;

            if (cpf.Contains("2222222"))
                return false;

            if (cpf.Contains("3333333"))
                return false;

            if (cpf.Contains("4444444"))
                return false;

            if (cpf.Contains("5555555"))
                return false;

            if (cpf.Contains("6666666"))
                return false;

            if (cpf.Contains("7777777"))
                return false;

            if (cpf.Contains("8888888"))
                return false;

            if (cpf.Contains("9999999"))
                return false;

            else
                try
                {
                    //pesos
                    int p1 = 10;
                    // Weights count down from p1 = 10 over nine digits for the first check digit
                    // and from p2 = 11 over ten digits for the second. Cleanup removes only dots
                    // and hyphens, so a slash or other character ends in a wrong length or a parse
                    // error, both returning false.
                    int p2 = 11;

                    //retira os espaços, pontos(.), traços(-)
                    cpf = cpf.Trim().Replace(".", "").Replace("-", "");

                    //verifica se o tamanho esta correto
                    if (cpf.Length != 11)
                        return false;

                    //separa o digito
                    string temp = cpf.Substring(0, 9);
                    string digito;
                    int soma = 0;
                    int resto;


                    //efetua o calculo para o primeiro digito
                    for (int i = 0; i < 9; i++)
                        soma += int.Parse(temp[i].ToString()) * (p1 - i);
                    // A remainder below 2 gives 0, else 11 minus it; e.g. a sum of 162 gives 162 %
                    // 11 = 8, digit 3.
                    resto = soma % 11;
                    if (resto < 2)
                        resto = 0;
                    else
                        resto = 11 - resto;
                    digito = resto.ToString();
                    temp = temp + digito;

                    //efetua o calculo para o segundo digito
                    soma = 0;
                    for (int i = 0; i < 10; i++)
                        soma += int.Parse(temp[i].ToString()) * (p2 - i);
                    // Same rule over ten digits including the first result; continuing the
                    // example, a sum of 204 gives 204 % 11 = 6, digit 5, so the CPF must end in
                    // "35".
                    resto = soma % 11;
                    if (resto < 2)
                        resto = 0;
                    else
                        resto = 11 - resto;
                    digito = digito + resto.ToString();

                    return cpf.EndsWith(digito);
                }
                catch (Exception)
                {
                    return false;
                }
        }

        /// <summary>
        /// True only for an exact match with a listed three-character code: 0, 1 or 2 followed by
        /// one of eleven two-digit codes, plus a separate group of three-digit codes. Surrounding
        /// spaces, a code without its leading digit, or null all give false.
        /// </summary>
        public static bool ValidarCst(string cstComOrigem)
        {

            List<string> lst = new List<string>() 
            {
                "000",
                "010",
                "020",
                "030",
                "040",
                "041",
                "050",
                "051",
                "060",
                "070",
                "090",

                "100",
                "110",
                "120",
                "130",
                "140",
                "141",
                "150",
                "151",
                "160",
                "170",
                "190",

                "200",
                "210",
                "220",
                "230",
                "240",
                "241",
                "250",
                "251",
                "260",
                "270",                
                "290",

                "101",
                "102",
                "103",
                "201",
                "202",
                "203",
                "300",
                "400",
                "500",
                "900"

                
            };

            if (lst.Contains(cstComOrigem))
                return true;

            return false;
        }
    }
}
