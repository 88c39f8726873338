/*
 * Mailbox messages. They cover a page request by MailBoxType and index, a reply wrapping one
 * MailBoxModel, a delete message, a claim message for one mail's Ncoin, and a lucky-ticket payload
 * that references a mail id. The delete and claim messages carry the mailbox Type, so the target
 * box travels with the mail id.
 */
using System;
using System.Collections.Generic;
using CoreFramework.CoreModel;
using Model.MailBoxModel;

namespace MessageModel.SystemModel
{
    public class MsgGetMailBox : IMessageBaseModel
    {
        public MsgGetMailBox()
        {
        }
        public MailBoxType Type { get; set; }
        public int PageIndex { get; set; }
    }

    public class MsgMailBoxInfo : IMessageBaseModel
    {
        public MsgMailBoxInfo()
        {
        }

        public MailBoxModel MailBoxInfo { get; set; }
    }

    public class MsgDeleteMailItem : IMessageBaseModel
    {
        public MsgDeleteMailItem()
        {
        }

        public int MailId { get; set; }
        public bool IsSucces { get; set; }
        public MailBoxType Type { get; set; }
        /// <summary>
        /// Sits beside the single MailId, so one message can hold both a single id and a list.
        /// Nothing in the type ties the two together.
        /// </summary>
        public List<int> ListMailId { get; set; }
    }

    public class MsgReceiveNCoinMailItem : IMessageBaseModel
    {
        public MsgReceiveNCoinMailItem()
        {
        }

        public int MailId { get; set; }
        public bool IsSucces { get; set; }
        public MailBoxType Type { get; set; }
    }

    public class MsgLuckyTicket : IMessageBaseModel
    {
        public MsgLuckyTicket()
        {
        }

        public string Description { get; set; }
        /// <summary>
        /// An int here, not a MailBoxType as on the other mailbox messages.
        /// </summary>
        public int Type { get; set; }
        public string Value { get; set; }
        
        public int MailId { get; set; }

        public int NcoinValue { get; set; }
    }
}
