/*
 * Caches two reflection lookups in static dictionaries shared by all callers: a type's usable
 * constructors, ordered for trying, and the closed generic types built from an open generic type
 * and a requested type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;


namespace TinyIoC
{
  #region Helpers
  /// <summary>
  /// Marks the constructor the cache should prefer.
  /// </summary>
  [AttributeUsage(AttributeTargets.Constructor, Inherited = false, AllowMultiple = false)]
  public sealed class TinyIoCConstructorAttribute : Attribute
  {
    public TinyIoCConstructorAttribute()
    {
    }
  }

  public static class TinyIoCReflectionCache
  {
    private static readonly SafeDictionary<Type, ConstructorInfo[]> _UsableConstructors = new SafeDictionary<Type, ConstructorInfo[]>();
    private static readonly SafeDictionary<string, Type> _GenericTypes = new SafeDictionary<string, Type>();

    public static IEnumerable<ConstructorInfo> GetUsableConstructors(Type type)
    {
      if (!_UsableConstructors.TryGetValue(type, out var objs))
      {
        // Drops private and protected-only constructors; public, internal and protected internal
        // ones remain.
        var source = Enumerable.Where(Enumerable.Where(type.GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public), x => !x.IsPrivate), x =>
        {
          return !x.IsFamily;
        })
        .ToList();
        var source1 = source
          .Where(x => x.GetCustomAttributes(typeof(TinyIoCConstructorAttribute), false).Any())
          .ToList();
        // When any constructor carries the attribute, only the marked ones are used.
        if (source1.Any())
          source = source1;
        // Greediest first: constructors with 0, 2 and 1 parameters come out in the order 2, 1, 0.
        objs = source.OrderByDescending(ctor => ctor.GetParameters().Length).ToArray();
        _UsableConstructors[type] = objs;
      }
      return objs;
    }

    internal static Type GetGenericImplementationType(Type typeToConstruct, Type requestedType)
    {
      var key = typeToConstruct.FullName + ":" + requestedType.FullName;
      if (!_GenericTypes.TryGetValue(key, out var type))
      {
        Type[] genericArguments = null;
        if (requestedType == null || !requestedType.IsGenericType ||
                            !(genericArguments = requestedType.GetGenericArguments()).Any())
          throw new TinyIoCResolutionException(typeToConstruct);
        // Reuses the requested type's arguments; an open List<> requested as IEnumerable<int>
        // yields List<int>.
        type = typeToConstruct.MakeGenericType(genericArguments);
        _GenericTypes[key] = type;
      }
      return type;
    }
  }
  #endregion
}
