namespace CoreFramework.Stream
{
    /// <summary>
    /// One stage of the tube. Returning null drops the item.
    /// </summary>
    public interface IStream
    {
        object[] Process(params object[] args);
    }
}
