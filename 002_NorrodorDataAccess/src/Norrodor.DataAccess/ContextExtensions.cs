using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Text.RegularExpressions;

namespace Norrodor.DataAccess
{
	/// <summary>
	/// Static class for extended methods on the context
	/// as defined by EF
	/// </summary>
	public static class ContextExtensions
	{
		/// <summary>
		/// Gets the name of the underlying database table
		/// to which the entity is mapped
		/// </summary>

		public static string GetTableName<T>(this DbContext context) where T : class
		{
			// EF6 keeps its mapping metadata on the ObjectContext, so the DbContext is unwrapped
			// before the lookup.
			var objContext = ((IObjectContextAdapter)context).ObjectContext;
			return GetTableName<T>(objContext);
		}

		public static string GetTableKeyName<T>(this DbContext context) where T : class
		{
			var objContext = ((IObjectContextAdapter)context).ObjectContext;
			return GetTableKeyName<T>(objContext);			
		}

		public static string GetTableKeyName<T>(this ObjectContext context) where T : class
		{
			var auxObject = context.CreateObjectSet<T>();
			// For a composite key, only the first key member's name is returned.
			return auxObject.EntitySet.ElementType.KeyMembers.Select(k => k.Name).FirstOrDefault();
		}

		public static string GetTableName<T>(this ObjectContext context) where T:class
		{
			// The name is cut out of the SQL EF generates for the whole set. It comes back exactly
			// as written there, with any schema prefix or quoting.
			var sql = context.CreateObjectSet<T>().ToTraceString();
			// The pattern is greedy, so it spans from the first "FROM " to the last " AS" on a
			// line.
			var regex = new Regex("FROM (?<table>.*) AS");
			var match = regex.Match(sql);

			var table = match.Groups["table"].Value;
			return table;
		}
	}
}
