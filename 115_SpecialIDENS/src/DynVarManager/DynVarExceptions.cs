using System;

namespace DynVarManager
{
    /// <summary>
    /// A namespace, class, method, block or var asked of the manager is not there.
    /// </summary>
    public class DynVarNotFound : Exception
    {
        public DynVarNotFound(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// The .dyn file to load does not exist.
    /// </summary>
    public class DynVarInfoNotFound : Exception
    {
        public DynVarInfoNotFound(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// The .dyn file is not well-formed XML or does not follow the application, namespace, class,
    /// method, block and dynvar layout.
    /// </summary>
    public class DynVarInfoSyntaxException : Exception
    {
        public DynVarInfoSyntaxException(string message) : base(message)
        {
        }
    }
}
