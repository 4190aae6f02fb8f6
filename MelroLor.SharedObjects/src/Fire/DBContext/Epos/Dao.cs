/*
 * Runs read-only queries against a Firebird database through workspaces from
 * FirebirdWorkspaceFactory. Each public method opens its own read-only workspace, runs one query,
 * copies the result out and disposes the workspace, so no workspace is held between calls. The
 * only state the methods share is the connection string, which is set through
 * FirebirdConnectionString and passed on to the factory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

namespace MelroLor.SharedObjects.Fire.DBContext.Epos;

public static class Dao
{
    private static readonly IDictionary<System.Type, IDictionary<int, Dictionary<int, IEntity>>> Cache = new Dictionary<System.Type, IDictionary<int, Dictionary<int, IEntity>>>();
    private static string _fireBirdConnectionString;

    public static string FirebirdConnectionString
    {
        get { return _fireBirdConnectionString; }
        // Stores the value and forwards it to FirebirdWorkspaceFactory. The getter returns only
        // what was last assigned here, not a value assigned to the factory directly.
        set
        {
            _fireBirdConnectionString = value;
            FirebirdWorkspaceFactory.ConnectionString = value;
        }
    }

    public static TResult Single<TSource, TResult>(int id, Expression<System.Func<TSource, TResult>> expression) where TSource : class, IEntity
    {
        TResult result;
        using (IReadOnlyWorkspace workspace = FirebirdWorkspaceFactory.CreateReadOnly())
        {
            // The projected value is taken while the workspace is still open, before the using
            // block disposes it.
            result = workspace.Single(id, expression);
        }
        return result;
    }

    public static T Single<T>(Expression<Func<T, bool>> predictate, params Expression<Func<T, object>>[] includes)
        where T : class
    {
        T result;

        using (IReadOnlyWorkspace workspace = FirebirdWorkspaceFactory.CreateReadOnly())
        {
            T entity = workspace.Single(predictate, includes);
            result = entity;
        }
        return result;
    }

    public static IEnumerable<string> Distinct<T>(Expression<Func<T, string>> expression) where T : class
    {
        IEnumerable<string> result;
        using (IReadOnlyWorkspace workspace = FirebirdWorkspaceFactory.CreateReadOnly())
        {
            // ToList copies the strings into a list inside the using block, so callers can
            // enumerate them after the workspace has been disposed.
            result = workspace.Distinct(expression).ToList();
        }
        return result;
    }

    public static IEnumerable<T> Query<T>(Expression<Func<T, bool>> predictate, params Expression<Func<T, object>>[] includes)
        where T : class
    {
        IEnumerable<T> result;

        using (IReadOnlyWorkspace workspace = FirebirdWorkspaceFactory.CreateReadOnly())
        {
            // The results are copied into a list here for the same reason as in Distinct: the
            // workspace is already disposed when the caller enumerates them.
            IEnumerable<T> entities = workspace.Query(predictate, includes).ToList();
            result = entities;
        }
        return result;
    }

    public static IEnumerable<T> Query<T>(params Expression<Func<T, object>>[] includes)
        where T : class
    {
        // A ConstraintException raised while loading is caught and discarded, and the method then
        // returns null instead of a list, so callers must handle null. Any other exception reaches
        // the caller.
        try
        {
            using (IReadOnlyWorkspace workspace = FirebirdWorkspaceFactory.CreateReadOnly())
            {
                // No filter is passed, unlike the overload above that takes a predicate.
                return workspace.Query(null, includes).ToList();
            }
        }
        catch (ConstraintException )
        {
        }

        return null;
    }

    public static IEnumerable<TResult> Select<TSource, TResult>(Expression<System.Func<TSource, TResult>> expression, Expression<System.Func<TSource, bool>> predictate) where TSource : class
    {
        IEnumerable<TResult> results;

        using (IReadOnlyWorkspace workspace = FirebirdWorkspaceFactory.CreateReadOnly())
        {
            // The results are copied into a list before the workspace is disposed, as in Query.
            results = workspace.Select(expression, predictate).ToList();
        }

        return results;
    }

    public static IDictionary<int, T> BuildDictionary<T>() where T : class, IEntity
    {
        IDictionary<int, T> result = new Dictionary<int, T>();
        using (IReadOnlyWorkspace workspace = FirebirdWorkspaceFactory.CreateReadOnly())
        {
            // The entities are enumerated inside the using block, while the workspace is open.
            IEnumerable<T> entities = workspace.Query<T>(null);
            foreach (T entity in entities)
            {
                // Add throws ArgumentException on a repeated key. For example, two entities with
                // Id 7 fail the whole call instead of one overwriting the other.
                result.Add(entity.Id, entity);
            }
        }
        return result;
    }

    public static int Count<T>(Expression<Func<T, bool>> predictate) where T : class
    {
        // Count and Sum return scalars, so there is nothing to copy out before the workspace is
        // disposed.
        int result;
        using (IReadOnlyWorkspace workspace = FirebirdWorkspaceFactory.CreateReadOnly())
        {
            result = workspace.Count(predictate);
        }
        return result;
    }

    public static decimal Sum<T>(Expression<Func<T, decimal>> func, Expression<Func<T, bool>> predictate) where T : class
    {
        decimal result;
        using (IReadOnlyWorkspace workspace = FirebirdWorkspaceFactory.CreateReadOnly())
        {
            result = workspace.Sum(func, predictate);
        }
        return result;
    }

    public static T Last<T>(Expression<Func<T, bool>> predictate, params Expression<Func<T, object>>[] includes) where T : class, IEntity
    {
        T result;
        using (IReadOnlyWorkspace workspace = FirebirdWorkspaceFactory.CreateReadOnly())
        {
            result = workspace.Last(predictate, includes);
        }
        return result;
    }

    public static IEnumerable<T> Last<T>(int recordCount) where T : class, IEntity
    {
        IEnumerable<T> result;
        using (var workspace = FirebirdWorkspaceFactory.CreateReadOnly())
        {
            // The records are returned sorted by ascending Id. For example, Ids 12, 10 and 11 are
            // yielded as 10, 11, 12.
            result = workspace.Last<T>(recordCount).OrderBy(x => x.Id);
        }

        return result;
    }
}
