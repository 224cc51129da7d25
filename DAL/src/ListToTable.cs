/*
 * Converts a list of objects into a DataTable named after the element type, with one column per
 * public property in the order reflection returns them, so callers can read cells by ordinal or
 * hand the table to bulk copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace DAL
{
    public class ListToTable
    {
        /// <summary>
        /// 每个公有属性一列，按声明顺序（批量导入按列序号映射）
        /// </summary>
        public DataTable ListToDataTable<T>(List<T> list)
        {
            DataTable dt = new DataTable(typeof(T).Name);
            PropertyInfo[] properties = typeof(T).GetProperties();
            foreach (PropertyInfo property in properties)
            {
                dt.Columns.Add(property.Name, property.PropertyType);
            }
            foreach (T item in list)
            {
                DataRow row = dt.NewRow();
                foreach (PropertyInfo property in properties)
                {
                    object value = property.GetValue(item, null);
                    //SQL Server datetime 不接受 1753 年之前的时间
                    if (value is DateTime && ((DateTime)value).Year < 1753)
                        value = DBNull.Value;
                    // Null property values become DBNull, because a typed DataRow cell rejects a
                    // null reference.
                    row[property.Name] = value ?? DBNull.Value;
                }
                dt.Rows.Add(row);
            }
            return dt;
        }
    }
}
