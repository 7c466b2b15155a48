namespace LibBase.Uteis
{
    /// <summary>
    /// XOR decoding for values stored in the registry. XOR is symmetric, so the same routine also
    /// encodes.
    /// </summary>
    public class Cripta
    {
        /// <summary>
        /// Método de fazer a descriptografia, para uma criptografia mais simples do que a utilizada
        /// pelo SQL
        /// </summary>
        /// <param name="valor"></param>
        /// <param name="prim"></param>
        /// <returns></returns>
        public static string DeCripta(string valor, char prim)
        {
            string nova = "";
            // The key has nine characters built from prim and fixed control characters.
            string key =  prim + "\u001b\r\n\u001b" + prim + prim + "\n\r";

            int j = 0;
            int i = 0;
            int auxKey;
            int aux;
            for(i = 0; i < valor.Length; i++)
            {
                // The key repeats cyclically over the input. A null valor throws.
                if(j == key.Length)
                    j = 0;
                aux = valor.Substring(i, 1)[0];
                auxKey = key.Substring(j, 1)[0];
                nova += ((char)(aux ^ auxKey)).ToString();
                j++;
            }
            return nova;
        }
    }
}
