// Stand-in for the CBO helper that the controllers were written against, outside code that no
// registry here serves: it maps the rows of a reader onto Info objects by column name.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Data
{
	public static class CBO
	{
		/// <summary>
		/// The first row, or null when there is none. The reader is closed when done.
		/// </summary>
		public static T FillObject<T>(IDataReader dr) where T : new()
		{
			using (dr)
			{
				return dr.Read() ? CreateObject<T>(dr) : default(T);
			}
		}
		public static List<T> FillCollection<T>(IDataReader dr) where T : new()
		{
			List<T> list = new List<T>();
			using (dr)
			{
				while (dr.Read())
					list.Add(CreateObject<T>(dr));
			}
			return list;
		}
		/// <summary>
		/// One column per public property of T, one row per item.
		/// </summary>
		public static DataTable ConvertToDataTable<T>(List<T> list)
		{
			DataTable table = new DataTable(typeof(T).Name);
			PropertyInfo[] properties = typeof(T).GetProperties();
			foreach (PropertyInfo property in properties)
				table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
			foreach (T item in list)
			{
				DataRow row = table.NewRow();
				foreach (PropertyInfo property in properties)
					row[property.Name] = property.GetValue(item) ?? DBNull.Value;
				table.Rows.Add(row);
			}
			return table;
		}
		/// <summary>
		/// Each column of the current row goes to the settable property of the same name, ignoring
		/// case, since PostgreSQL gives the names in lower case.
		/// </summary>
		static T CreateObject<T>(IDataReader dr) where T : new()
		{
			T obj = new T();
			for (int i = 0; i < dr.FieldCount; i++)
			{
				PropertyInfo property = typeof(T).GetProperty(dr.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
				if (property == null || !property.CanWrite || dr.IsDBNull(i))
					continue;
				Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
				property.SetValue(obj, Convert.ChangeType(dr.GetValue(i), type));
			}
			return obj;
		}
	}
}
