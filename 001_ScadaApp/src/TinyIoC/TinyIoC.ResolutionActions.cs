using System;

#if !NETFX_CORE

namespace TinyIoC
{
    #region Option enums

    #region ResolveOptions

    /// <summary>
    /// Handling of Resolution Errors
    /// </summary>
    public enum UnregisteredResolutionActions
    {
        /// <summary>
        /// Attempt to resolve type, even if the type isn't registered.
        /// 
        /// Registered types/options will always take precedence.
        /// </summary>
        AttemptResolve,

        /// <summary>
        /// Fail resolution if type not explicitly registered
        /// </summary>
        Fail,

        /// <summary>
        /// Attempt to resolve unregistered type if requested type is generic
        /// and no registration exists for the specific generic parameters used.
        /// 
        /// Registered types/options will always take precedence.
        /// </summary>
        GenericsOnly
    }

    /// <summary>
    /// Action to take when a named resolution fails
    /// </summary>
    public enum NamedResolutionFailureActions
    {
        /// <summary>
        /// Attempt to resolve the type using an unnamed resolution
        /// </summary>
        AttemptUnnamedResolution,

        /// <summary>
        /// Fail
        /// </summary>
        Fail
    }

    #endregion

#pragma warning disable 1591 // xml comments

    /// <summary>
    /// Action to take when registering a type that is already registered
    /// </summary>
    public enum DuplicateImplementationActions
    {
        /// <summary>
        /// Register the implementation, ignore duplicates
        /// </summary>
        RegisterSingle,

        /// <summary>
        /// Register the implementation, allow duplicates
        /// </summary>
        RegisterMultiple,

        /// <summary>
        /// Fail with exception
        /// </summary>
        Fail,
    }

    #endregion
}

#endif
