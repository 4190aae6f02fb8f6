/*
 * Provides the same read-only query helpers as Dao, but builds its workspaces with
 * MetrikWorkspaceFactory. Each call gets a fresh read-only workspace and disposes it once the
 * result has been copied into a list or a scalar. CreateReadOnly also runs
 * MetrikContextInitializer and resets Database.DefaultConnectionFactory, so any query here can
 * create the database if it is missing. FirebirdConnectionString has to be set before the first
 * call, because the factory builds every context from that string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

using log4net;

namespace MelroLor.SharedObjects.Fire.DBContext.Metrik;

public static class MetrikDao
{
    /// <summary>
    /// Logger named after MetrikDao. It is used only to record a ConstraintException in the
    /// parameterless-predicate Query.
    /// </summary>
    private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    private static string _fireBirdConnectionString;

    public static string FirebirdConnectionString
    {
        get { return _fireBirdConnectionString; }
        set
        {
            // Keeps MetrikWorkspaceFactory.ConnectionString in step with this property; the
            // factory passes that string to every LorraZoMetrikContext it builds. A value assigned
            // to the factory directly is not seen by this getter.
            _fireBirdConnectionString = value;
            MetrikWorkspaceFactory.ConnectionString = value;
        }
    }

    private static readonly IDictionary<System.Type, IDictionary<int, Dictionary<int, IEntity>>> Cache = new Dictionary<System.Type, IDictionary<int, Dictionary<int, IEntity>>>();

    
    public static TResult Single<TSource, TResult>(int id, Expression<System.Func<TSource, TResult>> expression) where TSource : class, IEntity
    {
        TResult result;
        using (IReadOnlyWorkspace workspace = MetrikWorkspaceFactory.CreateReadOnly())
        {
            // The projection is evaluated while the workspace is open. The using block then
            // disposes it, even if the call throws.
            result = workspace.Single(id, expression);
        }
        return result;
    }

    public static T Single<T>(Expression<Func<T, bool>> predictate, params Expression<Func<T, object>>[] includes)
        where T : class
    {
        T result;

        using (IReadOnlyWorkspace workspace = MetrikWorkspaceFactory.CreateReadOnly())
        {
            T entity = workspace.Single(predictate, includes);
            result = entity;
        }
        return result;
    }

    public static IEnumerable<string> Distinct<T>(Expression<Func<T, string>> expression) where T : class
    {
        IEnumerable<string> result;
        using (IReadOnlyWorkspace workspace = MetrikWorkspaceFactory.CreateReadOnly())
        {
            // ToList copies the strings before disposal, so the caller never enumerates a closed
            // workspace.
            result = workspace.Distinct(expression).ToList();
        }
        return result;
    }

    public static IEnumerable<T> Query<T>(Expression<Func<T, bool>> predictate, params Expression<Func<T, object>>[] includes)
        where T : class
    {
        IEnumerable<T> result;

        using (IReadOnlyWorkspace workspace = MetrikWorkspaceFactory.CreateReadOnly())
        {
            // The results are copied here for the same reason: enumeration must finish before the
            // using block disposes the workspace.
            IEnumerable<T> entities = workspace.Query(predictate, includes).ToList();
            result = entities;
        }
        return result;
    }

    public static IEnumerable<T> Query<T>(params Expression<Func<T, object>>[] includes) 
        where T : class
    {
        // Only this overload catches ConstraintException. It logs the exception as an error and
        // returns null, so callers must check for null; other exceptions propagate.
        try
        {
            using (IReadOnlyWorkspace workspace = MetrikWorkspaceFactory.CreateReadOnly())
            {
                // The null predicate means no filter is applied, only the includes.
                return workspace.Query(null, includes).ToList();
            }
        }
        catch (ConstraintException e)
        {
            logger.Error(e);
        }

        return null;
    }

    public static IEnumerable<TResult> Select<TSource, TResult>(Expression<System.Func<TSource, TResult>> expression, Expression<System.Func<TSource, bool>> predictate) where TSource : class
    {
        IEnumerable<TResult> results;
        
        using (IReadOnlyWorkspace workspace = MetrikWorkspaceFactory.CreateReadOnly())
        {
            // The selected values are copied into a list before the workspace is disposed.
            results = workspace.Select(expression, predictate).ToList();
        }
        
        return results;
    }

    public static IDictionary<int, T> BuildDictionary<T>() where T : class, IEntity
    {
        IDictionary<int, T> result = new Dictionary<int, T>();
        using (IReadOnlyWorkspace workspace = MetrikWorkspaceFactory.CreateReadOnly())
        {
            // The foreach enumerates the query inside the using block, while the workspace is
            // still open.
            IEnumerable<T> entities = workspace.Query<T>(null);
            foreach (T entity in entities)
            {
                // Add is used rather than the indexer, so a repeated Id such as two entities with
                // Id 7 throws ArgumentException instead of silently overwriting the first.
                result.Add(entity.Id, entity);
            }
        }
        return result;
    }

    public static int Count<T>(Expression<Func<T, bool>> predictate) where T : class
    {
        int result;
        using (IReadOnlyWorkspace workspace = MetrikWorkspaceFactory.CreateReadOnly())
        {
            // A scalar result needs no copying before disposal; the same holds for Sum below.
            result = workspace.Count(predictate);
        }
        return result;
    }

    public static decimal Sum<T>(Expression<Func<T, decimal>> func, Expression<Func<T, bool>> predictate) where T : class
    {
        decimal result;
        using (IReadOnlyWorkspace workspace = MetrikWorkspaceFactory.CreateReadOnly())
        {
            result = workspace.Sum(func, predictate);
        }
        return result;
    }

    public static T Last<T>(Expression<Func<T, bool>> predictate, params Expression<Func<T, object>>[] includes) where T : class, IEntity
    {
        T result;
        using (IReadOnlyWorkspace workspace = MetrikWorkspaceFactory.CreateReadOnly())
        {
            result = workspace.Last(predictate, includes);
        }
        return result;
    }

    public static IEnumerable<T> Last<T>(int recordCount) where T : class, IEntity
    {
        IEnumerable<T> result;
        using (var workspace = MetrikWorkspaceFactory.CreateReadOnly())
        {
            // The records are returned in ascending Id order. For example, Ids 30, 28 and 29 are
            // yielded as 28, 29, 30.
            result = workspace.Last<T>(recordCount).OrderBy(x => x.Id);
        }

        return result;
    }
}
