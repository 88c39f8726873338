/*
 * Singleton entry point that sends each successful dispatch result to the processor registered for
 * its MessageCommand. Non-success results and commands without a processor are dropped. While
 * recording is on, successful results are buffered instead and later replayed in arrival order by
 * BroadCastRecordEvent. Initialize and CleanUp register and unregister this processor with
 * MessageEventMgr.
 */
using System.Collections.Generic;
using UnityEngine;

using CoreFramework.MessageEvent;
using CoreFramework.Dispatcher;
using CoreFramework.Singleton;

using MessageShared;
using MessageModel;
using MessageModel.IngameModel;

/**********
 * 
 * Accept global message and call to event dispatcher each module
 * 
 * ******************/
public class MessageEventProcessor : DefaultInstance<MessageEventProcessor>, IMessageBroadCaster
{
	/// <summary>
	/// Keyed by module command. Add throws on a duplicate key, so each module registers once.
	/// </summary>
	private Dictionary<int, IMessageBroadCaster> _eventHandlers = new Dictionary<int, IMessageBroadCaster>();
	private bool _isRecord;
	private List<IDispatchResult> _recordedEvent = new List<IDispatchResult>();

	protected override void Init()
	{
		_eventHandlers.Add(modulesCore.SYSTEM, new SystemEventProcessor());
		_eventHandlers.Add(modulesCore.PROFILE, new ProfileEventProcessor());
		_eventHandlers.Add(modulesCore.FRIEND, new FriendEventProcessor());
		_eventHandlers.Add(modulesCore.GAME, new IngameEventProcessor());
		_eventHandlers.Add(modulesCore.SHOP, new ShopEventProcessor());
	}

	public void OnBroadCastMessage(IDispatchResult result)
	{
		if (result.Command == CORE_PACKET_RESPONSE.RES_SUCCESS)
		{
			if (_isRecord)
			{
				_recordedEvent.Add(result);
			}
			else
			{
				var msg = (GameMessageDispatchResult)result;
				if (msg != null)
				{
					IMessageBroadCaster c = null;
					if (_eventHandlers.TryGetValue(msg.MessageCommand, out c))
					{
						c.OnBroadCastMessage(result);
					}
				}
			}
		}
	}

	public void SetRecordState(bool isRecord)
	{
		_isRecord = isRecord;
	}

	/// <summary>
	/// Recording is turned off before replay so replayed results are dispatched instead of buffered
	/// again. Passing false flushes the buffer and then resumes recording.
	/// </summary>
	public void BroadCastRecordEvent(bool isEndRecord = true)
	{
		SetRecordState(false);
		foreach (var result in _recordedEvent)
		{
			OnBroadCastMessage(result);
		}
		_recordedEvent.Clear();
		SetRecordState(!isEndRecord);
	}

	public void Initialize()
	{
		MessageEventMgr.Default.AddMessageBroadCaster(this);
	}

	public void CleanUp()
	{
		MessageEventMgr.Default.RemoveMessageBroadCaster(this);
	}
}
