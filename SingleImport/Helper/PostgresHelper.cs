namespace SingleImport.Helper
{
    using Dapper;
    using Npgsql;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// Classe auxiliar para consultar o banco de dados PostgreSQL do Single.
    /// </summary>
    public class PostgresHelper
    {
        /// <summary>
        /// Obtém ou define a string de conexão do banco Single, informada na tela de origem.
        /// </summary>
        public static string? ConnectionString { get; set; }

        /// <summary>
        /// Executa a query como está e mapeia cada linha para T pelo nome das colunas.
        /// </summary>
        /// <typeparam name="T">Classe da linha.</typeparam>
        /// <param name="query">Query.</param>
        /// <returns>Lista de T.</returns>
        public async Task<List<T>> GetItems<T>(string query)
        {
            await using var connection = new NpgsqlConnection(ConnectionString);
            return (await connection.QueryAsync<T>(query)).ToList();
        }
    }
}
