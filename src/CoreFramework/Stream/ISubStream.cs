namespace CoreFramework.Stream
{
    /// <summary>
    /// A stage picked by a parent stream; returns whether it knew the command.
    /// </summary>
    public interface ISubStream
    {
        bool Process(out object[] reData, params object[] args);
    }
}
