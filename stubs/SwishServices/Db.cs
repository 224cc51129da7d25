// Stand-in for the Swish servers' data layer: SQL on the Swish database (System.Data.SqlClient), model <-> row by
// property name, and the paged search / count / query / field updates that all five Swish services share.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;

namespace SwishServices
{
    static class Db
    {
        static SqlCommand Command(SqlConnection conn, string sql, SqlParameter[] ps)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddRange(ps);
            return cmd;
        }

        static SqlConnection Connection()
        {
            return new SqlConnection(ConfigurationManager.ConnectionStrings["Swish"].ConnectionString);
        }

        public static DataSet Query(string sql, params SqlParameter[] ps)
        {
            DataSet ds = new DataSet();
            using (SqlConnection conn = Connection())
                new SqlDataAdapter(Command(conn, sql, ps)).Fill(ds);
            return ds;
        }

        public static int Execute(string sql, params SqlParameter[] ps)
        {
            using (SqlConnection conn = Connection())
            {
                conn.Open();
                return Command(conn, sql, ps).ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, params SqlParameter[] ps)
        {
            using (SqlConnection conn = Connection())
            {
                conn.Open();
                object o = Command(conn, sql, ps).ExecuteScalar();
                return o == DBNull.Value ? null : o;
            }
        }

        /// <summary>A DataSet as bytes: its XML with the schema (UTF-8).</summary>
        public static byte[] ToBytes(DataSet ds)
        {
            MemoryStream ms = new MemoryStream();
            ds.WriteXml(ms, XmlWriteMode.WriteSchema);
            return ms.ToArray();
        }

        static string Where(string where)
        {
            return string.IsNullOrEmpty(where) ? "" : " where " + where;
        }

        // Shared by all five services. Where, strValue and strWhere are SQL fragments from the client (as the contracts define them).
        public static byte[] SearchPageDS(int page, int pageSize, string where, string tableName, string orderByType, string orderByKey)
        {
            string order = "[" + (string.IsNullOrEmpty(orderByKey) ? "Id" : orderByKey) + "]" + ("desc".Equals(orderByType, StringComparison.OrdinalIgnoreCase) ? " desc" : " asc");
            string sql = "select * from (select row_number() over (order by " + order + ") as RowNumber, * from [" + tableName + "]" + Where(where)
                + ") t where RowNumber between @Start and @End order by RowNumber";
            return ToBytes(Query(sql, new SqlParameter("@Start", (page - 1) * pageSize + 1), new SqlParameter("@End", page * pageSize)));
        }

        public static int SearchPageDSCount(string where, string tableName)
        {
            return Convert.ToInt32(Scalar("select count(1) from [" + tableName + "]" + Where(where)));
        }

        public static byte[] QueryBytes(string sql)
        {
            return ToBytes(Query(sql));
        }

        public static void UpdateField(int id, string strValue, string tableName)
        {
            Execute("update [" + tableName + "] set " + strValue + " where Id=@Id", new SqlParameter("@Id", id));
        }

        public static void UpdateFieldWhere(string strValue, string strWhere, string tableName)
        {
            Execute("update [" + tableName + "] set " + strValue + Where(strWhere));
        }

        // CRUD over one table whose key is the identity column Id; the model's simple properties are its columns.
        static IEnumerable<PropertyInfo> Columns(Type t)
        {
            return t.GetProperties().Where(p =>
            {
                Type u = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                return u.IsPrimitive || u == typeof(string) || u == typeof(decimal) || u == typeof(DateTime);
            });
        }

        static SqlParameter[] Parameters(object model, IEnumerable<PropertyInfo> props)
        {
            return props.Select(p => new SqlParameter("@" + p.Name, p.GetValue(model, null) ?? DBNull.Value)).ToArray();
        }

        public static int GetMaxId(string table)
        {
            object o = Scalar("select max(Id) from [" + table + "]");
            return o == null ? 0 : Convert.ToInt32(o);
        }

        public static bool Exists(string table, int id)
        {
            return Convert.ToInt32(Scalar("select count(1) from [" + table + "] where Id=@Id", new SqlParameter("@Id", id))) > 0;
        }

        public static int Add(string table, object model)
        {
            List<PropertyInfo> cols = Columns(model.GetType()).Where(p => p.Name != "Id").ToList();
            string sql = "insert into [" + table + "](" + string.Join(",", cols.Select(p => "[" + p.Name + "]")) + ") values ("
                + string.Join(",", cols.Select(p => "@" + p.Name)) + ");select @@IDENTITY";
            return Convert.ToInt32(Scalar(sql, Parameters(model, cols)));
        }

        public static int Update(string table, object model)
        {
            List<PropertyInfo> cols = Columns(model.GetType()).ToList();
            string sql = "update [" + table + "] set " + string.Join(",", cols.Where(p => p.Name != "Id").Select(p => "[" + p.Name + "]=@" + p.Name)) + " where Id=@Id";
            return Execute(sql, Parameters(model, cols));
        }

        public static bool Delete(string table, int id)
        {
            return Execute("delete from [" + table + "] where Id=@Id", new SqlParameter("@Id", id)) > 0;
        }

        public static bool DeleteList(string table, string idlist)
        {
            int[] ids = idlist.Split(',').Select(s => int.Parse(s.Trim())).ToArray();
            SqlParameter[] ps = ids.Select((id, i) => new SqlParameter("@Id" + i, id)).ToArray();
            return Execute("delete from [" + table + "] where Id in (" + string.Join(",", ps.Select(p => p.ParameterName)) + ")", ps) > 0;
        }

        public static T GetModel<T>(string table, string key, object value) where T : new()
        {
            DataTable dt = Query("select * from [" + table + "] where [" + key + "]=@Key", new SqlParameter("@Key", value)).Tables[0];
            return dt.Rows.Count == 0 ? default(T) : ToModel<T>(dt.Rows[0]);
        }

        public static T ToModel<T>(DataRow row) where T : new()
        {
            T model = new T();
            foreach (PropertyInfo p in Columns(typeof(T)))
            {
                if (!row.Table.Columns.Contains(p.Name) || row[p.Name] == DBNull.Value) continue;
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                p.SetValue(model, Convert.ChangeType(row[p.Name], t), null);
            }
            return model;
        }
    }
}
