// Stand-in for the maker's TN.ComLib, which can't be had: CommonHelper<T> lists the records of T's
// table on MariaDB (MySqlConnector), through the stored procedure that the caller names.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.Json;
using MySqlConnector;

namespace TN.ComLib
{
    public class CommonHelper<T> where T : new()
    {
        public static string ConnectionString = Environment.GetEnvironmentVariable("TN_CONNECTION_STRING")
            ?? "Server=localhost;Database=VID;User ID=vid;Password=vid";

        /// <summary>
        /// Rows of T's table that match the condition's criteria: every public property but OPERATOR,
        /// SEARCH_TYPE, ORDER_BY and ORDER_TYPE that is neither null nor -1. A property ending in _IN
        /// holds a comma-separated list for the column without the suffix.
        /// </summary>
        public List<T> GetList(string procName, object searchCondition)
        {
            Type conditionType = searchCondition.GetType();
            Func<string, string> read = name => (string)conditionType.GetProperty(name)?.GetValue(searchCondition);
            string joiner = read("OPERATOR");
            string comparison = read("SEARCH_TYPE");
            string orderColumn = read("ORDER_BY");
            string orderBy = string.IsNullOrEmpty(orderColumn) ? "" : orderColumn + " " + read("ORDER_TYPE");

            var criteria = new List<string>();
            var values = new Dictionary<string, object>();
            foreach (var property in conditionType.GetProperties())
            {
                string name = property.Name;
                object value = property.GetValue(searchCondition);
                if (name is "OPERATOR" or "SEARCH_TYPE" or "ORDER_BY" or "ORDER_TYPE" || value == null || value.Equals(-1))
                {
                    continue;
                }
                values[name] = value;
                string json = "JSON_VALUE(@v, '$." + name + "')";
                criteria.Add(name.EndsWith("_IN")
                    ? "FIND_IN_SET(" + name.Substring(0, name.Length - 3) + ", " + json + ")"
                    : name + comparison + json);
            }

            var list = new List<T>();
            using var connection = new MySqlConnection(ConnectionString);
            connection.Open();
            using var command = new MySqlCommand(procName, connection) { CommandType = CommandType.StoredProcedure };
            command.Parameters.AddWithValue("p_TABLE", new T().ToString());
            command.Parameters.AddWithValue("p_WHERE", string.Join(joiner, criteria));
            command.Parameters.AddWithValue("p_ORDER_BY", orderBy);
            command.Parameters.AddWithValue("p_VALUES", JsonSerializer.Serialize(values));
            using var reader = command.ExecuteReader();
            var properties = new System.Reflection.PropertyInfo[reader.FieldCount];
            for (int i = 0; i < properties.Length; i++)
            {
                properties[i] = typeof(T).GetProperty(reader.GetName(i));
            }
            while (reader.Read())
            {
                var item = new T();
                for (int i = 0; i < properties.Length; i++)
                {
                    if (properties[i] != null && !reader.IsDBNull(i))
                    {
                        properties[i].SetValue(item, Convert.ChangeType(reader.GetValue(i), properties[i].PropertyType));
                    }
                }
                list.Add(item);
            }
            return list;
        }
    }
}
