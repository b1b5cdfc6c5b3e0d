/*
 * Reads and inserts rows of the TB_USERS table in PostgreSQL through Npgsql. Each call opens its
 * own connection from the connection string named DORNETEC and disposes it before returning.
 */
namespace DORNETEC.Service.DAL
{
    using Npgsql;
    using System.Collections.Generic;
    using System.Configuration;

    /// <summary>
    /// 用户数据访问类
    /// </summary>
    public class ServiceUser
    {
        /// <summary>
        /// The caller owns the returned open connection and must dispose it. Lookup fails if the
        /// DORNETEC entry is absent from configuration.
        /// </summary>
        private NpgsqlConnection Open()
        {
            var conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["DORNETEC"].ConnectionString);
            conn.Open();
            return conn;
        }

        public List<TB_USERS> GetAllUsers()
        {
            var users = new List<TB_USERS>();
            using (var conn = Open())
            using (var reader = new NpgsqlCommand("SELECT ID, NAME FROM TB_USERS", conn).ExecuteReader())
            {
                while (reader.Read())
                {
                    // Columns are read by position, so the SELECT must keep ID first and NAME
                    // second.
                    users.Add(new TB_USERS { ID = reader.GetInt32(0), NAME = reader.GetString(1) });
                }
            }
            return users;
        }

        public void AddUser(TB_USERS oUser)
        {
            using (var conn = Open())
            {
                // ID is left out so the database supplies it, and NAME is bound as a parameter
                // rather than spliced into the SQL.
                var cmd = new NpgsqlCommand("INSERT INTO TB_USERS (NAME) VALUES (@NAME)", conn);
                cmd.Parameters.AddWithValue("NAME", oUser.NAME);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
