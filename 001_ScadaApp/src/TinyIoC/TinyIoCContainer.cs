/*
 * Maps each registered type to a factory in a locked dictionary; Resolve calls that factory, or,
 * for an unregistered type, builds a new instance by reflection on every call. Construct walks the
 * constructors that TinyIoCReflectionCache gives, in that order, skips any whose parameters fail
 * the CanResolve pre-check, and fills the rest by calling Resolve recursively for each parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TinyIoC
{
  /// <summary>
  /// The container: registered types are kept as one shared instance; an unregistered concrete
  /// type is built through the usable constructor with the most parameters it can resolve.
  /// </summary>
  public sealed class TinyIoCContainer
  {
    private readonly SafeDictionary<Type, Func<object>> _registrations = new SafeDictionary<Type, Func<object>>();

    public void Register<RegisterType>(RegisterType instance) where RegisterType : class
    {
      _registrations[typeof(RegisterType)] = () => instance;
    }

    public void Register<RegisterType, RegisterImplementation>()
      where RegisterType : class
      where RegisterImplementation : class, RegisterType
    {
      // Lazy builds the implementation on the first Resolve, only once even across threads, and
      // every later Resolve shares that object; an exception from that first build is cached and
      // rethrown on each later Resolve.
      var instance = new Lazy<object>(() => Construct(typeof(RegisterImplementation)));
      _registrations[typeof(RegisterType)] = () => instance.Value;
    }

    public void Register<RegisterType>() where RegisterType : class
    {
      Register<RegisterType, RegisterType>();
    }

    public ResolveType Resolve<ResolveType>() where ResolveType : class
    {
      return (ResolveType)Resolve(typeof(ResolveType));
    }

    public object Resolve(Type resolveType)
    {
      if (_registrations.TryGetValue(resolveType, out var factory))
        return factory();
      return Construct(resolveType);
    }

    private bool CanResolve(Type type)
    {
      // Only a shallow check: any concrete class except string passes without its own constructors
      // being looked at, while value types and unregistered interfaces fail, so a constructor that
      // takes an int is skipped.
      return _registrations.TryGetValue(type, out _) || (type.IsClass && !type.IsAbstract && type != typeof(string));
    }

    private object Construct(Type type)
    {
      if (type.IsAbstract || type.IsInterface)
        throw new TinyIoCResolutionException(type);

      foreach (var ctor in TinyIoCReflectionCache.GetUsableConstructors(type))
      {
        var parameters = ctor.GetParameters();
        if (!parameters.All(p => CanResolve(p.ParameterType)))
          continue;
        try
        {
          // A nested type that cannot be built throws TinyIoCResolutionException here, which moves
          // on to the next constructor; other exceptions propagate.
          return ctor.Invoke(parameters.Select(p => Resolve(p.ParameterType)).ToArray());
        }
        catch (TinyIoCResolutionException)
        {
        }
      }
      throw new TinyIoCResolutionException(type);
    }
  }

  /// <summary>
  /// A dictionary guarded by a lock, shared by the container and the reflection cache.
  /// </summary>
  public class SafeDictionary<TKey, TValue>
  {
    private readonly object _padlock = new object();
    private readonly Dictionary<TKey, TValue> _dictionary = new Dictionary<TKey, TValue>();

    public TValue this[TKey key]
    {
      set
      {
        lock (_padlock)
          _dictionary[key] = value;
      }
    }

    public bool TryGetValue(TKey key, out TValue value)
    {
      lock (_padlock)
        return _dictionary.TryGetValue(key, out value);
    }
  }

  public class TinyIoCResolutionException : Exception
  {
    public TinyIoCResolutionException(Type type)
      : base(string.Format("Unable to resolve type: {0}", type.FullName))
    {
    }
  }
}
