/*
 * Wraps a message model with its command and sub-command as an IMessageResult. The constructor
 * fixes Model, MessageCommand and MessageSubCommand, and every property is read-only from outside
 * the class.
 */
using CoreFramework.CoreModel;
using CoreFramework.Dispatcher;

namespace MessageModel
{
    public class GameMessageDispatchResult : IMessageResult
    {
        public GameMessageDispatchResult(int command, int subCommand, IMessageBaseModel model)
        {
            this.Model = model;
            this.MessageCommand = command;
            this.MessageSubCommand = subCommand;
        }

        public int MessageCommand { private set; get; }
        public int MessageSubCommand { private set; get; }

        public IMessageBaseModel Model { private set; get; }

        #region IDispatchResult Members
        /// <summary>
        /// Nothing in this class assigns Command, Message or ErrorCode, so every instance reports
        /// 0, null and 0 for them.
        /// </summary>
        public int Command { private set; get; }
        public string Message { private set; get; }
        public int ErrorCode { private set; get; }
        #endregion
    }
}
