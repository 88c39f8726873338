/*
 * A stream that exposes its substreams, each under an int key.
 */
using System.Collections.Generic;

namespace CoreFramework.Stream
{
    public interface ISubableStream
    {
        Dictionary<int, ISubStream> SubStreamMap { get; }
    }
}
