/*
 * Network result codes in which 0 means success and 1 to 7 name distinct failures.
 */
namespace NetworkNative {
    public enum NetworkCode {
        Success = 0,
        TimeOut = 1,
        ConnectionAborted = 2,
        ConnectionRefused = 3,
        ConnectionReset = 4,
        MessageSizeTooLarge = 5,
        NetworkDown = 6,
        UnknowError = 7,
    }
}
