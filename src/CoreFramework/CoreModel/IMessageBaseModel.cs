namespace CoreFramework.CoreModel
{
    /// <summary>
    /// Marker for the app's message models.
    /// </summary>
    public interface IMessageBaseModel
    {
    }
}
