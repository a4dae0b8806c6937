/*
 * Generic Entity Framework repository: reads go through a DbSet of T, and each write sets the
 * entity's state on the context and saves at once. GetById builds raw SQL from the table and key
 * names found by ContextExtensions.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Norrodor.DBMapping.Models;

namespace Norrodor.DataAccess
{
	public class EFRepository<T> : IRepository<T> where T : class
	{
		protected GPLX_QUOCTEContext DbContext;
		protected DbSet<T> DbSet;

		public EFRepository(DbContext dbContext)
		{
			if (dbContext == null)
			{
				throw new System.Exception("EFRepository::initialize::dbContext::Canot null");
			}

			// Any context that is not a GPLX_QUOCTEContext throws InvalidCastException here.
			DbContext = (GPLX_QUOCTEContext)dbContext;
			DbSet = DbContext.Set<T>();
		}

		public IQueryable<T> GetAll()
		{
			return DbSet;
		}

		public IQueryable<T> Find(Expression<Func<T, bool>> predicate)
		{
			return DbSet.Where(predicate);
		}
		public T GetById(int id)
		{
			string tableName = DbContext.GetTableName<T>();
			string keyName = DbContext.GetTableKeyName<T>();

			// Only the id is passed as a parameter, and with a composite key only the first key
			// member is matched.
			var sql = $"SELECT * FROM {tableName} WHERE {keyName} = @Id";
			return DbSet.SqlQuery(sql, new SqlParameter("Id", id)).FirstOrDefault();
		}

		public void Delete(T entity)
		{
			DbContext.Entry(entity).State = EntityState.Deleted;
			Save();
		}

		public void Add(T entity)
		{
			DbContext.Entry(entity).State = EntityState.Added;
			Save();
		}

		public void Update(T entity)
		{
			DbContext.Entry(entity).State = EntityState.Modified;
			Save();
		}

		public int Save()
		{
			return DbContext.SaveChanges();
		}
	}
}
