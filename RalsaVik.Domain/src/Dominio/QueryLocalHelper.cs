/*
 * Builds a command for QueryLocalRequest.Query on the given connection, one overload per provider;
 * the compiler picks the overload from the static type of the connection argument.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using FirebirdSql.Data.FirebirdClient;
using MySql.Data.MySqlClient;

namespace RalsaVik.Domain.Dominio
{
    // O comando da consulta local, do tipo da conexão, para o adaptador do mesmo banco.
    public class QueryLocalHelper
    {
        /// <summary>
        /// Each overload reads just Query from the request and returns the command unopened; the
        /// caller disposes it along with its connection.
        /// </summary>
        public static MySqlCommand GetCommand(QueryLocalRequest request, MySqlConnection conn)
        {
            return new MySqlCommand(request.Query, conn);
        }

        public static FbCommand GetCommand(QueryLocalRequest request, FbConnection conn)
        {
            return new FbCommand(request.Query, conn);
        }

        public static SqlCommand GetCommand(QueryLocalRequest request, SqlConnection conn)
        {
            return new SqlCommand(request.Query, conn);
        }

        public static OleDbCommand GetCommand(QueryLocalRequest request, OleDbConnection conn)
        {
            return new OleDbCommand(request.Query, conn);
        }
    }
}
