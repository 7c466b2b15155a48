using System;

namespace LibBase.Uteis
{
    public class Validador
    {
        /// <summary>
        /// Validar CPF
        /// </summary>
        /// <param name="cpf"></param>
        /// <returns></returns>
        public static bool ValidarCpf(string cpf)
        {
            try
            {
                int c = 10; //multiplicador 1 (10 para a 1ª etapa e 11 para a segunda);
                int d = 11; //multiplicador 2 (11 para a 1ª etapa e 12 para a segunda);
                // Only dots and hyphens are removed. Any other non-digit makes int.Parse throw,
                // and the catch returns false.
                cpf = cpf.Trim();
                cpf = cpf.Replace(".", "");
                cpf = cpf.Replace("-", "");
                if (cpf.Length != 11)
                    return false;

                //temp recebera todos os digitos do cpf nas contas a seguir, desconsidrando os dois ultimos dígitos que são o futuro calculo
                string dig1, dig2, temp = cpf.Substring(0, 9);
                int i, digito, n;
                n = 0;
                for (i = 0; i < 9; i++)
                {
                    n += int.Parse(temp[i].ToString()) * (c - i);
                }

                // A remainder below 2 gives check digit 0, otherwise 11 minus the remainder. For
                // example, a remainder of 7 gives 4.
                digito = n % 11;
                if (digito < 2)
                    digito = 0;
                else
                    digito = 11 - digito;

                dig1 = digito.ToString();
                temp += dig1;
                n = 0;
                for (i = 0; i < 10; i++)
                    n += int.Parse(temp[i].ToString()) * (d - i);

                digito = n % 11;
                if (digito < 2)
                    digito = 0;
                else
                    digito = 11 - digito;
                dig2 = digito.ToString();

                // The two computed check digits are compared with the last two characters.
                return cpf.EndsWith(dig1 + dig2);
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Valida se o cnpj passado é correto
        /// </summary>
        /// <param name="cnpj"></param>
        /// <returns></returns>
        public static bool ValidarCnpj(string cnpj)
        {
            try
            {
                // Modulo 11 weights for the first and second check digits. The second set has one
                // more weight because it includes the first digit.
                int[] multiplicador1 = new int[12] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
                int[] multiplicador2 = new int[13] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };

                cnpj = cnpj.Trim();
                cnpj = cnpj.Replace(".", "").Replace("-", "").Replace("/", "");

                if (cnpj.Length != 14)
                    return false;

                int soma, resto;
                string digito, tempCnpj = cnpj.Substring(0, 12);

                soma = 0;
                for (int i = 0; i < 12; i++)
                    soma += int.Parse(tempCnpj[i].ToString()) * multiplicador1[i];

                resto = soma % 11;
                if (resto < 2)
                    resto = 0;
                else
                    resto = 11 - resto;

                digito = resto.ToString();
                tempCnpj = tempCnpj + digito;
                soma = 0;
                for (int i = 0; i < 13; i++)
                    soma += int.Parse(tempCnpj[i].ToString()) * multiplicador2[i];

                resto = soma % 11;
                if (resto < 2)
                    resto = 0;
                else
                    resto = 11 - resto;

                digito = digito + resto;

                // digito holds both computed check digits, compared with the last two characters.
                return cnpj.EndsWith(digito);
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Valida se o cpf/cnpj é correto
        /// </summary>
        /// <param name="documento"></param>
        /// <returns></returns>
        public static bool ValidarCpfCnpj(string documento)
        {
            // Length is taken after spaces and punctuation are removed. A null argument
            // throws here.
            string numeros = documento.Trim().Replace(".", "").Replace("-", "").Replace("/", "");
            if (numeros.Length == 11)
                return ValidarCpf(numeros);
            else if (numeros.Length == 14)
                return ValidarCnpj(numeros);
            else
                return false;
        }

        /// <summary>
        /// Validar ean
        /// </summary>
        /// <param name="lcEan"></param>
        /// <returns></returns>
        public static bool ValidarEan(string lcEan)
        {
            //eh opcional, mas invalida ean fora deste tamanho (por enquanto)
            if (lcEan.Length != 8 && lcEan.Length != 13 && lcEan.Length != 14)
                return false;
            // Only the length is checked. No check digit is verified.
            return true;
        }
    }
}
