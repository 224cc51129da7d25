/*
 * Stores per-SKU product rows in the GoodsProperty table through plain inserts, updates that
 * insert when no row matched, deletes by item, a query by raw condition and a bulk copy.
 * UpdateSkuList runs the update flow: it updates each SKU by Sku_id and shop on one shared
 * connection. When nothing changed, it asks SkuQuery, which opens a second connection, and then
 * calls InsertSkuModel on the shared one. The insert paths strip an "update" marker from
 * properties_name, while UpdateSkuList writes Properties_name only when that marker ends the list.
 * Text turns values into strings, and Value keeps them as they are but maps null to DBNull.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Model;
using System.Data;
using System.Data.SqlClient;
using SQLHelper;

namespace DAL
{
    public class SetSkuInformation
    {
        /// <summary>
        /// 获取记录到单品信息库
        /// </summary>
        /// <param name="list"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public Int64 GetSkuList(List<Sku> list, string con,int Is_Syn)
        {
            // result sums inserted rows. A SKU whose insert throws is logged and skipped,
            // including one with a null properties_name, which throws at Split inside the try.
            Int64 result = 0;

            SqlConnection connection = new SqlConnection(con);
            connection.Open();

            foreach (Sku Sku in list)
            {
                StringBuilder strSql = new StringBuilder();


                try
                {
                    string propertiesName = null;
                    strSql.Append("insert into GoodsProperty(ShopId,Num_iid,Sku_id,Outer_id,Price,CostPrice,Quantity,Weight,Properties_name,Sku_spec_id,Properties,Created,Modified,Barcode) values(");
                    // The shop id, prices, quantity and weight are written as literals in their
                    // string form, matching the positions of the column list.
                    strSql.Append(Sku.shopid + ",");
                    strSql.Append("@Num_iid,");
                    strSql.Append("@Sku_id,");
                    strSql.Append("@Outer_id,");
                    strSql.Append(Sku.price + ",");
                    strSql.Append(Sku.costPrice + ",");
                    strSql.Append(Sku.quantity + ",");
                    strSql.Append(Sku.weight + ",");

                    //为了区分下架的宝贝，在属性字段后面添加update
                    string[] tmp = Sku.properties_name.Split(';');
                    //查询Sku属性是否已下架
                    if (tmp[tmp.Length - 1].Equals("update"))
                    {
                        // Rebuilds the name from every segment except the last, so
                        // "a:1;b:2;update" gives "a:1;b:2". A name that is only "update" leaves
                        // property empty, and the check below skips Remove in that case.
                        string property = "";
                        for (int i = 0; i < tmp.Length - 1; i++)
                        {
                            property += tmp[i] + ";";
                        }
                        if (!property.Equals(""))
                        {
                            property = property.Remove(property.Length - 1);
                        }
                        property = property.Replace("update", "");
                        propertiesName = property;
                        strSql.Append("@Properties_name,");
                    }
                    else
                    {
                        // Without the trailing marker, every "update" substring is removed, and
                        // the cleaned name is also written back to the caller's Sku object.
                        Sku.properties_name = Sku.properties_name.Replace("update", "");
                        propertiesName = Sku.properties_name;
                        strSql.Append("@Properties_name,");
                    }

                    strSql.Append(Sku.Sku_spec_id + ",");
                    strSql.Append("@Properties,");
                    // Created and Modified values at or before the 1999-01-01 threshold are stored
                    // as SQL NULL. Later values are stored as quoted yyyy-MM-dd HH:mm:ss literals.
                    if (Sku.Created.CompareTo(DateTime.Parse("1999-01-01 00:00:00")) > 0)
                    {
                        strSql.Append("'" + Sku.Created.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                    }
                    else
                        strSql.Append("null,");
                    if (Sku.Modified.CompareTo(DateTime.Parse("1999-01-01 00:00:00")) > 0)
                    {
                        strSql.Append("'" + Sku.Modified.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                    }
                    else
                        strSql.Append("null,");
                    strSql.Append("@Barcode)");

                    using (SqlCommand command = new SqlCommand(strSql.ToString(), connection))
                    {
                        // Num_iid, Sku_id and Barcode go through Value, so null becomes DBNull.
                        // Outer_id, Properties_name and Properties go through Text, so they become
                        // empty strings when null.
                        command.Parameters.AddWithValue("@Num_iid", Value(Sku.num_iid));
                        command.Parameters.AddWithValue("@Sku_id", Value(Sku.sku_id));
                        command.Parameters.AddWithValue("@Outer_id", Text(Sku.outer_id));
                        command.Parameters.AddWithValue("@Properties_name", Text(propertiesName));
                        command.Parameters.AddWithValue("@Properties", Text(Sku.Properties));
                        command.Parameters.AddWithValue("@Barcode", Value(Sku.Barcode));
                        result += command.ExecuteNonQuery();
                    }
                }
                catch (System.Exception ex)
                {
                    ErrorRecord errorRecord = new ErrorRecord();
                    errorRecord.InsertError(ex.Message, strSql.ToString(), Sku.shopid);
                }

            }

            connection.Close();

            return result;
        }


        /// <summary>
        /// 修改Sku信息
        /// </summary>
        /// <param name="list"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public Int64 UpdateSkuList(List<Sku> list, long shopid, string con,int Is_Syn)
        {
            // result adds both the rows updated and the rows inserted as a fallback.
            Int64 result = 0;

            SqlConnection connection = new SqlConnection(con);
            connection.Open();

            foreach (Sku Sku in list)
            {
                StringBuilder strSql = new StringBuilder();
                try
                {
                    string propertiesName = null;
                    strSql.Append("update GoodsProperty set ");
                    strSql.Append("Outer_id=@Outer_id,");
                    strSql.Append("Price=" + Sku.price + ",");
                    // CostPrice, Weight and Num_iid are not in the SET list, so their stored
                    // values stay.
                    strSql.Append("Quantity=" + Sku.quantity + ",");
                    //为了区分下架的宝贝，在属性字段后面添加update
                    string[] tmp = Sku.properties_name.Split(';');
                    //查询Sku属性是否已下架
                    if (tmp[tmp.Length - 1].Equals("update"))
                    {
                        // Properties_name is set only when the marker is present. Otherwise the
                        // column is left unchanged and the bound @Properties_name is not
                        // referenced.
                        string property = "";
                        for (int i = 0; i < tmp.Length - 1; i++)
                        {
                            property += tmp[i] + ";";
                        }
                        if (!property.Equals(""))
                        {
                            property = property.Remove(property.Length - 1);
                        }
                        property = property.Replace("update", "");
                        propertiesName = property;
                        strSql.Append("Properties_name=@Properties_name,");
                    }

                    strSql.Append("Sku_spec_id=" + Sku.Sku_spec_id + ",");
                    strSql.Append("Properties=@Properties,");
                    if (Sku.Created.CompareTo(DateTime.Parse("1999-01-01 00:00:00")) > 0)
                        strSql.Append("Created='" + Sku.Created.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                    else
                        strSql.Append("Created=null,");
                    if (Sku.Modified.CompareTo(DateTime.Parse("1999-01-01 00:00:00")) > 0)
                        strSql.Append("Modified='" + Sku.Modified.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                    else
                        strSql.Append("Modified=null,");
                    strSql.Append("Barcode=@Barcode ");
                    // Rows are matched by Sku_id and the shopid argument, not by Sku.shopid, which
                    // is the value InsertSkuModel writes on the fallback.
                    strSql.Append("where Sku_id=@Sku_id and ShopId=" + shopid + "");

                    Int64 changeResult;
                    using (SqlCommand command = new SqlCommand(strSql.ToString(), connection))
                    {
                        command.Parameters.AddWithValue("@Outer_id", Text(Sku.outer_id));
                        command.Parameters.AddWithValue("@Properties_name", Text(propertiesName));
                        command.Parameters.AddWithValue("@Properties", Text(Sku.Properties));
                        command.Parameters.AddWithValue("@Sku_id", Value(Sku.sku_id));
                        command.Parameters.AddWithValue("@Barcode", Value(Sku.Barcode));
                        changeResult = command.ExecuteNonQuery();
                    }
                    // When no row changed, SkuQuery checks for an existing row first. A null
                    // result from a failed query also leads to an insert.
                    if (changeResult == 0)
                    {
                        // Sku_id goes into this condition as text, for example " Sku_id=123 and
                        // ShopId=5".
                        string sql = " Sku_id=" + Sku.sku_id + " and ShopId=" + shopid + "";
                        DataSet dsSku = this.SkuQuery(con, sql);
                        if ((dsSku == null) || (!(dsSku.Tables.Count > 0)) || (!(dsSku.Tables[0].Rows.Count > 0)))
                        {
                            // The insert runs on the still-open shared connection, while SkuQuery
                            // used a connection of its own.
                            result += this.InsertSkuModel(Sku, connection, Is_Syn);
                        }
                    }
                    // In the insert case changeResult is 0, so the total counts that SKU once.
                    result += changeResult;
                }
                catch (System.Exception ex)
                {
                    ErrorRecord errorRecord = new ErrorRecord();

                    errorRecord.InsertError(ex.Message, strSql.ToString(), Sku.shopid);
                }
            }


            connection.Close();


            return result;
        }

        /// <summary>
        /// Inserts one SKU on the caller's connection, which must already be open, using the same
        /// marker handling and date thresholds as GetSkuList. It returns the affected row count, or
        /// 0 after logging a failure.
        /// </summary>
        public Int64 InsertSkuModel(Sku sku, SqlConnection connection,int Is_Syn)
        {
            StringBuilder strSql = new StringBuilder();
            try
            {
                string propertiesName = null;
                strSql.Append("insert into GoodsProperty(ShopId,Num_iid,Sku_id,Outer_id,Price,CostPrice,Quantity,Weight,Properties_name,Sku_spec_id,Properties,Created,Modified,Barcode) values(");
                strSql.Append(sku.shopid + ",");
                strSql.Append("@Num_iid,");
                strSql.Append("@Sku_id,");
                strSql.Append("@Outer_id,");
                strSql.Append(sku.price + ",");
                strSql.Append(sku.costPrice + ",");
                strSql.Append(sku.quantity + ",");
                strSql.Append(sku.weight + ",");

                //为了区分下架的宝贝，在属性字段后面添加update
                string[] tmp = sku.properties_name.Split(';');
                //查询Sku属性是否已下架
                if (tmp[tmp.Length - 1].Equals("update"))
                {
                    string property = "";
                    for (int i = 0; i < tmp.Length - 1; i++)
                    {
                        property += tmp[i] + ";";
                    }
                    if (!property.Equals(""))
                    {
                        property = property.Remove(property.Length - 1);
                    }
                    property = property.Replace("update", "");
                    propertiesName = property;
                    strSql.Append("@Properties_name,");
                }
                else
                {
                    // This also changes the caller's Sku object, as in GetSkuList.
                    sku.properties_name = sku.properties_name.Replace("update", "");
                    propertiesName = sku.properties_name;
                    strSql.Append("@Properties_name,");
                }

                strSql.Append(sku.Sku_spec_id + ",");
                strSql.Append("@Properties,");

                if (sku.Created.CompareTo(DateTime.Parse("1999-01-01 00:00:00")) > 0)
                {
                    strSql.Append("'" + sku.Created.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                }
                else
                    strSql.Append("null,");
                if (sku.Modified.CompareTo(DateTime.Parse("1999-01-01 00:00:00")) > 0)
                {
                    strSql.Append("'" + sku.Modified.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                }
                else
                    strSql.Append("null,");
                strSql.Append("@Barcode)");


                using (SqlCommand command = new SqlCommand(strSql.ToString(), connection))
                {
                    command.Parameters.AddWithValue("@Num_iid", Value(sku.num_iid));
                    command.Parameters.AddWithValue("@Sku_id", Value(sku.sku_id));
                    command.Parameters.AddWithValue("@Outer_id", Text(sku.outer_id));
                    command.Parameters.AddWithValue("@Properties_name", Text(propertiesName));
                    command.Parameters.AddWithValue("@Properties", Text(sku.Properties));
                    command.Parameters.AddWithValue("@Barcode", Value(sku.Barcode));
                    return command.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                ErrorRecord errorRecord = new ErrorRecord();
                errorRecord.InsertError(ex.Message, strSql.ToString(), sku.shopid);
                return 0;
            }
        }

        /// <summary>
        /// 从专卖店商品表里删除商品信息
        /// </summary>
        /// <returns></returns>
        public Int64 DeleteSkuInfo(Int64 num_iid, string con)
        {
            // The open is outside the try, so a connection failure reaches the caller; both paths
            // below close the connection.
            SqlConnection sqlconnection = new SqlConnection(con);
            sqlconnection.Open();
            // The condition has no ShopId, so every GoodsProperty row of this Num_iid is deleted,
            // whatever the shop.
            string sql = "delete from GoodsProperty where Num_iid=" + num_iid;
            Int64 result;
            try
            {
                result = Sqlserver.ExecuteSql(sql, sqlconnection);
                if (sqlconnection != null)
                {
                    sqlconnection.Close();
                }
                return result;
            }
            catch (System.Exception ex)
            {
                ErrorRecord error = new ErrorRecord();
                error.InsertError(ex.Message, sql, 0);
                sqlconnection.Close();
                return 0;
            }
        }

        /// <summary>
        /// 查询Sku信息
        /// </summary>
        /// <param name="con"></param>
        /// <param name="append"></param>
        /// <returns></returns>
        public DataSet SkuQuery(string con, string append)
        {

            // append is a raw condition placed after "where", such as the Sku_id and ShopId text
            // built in UpdateSkuList. A failed query is logged with shop id 0 and returns null,
            // but the open is outside the try and throws instead.
            DataSet ds = null;
            SqlConnection sqlconnection = new SqlConnection(con);
            sqlconnection.Open();
            string sql = "select * from GoodsProperty where " + append;
            try
            {
                ds = Sqlserver.Query(sql, sqlconnection);

            }
            catch (System.Exception ex)
            {
                ErrorRecord error = new ErrorRecord();
                error.InsertError(ex.Message, sql.ToString(), 0);
            }
            sqlconnection.Close();



            return ds;

        }

        /// <summary>
        /// 批量导入商品
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public bool SetAllData(DataTable dt, string con)
        {
            // Copies the whole DataTable into GoodsProperty in one operation and returns true, or
            // false after logging.
            SqlBulkCopy SkuInformation = null;
            try
            {
                SkuInformation = new SqlBulkCopy(con);
                // BulkCopyTimeout is measured in seconds.
                SkuInformation.BulkCopyTimeout = 	15000;
                SkuInformation.DestinationTableName = "GoodsProperty";
                // Mappings go by source index 0 to 14, so the DataTable must hold its columns in
                // this order. Stock, which the row-by-row inserts never set, is filled from index
                // 7.
                SkuInformation.ColumnMappings.Add(0, "ShopId");
                SkuInformation.ColumnMappings.Add(1, "Num_iid");
                SkuInformation.ColumnMappings.Add(2, "Sku_id");
                SkuInformation.ColumnMappings.Add(3, "Outer_id");
                SkuInformation.ColumnMappings.Add(4, "Price");
                SkuInformation.ColumnMappings.Add(5, "CostPrice");
                SkuInformation.ColumnMappings.Add(6, "Quantity");
                SkuInformation.ColumnMappings.Add(7, "Stock");
                SkuInformation.ColumnMappings.Add(8, "Weight");
                SkuInformation.ColumnMappings.Add(9, "Properties_name");
                SkuInformation.ColumnMappings.Add(10, "Sku_spec_id");
                SkuInformation.ColumnMappings.Add(11, "Properties");
                SkuInformation.ColumnMappings.Add(12, "Created");
                SkuInformation.ColumnMappings.Add(13, "Modified");
                SkuInformation.ColumnMappings.Add(14, "Barcode");
                SkuInformation.WriteToServer(dt);
                SkuInformation.Close();
                return true;
            }
            catch (Exception ex)
            {

                ErrorRecord errorRecord = new ErrorRecord();
                errorRecord.InsertError(ex.Message, "批量导入主订单时", 0);
                // The bulk copy is closed on failure as well, provided its constructor succeeded.
                if (SkuInformation != null) SkuInformation.Close();
                return false;
            }
        }

        /// <summary>
        /// Convert.ToString gives an empty string for null, so parameters bound this way never send
        /// SQL NULL.
        /// </summary>
        private static object Text(object value)
        {
            return Convert.ToString(value);
        }

        /// <summary>
        /// Keeps the value's own type for the parameter and maps null to DBNull.Value, which
        /// AddWithValue needs in order to send SQL NULL.
        /// </summary>
        private static object Value(object value)
        {
            return value ?? DBNull.Value;
        }
    }
}
