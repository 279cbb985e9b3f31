using System.Collections.Generic;

namespace java.util
{
    /// <summary>
    /// Gives typed and untyped vectors access to each other's backing list, so they can compare it.
    /// </summary>
    public interface IVector
    {
        List<object> List { get; }
    }
}
