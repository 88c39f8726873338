/*
 * Listener for a display-name response carrying an error message and suggested names.
 */
using CoreFramework.MessageEvent;
using System.Collections.Generic;

namespace MessageUI.NewUser {
    public interface IDisplayName : IMessageEventListener
    {
        void OnDisplayNameResponse(string errorMsg, List<string> listSuggestName);
    }	
}
