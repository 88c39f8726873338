/*
 * Internal contract for phone features: sending mail and SMS, and placing calls.
 */
namespace NativeUtilities.PhoneNative {
    internal interface IPhoneNative
    {
        void SendMail(string to, string title, string body);

        void SendSMS(string to, string content);

        void MakeCall(string phoneNumber);
    }
}
