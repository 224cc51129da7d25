/*
 * Reads one Config row by Id from the database named by the "Swish" connection string and copies
 * its columns onto a Swish.Model.Config. It returns null when no row matches, and the connection,
 * command and reader are disposed when the method returns.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;

namespace Business
{
    /// <summary>
    /// 数据表Config的访问类：读取Swish数据库的配置行（连接串 App.config 中的 Swish）。
    /// </summary>
    public class ConfigDB
    {
        public Swish.Model.Config ConfigModel;

        public Swish.Model.Config GetModel(int id)
        {
            string sql = "select Id,Version,VersionTime,Name,QQ,Phone,Tell,DomainName,HangUpMoney,MoneyToGold from Config where Id=@Id";
            using (SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["Swish"].ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                // The Id is sent as a parameter, not spliced into the SQL text.
                cmd.Parameters.AddWithValue("@Id", id);
                conn.Open();
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    // Only the first row is read.
                    if (!dr.Read())
                        return null;
                    Swish.Model.Config model = new Swish.Model.Config();
                    // A direct cast, so a DBNull Id throws InvalidCastException.
                    model.Id = (int)dr["Id"];
                    // The "as" conversions turn DBNull, or a value of any other type, into null
                    // instead of throwing.
                    model.Version = dr["Version"] as string;
                    model.VersionTime = dr["VersionTime"] as DateTime?;
                    model.Name = dr["Name"] as string;
                    model.QQ = dr["QQ"] as string;
                    model.Phone = dr["Phone"] as string;
                    model.Tell = dr["Tell"] as string;
                    model.DomainName = dr["DomainName"] as string;
                    model.HangUpMoney = dr["HangUpMoney"] as decimal?;
                    model.MoneyToGold = dr["MoneyToGold"] as int?;
                    return model;
                }
            }
        }
    }
}
