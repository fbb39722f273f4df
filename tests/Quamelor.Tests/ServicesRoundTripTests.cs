/*
 * Finds the service types by reflection and runs the same round trip for each. It inserts an
 * entity filled with distinct values, reads it back by the key GetById takes, updates every
 * non-key column, reads again, then deletes. Columns are the writable properties not declared by
 * EntityBase whose type Value can fill, so lists and linked objects are left out. Key parameters
 * are matched to properties by name, ignoring case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dawliasoft.Sculpture.DAAB.Entities;
using Quamelor.Service;
using Xunit;

namespace Quamelor.Tests
{
	/// <summary>
	/// Every service that writes (all but the EntryVw view) inserts a row with every column set, reads it back by id,
	/// updates every column but its key, and deletes it: the table, its columns and keys match what the service copies.
	/// </summary>
	public class ServicesRoundTripTests
	{
		/// <summary>
		/// The counter is shared across all cases, so string, number and date values differ between
		/// columns and between insert and update. It starts at 500000, above the ids the other
		/// tests use.
		/// </summary>
		private static int next = 500000;

		public static IEnumerable<object[]> Services()
		{
			// A service qualifies when it is public, not abstract, named with the Service suffix
			// and has an Insert method. Each one becomes one theory case, named by its type name.
			return typeof(AccountService).Assembly.GetTypes()
				.Where(t => t.IsPublic && !t.IsAbstract && t.Name.EndsWith("Service") && t.GetMethod("Insert") != null)
				.OrderBy(t => t.Name)
				.Select(t => new object[] { t.Name });
		}

		[Theory]
		[MemberData(nameof(Services))]
		public void InsertGetByIdUpdateDelete(string serviceName)
		{
			Type serviceType = typeof(AccountService).Assembly.GetType("Quamelor.Service." + serviceName);
			object service = Activator.CreateInstance(serviceType);
			MethodInfo getById = serviceType.GetMethod("GetById");
			Type entityType = serviceType.GetMethod("Insert").GetParameters()[0].ParameterType;
			List<PropertyInfo> columns = entityType.GetProperties()
				.Where(p => p.CanWrite && p.DeclaringType != typeof(EntityBase) && Value(p.PropertyType, 0) != null)
				.ToList();
			List<string> keys = getById.GetParameters().Select(p => p.Name).ToList();

			object entity = Activator.CreateInstance(entityType);
			columns.ForEach(p => p.SetValue(entity, Value(p.PropertyType, next++)));
			serviceType.GetMethod("Insert").Invoke(service, new[] { entity });
			AssertColumns(columns, entity, getById.Invoke(service, Key(getById, entity)));

			object changed = Activator.CreateInstance(entityType);
			// Key columns keep the inserted values so Update targets the same row. Every other
			// column gets a fresh value, so a column the update does not write fails
			// AssertColumns.
			columns.ForEach(p => p.SetValue(changed, keys.Contains(p.Name, StringComparer.OrdinalIgnoreCase) ? p.GetValue(entity) : Value(p.PropertyType, next++)));
			serviceType.GetMethod("Update").Invoke(service, new[] { changed });
			AssertColumns(columns, changed, getById.Invoke(service, Key(getById, entity)));

			serviceType.GetMethod("Delete").Invoke(service, new[] { changed });
			Assert.Null(getById.Invoke(service, Key(getById, entity)));
		}

		/// <summary>
		/// A distinct value of the column's type, or null where the type is not a column's.
		/// </summary>
		private static object Value(Type type, int n)
		{
			// Nullable columns get a value of their underlying type. For n = 500000 that is
			// "v500000", 500000, 500000.5m, true, and a time 500000 hours after the base date.
			// Short and byte values are reduced with modulo so they fit.
			Type t = Nullable.GetUnderlyingType(type) ?? type;
			if (t == typeof(string)) return "v" + n;
			if (t == typeof(int)) return n;
			if (t == typeof(long)) return (long)n;
			if (t == typeof(short)) return (short)(n % 30000);
			if (t == typeof(byte)) return (byte)(n % 250);
			if (t == typeof(decimal)) return n + 0.5m;
			if (t == typeof(double)) return n + 0.25;
			if (t == typeof(bool)) return n % 2 == 0;
			if (t == typeof(DateTime)) return new DateTime(2000, 1, 1).AddHours(n);
			if (t == typeof(byte[])) return new byte[] { 1, (byte)n };
			return null;
		}

		private static object[] Key(MethodInfo getById, object entity)
		{
			// Reads the key values in GetById's parameter order, so the array can be passed
			// straight to Invoke.
			return getById.GetParameters()
				.Select(p => entity.GetType().GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase).GetValue(entity))
				.ToArray();
		}

		private static void AssertColumns(List<PropertyInfo> columns, object expected, object actual)
		{
			Assert.NotNull(actual);
			foreach (PropertyInfo column in columns)
			{
				Assert.Equal(column.GetValue(expected), column.GetValue(actual));
			}
		}
	}
}
