/*
 * Delegate for native-message handlers that take a single string payload.
 */
namespace NativeUtilities.NativeMessenger {
    public delegate void OnNativeMessageCallback(string json);
}
