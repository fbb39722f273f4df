// Stand-in for the outside library Dawliasoft.Sculpture.DAAB (repository part), which no package
// registry serves. Reads and writes the table named as the entity class, through the columns named
// as its public read/write properties of simple types. All SQL it writes takes values as parameters;
// the conditions the repositories build are used as given.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Dawliasoft.Sculpture.DAAB.Repository
{
	/// <summary>
	/// The base of every repository: reads, counts, saves and deletes the rows of T.
	/// </summary>
	public abstract class Repository<T> where T : EntityBase, new()
	{
		private readonly DbConnection _connection;

		protected Repository(Database database, DbConnection connection, string assemblyName)
		{
			this._connection = connection ?? database.CreateConnection();
		}

		protected IQueryable<T> GetAllIQ(params string[] attachedProperties)
		{
			return this.FindIQ(string.Empty, attachedProperties);
		}

		protected IQueryable<T> FindIQ(string condition, params string[] attachedProperties)
		{
			DbConnection connection = this.OpenConnection();
			DbTransaction transaction = TransactionManager.TransactionOf(connection);
			List<string> keys = attachedProperties.Length > 0 ? Keys(typeof(T), connection, transaction) : null;
			List<T> list = new List<T>();
			foreach (object entity in Read(typeof(T), connection, transaction, Where(condition)))
			{
				foreach (string name in attachedProperties)
				{
					LoadList(entity, typeof(T).GetProperty(name), keys, connection, transaction);
				}
				list.Add((T)entity);
			}
			return list.AsQueryable();
		}

		protected int FindCountIQ(string condition)
		{
			DbConnection connection = this.OpenConnection();
			DbCommand command = Command(connection, TransactionManager.TransactionOf(connection), "SELECT COUNT(*) FROM [" + typeof(T).Name + "]" + Where(condition));
			return Convert.ToInt32(command.ExecuteScalar(), CultureInfo.InvariantCulture);
		}

		protected void SaveIQ(T entity, DbTransaction transaction, params string[] attachedProperties)
		{
			DbConnection connection = this.ConnectionOf(transaction);
			string table = "[" + typeof(T).Name + "]";
			List<PropertyInfo> columns = Columns(typeof(T));
			DbCommand command = Command(connection, transaction, null);
			for (int i = 0; i < columns.Count; i++)
			{
				AddParameter(command, "@p" + i, columns[i].GetValue(entity));
			}
			if (entity.EntityState == EntityState.New)
			{
				command.CommandText = "INSERT INTO " + table + " (" + string.Join(", ", columns.Select(c => "[" + c.Name + "]")) + ") VALUES (" + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
			}
			else if (entity.EntityState == EntityState.Changed)
			{
				command.CommandText = "UPDATE " + table + " SET " + string.Join(", ", columns.Select((c, i) => "[" + c.Name + "] = @p" + i)) + KeyCondition(command, entity, Keys(typeof(T), connection, transaction));
			}
			else
			{
				return;
			}
			command.ExecuteNonQuery();
			entity.AcceptChanges();
		}

		protected void SaveIQ(Collection<T> entities, DbTransaction transaction, params string[] attachedProperties)
		{
			foreach (T entity in entities)
			{
				this.SaveIQ(entity, transaction, attachedProperties);
			}
		}

		protected void DeleteIQ(T entity, DbTransaction transaction)
		{
			DbConnection connection = this.ConnectionOf(transaction);
			DbCommand command = Command(connection, transaction, null);
			command.CommandText = "DELETE FROM [" + typeof(T).Name + "]" + KeyCondition(command, entity, Keys(typeof(T), connection, transaction));
			command.ExecuteNonQuery();
		}

		protected void DeleteIQ(Collection<T> entities, DbTransaction transaction)
		{
			foreach (T entity in entities)
			{
				this.DeleteIQ(entity, transaction);
			}
		}

		protected void DeleteIQ(string condition, DbTransaction transaction)
		{
			DbConnection connection = this.ConnectionOf(transaction);
			Command(connection, transaction, "DELETE FROM [" + typeof(T).Name + "]" + Where(condition)).ExecuteNonQuery();
		}

		/// <summary>
		/// The transaction's connection, or this repository's own when there is no transaction.
		/// </summary>
		private DbConnection ConnectionOf(DbTransaction transaction)
		{
			return transaction != null ? transaction.Connection : this.OpenConnection();
		}

		private DbConnection OpenConnection()
		{
			if (this._connection.State != System.Data.ConnectionState.Open)
			{
				this._connection.Open();
			}
			return this._connection;
		}

		private static string Where(string condition)
		{
			return string.IsNullOrWhiteSpace(condition) ? string.Empty : " WHERE " + condition;
		}

		private static DbCommand Command(DbConnection connection, DbTransaction transaction, string text)
		{
			DbCommand command = connection.CreateCommand();
			command.Transaction = transaction;
			command.CommandText = text;
			return command;
		}

		private static void AddParameter(DbCommand command, string name, object value)
		{
			DbParameter parameter = command.CreateParameter();
			parameter.ParameterName = name;
			parameter.Value = value == null ? DBNull.Value : value is Guid ? value.ToString() : value;
			command.Parameters.Add(parameter);
		}

		/// <summary>
		/// " WHERE key = @k0 And …" on the entity's key values, with their parameters added to the command.
		/// </summary>
		private static string KeyCondition(DbCommand command, object entity, List<string> keys)
		{
			Type type = entity.GetType();
			for (int i = 0; i < keys.Count; i++)
			{
				AddParameter(command, "@k" + i, type.GetProperty(keys[i]).GetValue(entity));
			}
			return KeyWhere(keys);
		}

		private static string KeyWhere(List<string> keys)
		{
			return " WHERE " + string.Join(" And ", keys.Select((k, i) => "[" + k + "] = @k" + i));
		}

		/// <summary>
		/// The public read/write properties of simple types that the entity class declares: its columns.
		/// </summary>
		private static List<PropertyInfo> Columns(Type type)
		{
			return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.CanRead && p.CanWrite && p.DeclaringType != typeof(EntityBase) && IsSimple(p.PropertyType))
				.ToList();
		}

		private static bool IsSimple(Type type)
		{
			type = Nullable.GetUnderlyingType(type) ?? type;
			return type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(byte[]);
		}

		/// <summary>
		/// The columns of the table's primary key, in their order.
		/// </summary>
		private static List<string> Keys(Type type, DbConnection connection, DbTransaction transaction)
		{
			DbCommand command = Command(connection, transaction, "SELECT name FROM pragma_table_info(@table) WHERE pk > 0 ORDER BY pk");
			AddParameter(command, "@table", type.Name);
			List<string> keys = new List<string>();
			using (DbDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					keys.Add(reader.GetString(0));
				}
			}
			return keys;
		}

		/// <summary>
		/// Reads the rows of the table named as the type into new entities, with their changes accepted.
		/// </summary>
		private static List<object> Read(Type type, DbConnection connection, DbTransaction transaction, string where, params object[] values)
		{
			DbCommand command = Command(connection, transaction, "SELECT * FROM [" + type.Name + "]" + where);
			for (int i = 0; i < values.Length; i++)
			{
				AddParameter(command, "@k" + i, values[i]);
			}
			Dictionary<string, PropertyInfo> columns = Columns(type).ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);
			List<object> entities = new List<object>();
			using (DbDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					EntityBase entity = (EntityBase)Activator.CreateInstance(type);
					for (int i = 0; i < reader.FieldCount; i++)
					{
						PropertyInfo property;
						if (columns.TryGetValue(reader.GetName(i), out property))
						{
							property.SetValue(entity, ToType(reader.GetValue(i), property.PropertyType));
						}
					}
					entity.AcceptChanges();
					entities.Add(entity);
				}
			}
			return entities;
		}

		/// <summary>
		/// Fills the List&lt;X&gt; property with the X rows that share the entity's values of the given key columns.
		/// </summary>
		private static void LoadList(object entity, PropertyInfo property, List<string> keys, DbConnection connection, DbTransaction transaction)
		{
			Type itemType = property.PropertyType.GetGenericArguments()[0];
			object[] values = keys.Select(k => entity.GetType().GetProperty(k).GetValue(entity)).ToArray();
			IList list = (IList)Activator.CreateInstance(property.PropertyType);
			foreach (object item in Read(itemType, connection, transaction, KeyWhere(keys), values))
			{
				list.Add(item);
			}
			property.SetValue(entity, list);
		}

		/// <summary>
		/// Converts a value read from the database to the property's type.
		/// </summary>
		private static object ToType(object value, Type type)
		{
			Type target = Nullable.GetUnderlyingType(type) ?? type;
			if (value == null || value == DBNull.Value)
			{
				return target == type && target.IsValueType ? Activator.CreateInstance(type) : null;
			}
			if (target == typeof(Guid))
			{
				return value is byte[] ? new Guid((byte[])value) : Guid.Parse(value.ToString());
			}
			if (target == typeof(byte[]) || target.IsInstanceOfType(value))
			{
				return value;
			}
			return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
		}
	}
}
