using System;
using System.IO;
using PrireLor.Domain;

namespace VeldaLioBase.Domain
{
    public class FuncoesUteis
    {
        // Tabela de chaves e clientes, distribuída na pasta do agente ao lado do Configuracao.cfg:
        // uma linha por chave, na forma chave=Cliente, com o nome de um membro de eCliente.
        public const String TabelaClientes = "Clientes.cfg";

        public static eCliente GetCliente(String chave)
        {
            String tabela = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, TabelaClientes);
            if (String.IsNullOrWhiteSpace(chave) || !File.Exists(tabela)) return eCliente.NaoIdentificado;

            foreach (String linha in File.ReadAllLines(tabela))
            {
                if (linha.TrimStart().StartsWith("#")) continue;
                int i = linha.IndexOf('=');
                if (i <= 0) continue;
                if (!String.Equals(linha.Substring(0, i).Trim(), chave.Trim(), StringComparison.OrdinalIgnoreCase)) continue;

                eCliente cliente;
                String nome = linha.Substring(i + 1).Trim();
                if (Enum.TryParse(nome, out cliente) && Enum.IsDefined(typeof(eCliente), cliente)) return cliente;
                return eCliente.NaoIdentificado;
            }

            // Chave desconhecida
            return eCliente.NaoIdentificado;
        }
    }
}
