using System;
using System.Collections.Generic;

namespace RalsaVik.Domain.Dominio
{
    // Consulta avulsa: Sgbd escolhe o banco (MySql, Firebird, Postgre, ...) e Timeout, em
    // segundos, o tempo do comando.
    public class QueryRequest
    {
        public String Query { get; set; }
        public int? Timeout { get; set; }
        public String Sgbd { get; set; }
    }

    // Rows tem uma linha por registro, de nome da coluna para valor; Erro vem no lugar das linhas
    // quando a consulta falha.
    public class QueryResponse
    {
        public TimeSpan TempoExecucao { get; set; }
        public List<Dictionary<String, object>> Rows { get; set; }
        public String Erro { get; set; }
    }

    // Rows tem os valores de cada registro, na ordem das colunas.
    public class QueryToolsResponse
    {
        public TimeSpan TempoExecucao { get; set; }
        public List<List<object>> Rows { get; set; }
    }

    // Consulta no banco local: ModeloDb escolhe o banco como QueryRequest.Sgbd.
    public class QueryLocalRequest
    {
        public String Query { get; set; }
        public String ModeloDb { get; set; }
        public int? Timeout { get; set; }
    }
}
