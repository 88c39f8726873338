namespace CoreFramework.Stream
{
    /// <summary>
    /// A stage that takes commands sent through TubeManager.SendCustomData.
    /// </summary>
    public interface IStreamCustomCommand
    {
        void OnCustomCommand(params object[] args);
    }
}
