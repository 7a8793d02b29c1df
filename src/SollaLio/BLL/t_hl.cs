/*
 * Looks up today's almanac row in the SQLite database named by the "hl" connection string and maps
 * its four columns onto a Model.t_hl.
 */
using System;
using System.Configuration;
using Mono.Data.Sqlite;

namespace SollaLio.BLL
{
    /// <summary>
    /// 黄历
    /// </summary>
    public class t_hl
    {
        /// <summary>
        /// 获取今日黄历，今日无记录时返回 null
        /// </summary>
        public static Model.t_hl GetModelToday()
        {
            using (SqliteConnection conn = new SqliteConnection(ConfigurationManager.ConnectionStrings["hl"].ConnectionString))
            using (SqliteCommand cmd = new SqliteCommand("select nn,cong,yi,ji from t_hl where rq=@rq", conn))
            {
                // The date comes from local time as yyyy-MM-dd, so rq must be stored as exactly
                // that text to match.
                cmd.Parameters.AddWithValue("@rq", DateTime.Now.ToString("yyyy-MM-dd"));
                conn.Open();
                using (SqliteDataReader dr = cmd.ExecuteReader())
                {
                    // Only the first matching row is read. Null columns become empty strings,
                    // because DBNull.ToString returns an empty string.
                    if (!dr.Read())
                        return null;
                    return new Model.t_hl { nn = dr["nn"].ToString(), cong = dr["cong"].ToString(), yi = dr["yi"].ToString(), ji = dr["ji"].ToString() };
                }
            }
        }
    }
}
