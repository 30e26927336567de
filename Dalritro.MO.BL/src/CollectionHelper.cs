/*
 * Converts between lists of objects and DataTables by reflecting over the item type's public
 * properties. CreateTable makes one column per property, and the list-to-table ConvertTo fills one
 * row per item. The table-to-list overloads build each item through CreateItem, which sets
 * properties by matching column names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Dalritro.MO.BL
{
	public class CollectionHelper
	{
		/// <summary>
		/// The private constructor stops the class from being instantiated; every member is static.
		/// </summary>
		private CollectionHelper() { }

		public static DataTable ConvertTo<T>(IList<T> list)
		{
			DataTable table = CreateTable<T>();
			Type entityType = typeof(T);
			System.ComponentModel.PropertyDescriptorCollection properties = System.ComponentModel.TypeDescriptor.GetProperties(entityType);

			foreach (T item in list)
			{
				DataRow row = table.NewRow();

				foreach (System.ComponentModel.PropertyDescriptor prop in properties)
				{
					row[prop.Name] = prop.GetValue(item);
				}

				table.Rows.Add(row);
			}

			return table;
		}

		public static IList<T> ConvertTo<T>(IList<DataRow> rows)
		{
			IList<T> list = null;

			if (rows != null)
			{
				list = new List<T>();

				foreach (DataRow row in rows)
				{
					T item = CreateItem<T>(row);
					list.Add(item);
				}
			}

			return list;
		}

		public static IList<T> ConvertTo<T>(DataTable table)
		{
			// A null table gives null, while a table with no rows gives an empty list.
			if (table == null)
			{
				return null;
			}

			List<DataRow> rows = new List<DataRow>();

			foreach (DataRow row in table.Rows)
			{
				rows.Add(row);
			}

			return ConvertTo<T>(rows);
		}

		public static T CreateItem<T>(DataRow row)
		{
			T item;
			item = default(T);
			if (row != null)
			{
				// T needs a public parameterless constructor. Each column name must also match a
				// public property, otherwise pi is null and the SetValue call throws.
				item = System.Activator.CreateInstance<T>();

				foreach (DataColumn column in row.Table.Columns)
				{
					PropertyInfo pi = item.GetType().GetProperty(column.ColumnName);
					try
					{
						// DBNull values are passed on as null.
						object val = row[column.ColumnName];
						if (val == DBNull.Value)
						{
							val = null;
						}
						pi.SetValue(item, val, null);
					}
					catch
					{
						throw;
					}
				}
			}

			return item;
		}

		public static DataTable CreateTable<T>()
		{
			Type entityType = typeof(T);
			DataTable table = new DataTable(entityType.Name);
			System.ComponentModel.PropertyDescriptorCollection properties = System.ComponentModel.TypeDescriptor.GetProperties(entityType);

			foreach (System.ComponentModel.PropertyDescriptor prop in properties)
			{
				// Nullable property types are unwrapped, so an int? property becomes an Int32
				// column.
				table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
			}

			return table;
		}
	}
}
