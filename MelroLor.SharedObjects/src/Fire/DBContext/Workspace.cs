/*
 * Runs Entity Framework queries over one CommonDbContext. A ReadOnlyEFWorkspace is given its
 * context at construction and owns it from then on: every query goes through that context, and
 * Dispose disposes it. Most queries return deferred sequences that reach the database only when
 * enumerated, so callers must enumerate them before disposing the workspace. Last(count) is the
 * only query that reads its rows at once.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;

namespace MelroLor.SharedObjects.Fire.DBContext
{
    /// <summary>
    /// A mapped record with an integer key.
    /// </summary>
    public interface IEntity
    {
        int Id { get; }
    }

    /// <summary>
    /// Read-only queries over one context; disposing it disposes the context.
    /// </summary>
    public interface IReadOnlyWorkspace : IDisposable
    {
        TResult Single<TSource, TResult>(int id, Expression<Func<TSource, TResult>> expression) where TSource : class, IEntity;
        T Single<T>(Expression<Func<T, bool>> predicate, params Expression<Func<T, object>>[] includes) where T : class;
        IQueryable<string> Distinct<T>(Expression<Func<T, string>> expression) where T : class;
        IEnumerable<T> Query<T>(Expression<Func<T, bool>> predicate, params Expression<Func<T, object>>[] includes) where T : class;
        IEnumerable<TResult> Select<TSource, TResult>(Expression<Func<TSource, TResult>> expression, Expression<Func<TSource, bool>> predicate) where TSource : class;
        int Count<T>(Expression<Func<T, bool>> predicate) where T : class;
        decimal Sum<T>(Expression<Func<T, decimal>> expression, Expression<Func<T, bool>> predicate) where T : class;
        T Last<T>(Expression<Func<T, bool>> predicate, params Expression<Func<T, object>>[] includes) where T : class, IEntity;
        IEnumerable<T> Last<T>(int count) where T : class, IEntity;
    }

    public interface IWorkspace : IReadOnlyWorkspace
    {
    }

    /// <summary>
    /// The contexts' common base: a context on a connection string, with its object context at hand.
    /// </summary>
    public class CommonDbContext : DbContext
    {
        public CommonDbContext(string connectionString) : base(connectionString)
        {
        }

        /// <summary>
        /// Returns the ObjectContext that Entity Framework keeps under this DbContext, reached
        /// through the IObjectContextAdapter interface that DbContext implements.
        /// </summary>
        public ObjectContext ObjContext()
        {
            return ((IObjectContextAdapter)this).ObjectContext;
        }
    }

    public class ReadOnlyEFWorkspace : IReadOnlyWorkspace
    {
        /// <summary>
        /// Shared by every query and disposed by Dispose, so one context serves the workspace's
        /// whole life.
        /// </summary>
        protected readonly CommonDbContext Context;

        public ReadOnlyEFWorkspace(CommonDbContext context)
        {
            Context = context;
        }

        /// <summary>
        /// Starts from the entity's table and adds each navigation path to load eagerly. A caller
        /// can pass null explicitly to a params parameter, and a null includes array counts as no
        /// includes.
        /// </summary>
        private IQueryable<T> Set<T>(Expression<Func<T, object>>[] includes) where T : class
        {
            IQueryable<T> query = Context.Set<T>();
            foreach (var include in includes ?? new Expression<Func<T, object>>[0]) query = query.Include(include);
            return query;
        }

        public TResult Single<TSource, TResult>(int id, Expression<Func<TSource, TResult>> expression) where TSource : class, IEntity
        {
            // Filters on the key before projecting, so only the projected columns are read. With
            // no row of that id, the result is default(TResult), e.g. null for a class or 0 for an
            // int.
            return Context.Set<TSource>().Where(e => e.Id == id).Select(expression).FirstOrDefault();
        }

        public T Single<T>(Expression<Func<T, bool>> predicate, params Expression<Func<T, object>>[] includes) where T : class
        {
            // Returns null when nothing matches and throws InvalidOperationException when more
            // than one row matches.
            return Set(includes).SingleOrDefault(predicate);
        }

        public IQueryable<string> Distinct<T>(Expression<Func<T, string>> expression) where T : class
        {
            // Still a query: the distinct strings are read only when the result is enumerated, and
            // that must happen before disposal.
            return Context.Set<T>().Select(expression).Distinct();
        }

        public IEnumerable<T> Query<T>(Expression<Func<T, bool>> predicate, params Expression<Func<T, object>>[] includes) where T : class
        {
            // A null predicate returns every row of the set with the includes applied; either way
            // the sequence is deferred.
            return predicate == null ? Set(includes) : Set(includes).Where(predicate);
        }

        public IEnumerable<TResult> Select<TSource, TResult>(Expression<Func<TSource, TResult>> expression, Expression<Func<TSource, bool>> predicate) where TSource : class
        {
            // Filters before projecting; unlike Query, a null predicate is not treated as all
            // rows.
            return Context.Set<TSource>().Where(predicate).Select(expression);
        }

        public int Count<T>(Expression<Func<T, bool>> predicate) where T : class
        {
            return Context.Set<T>().Count(predicate);
        }

        public decimal Sum<T>(Expression<Func<T, decimal>> expression, Expression<Func<T, bool>> predicate) where T : class
        {
            // DefaultIfEmpty(0m) gives the sum a value when no row matches, so a predicate that
            // matches nothing returns 0.
            return Context.Set<T>().Where(predicate).Select(expression).DefaultIfEmpty(0m).Sum();
        }

        public T Last<T>(Expression<Func<T, bool>> predicate, params Expression<Func<T, object>>[] includes) where T : class, IEntity
        {
            // Of the matching rows, returns the one with the highest Id, or null when none match.
            // For example, matches with Ids 3, 9 and 7 give the row with Id 9.
            return Set(includes).Where(predicate).OrderByDescending(e => e.Id).FirstOrDefault();
        }

        /// <summary>The last records by key, read before the workspace is disposed.</summary>
        public IEnumerable<T> Last<T>(int count) where T : class, IEntity
        {
            // ToList reads the rows now, so the list stays usable after the context is disposed.
            return Context.Set<T>().OrderByDescending(e => e.Id).Take(count).ToList();
        }

        public void Dispose()
        {
            // Disposes the injected context as well, so that context must not be used again after
            // this call.
            Context.Dispose();
        }
    }

    /// <summary>
    /// Offers exactly the inherited queries under the IWorkspace type, with the same construction
    /// and disposal as the base class.
    /// </summary>
    public class EFWorkspace : ReadOnlyEFWorkspace, IWorkspace
    {
        public EFWorkspace(CommonDbContext context) : base(context)
        {
        }
    }
}
