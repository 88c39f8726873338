namespace NativeUtilities.ServicePush {
    /// <summary>
    /// What the local and the service notification pushers have in common.
    /// </summary>
    internal interface IPusher
    {
    }
}
