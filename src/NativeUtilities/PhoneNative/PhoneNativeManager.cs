using UnityEngine;

namespace NativeUtilities.PhoneNative {
    /// <summary>
    /// The phone's own apps, opened through their links.
    /// </summary>
    public class PhoneNativeManager
    {
        private static PhoneNativeManager _instance;

        public static PhoneNativeManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new PhoneNativeManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Opens the messaging app with the SMS written; the player sends it.
        /// </summary>
        public void SendS_M_S(string to, string content)
        {
            Application.OpenURL("sms:" + to + "?body=" + System.Uri.EscapeDataString(content));
        }
    }
}
