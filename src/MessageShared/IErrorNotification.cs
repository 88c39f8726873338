/*
 * Receives error text; the login variant also flags whether reconnecting is asked for.
 */
using System;

namespace MessageShared
{
    public interface IErrorNotification
    {
        void OnNotifyError(String content);

        void OnLoginNotifyError(String content, bool isAskedToReconnect);
    }
}
