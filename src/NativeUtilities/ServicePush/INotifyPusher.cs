/*
 * Internal pusher contracts: local notifications scheduled and cancelled by integer tag, and a
 * service pusher that needs only initialisation.
 */
namespace NativeUtilities.ServicePush {
    internal interface ILocalNotifyPusher : IPusher
    {
        void ScheduleNotify(string message, int interval, int tag);

        void CancelNotify(int tag);

        void CancelAll();
    }

    internal interface IServiceNotifyPusher : IPusher
    {
        void Initialize();
    }
}
