/*
 * Drives a sicbo mini-game panel: it sends requests through the NetworkService sicbo service and,
 * as server replies reach the handler methods, copies their data into DetailModel and ResultModel
 * and passes it to the detail, history, rule and chat views. Opening the panel runs ShowSicbo,
 * then GetSicboDetail, then OnSicGetDetailInfo, which shows ContentGo; CloseSico hides it again
 * and tells the server. OnSicboResultInfo only stores a round's outcome; the gold effects and
 * money broadcasts come later, when ShowGoldEffectAtResultState or ShowGoldEffectAtBalanceState is
 * called. ShowLeft and ShowBot use DOTween to slide the chat and bottom panels in and out.
 */
using System;
using System.Collections.Generic;
using CoreFramework.MessageEvent;
using CoreFramework.Singleton;
using DG.Tweening;
using UnityEngine;
using MessageShared;
using MessageModel.SystemModel;
using MessageUI.Sicbo;

namespace Assets.Scripts.View.Scene.SicboScene
{
    /// <summary>
    /// Scene-wide instance through MonoSingleton; Start registers it with MessageEventMgr and
    /// OnDestroy unregisters it.
    /// </summary>
    public class SicboController : MonoSingleton<SicboController>, ISicboUpdate, IMessageEventListener
    {
        public GameObject TopGo;
        public GameObject BotGo;
        public GameObject ChatGo;
        public GameObject HistoryGo;
        public GameObject RuleGo;
        public GameObject SicboTableGo;
        public GameObject ContentGo;

        public SicboDetailView DetailView;
        public int GameId = 0;
        public MiniGameGoldEffectView GoldEffectView;

        /// <summary>
        /// Holds the number of chat history lines from the last chat reply, and is set back to 0
        /// each time chat is toggled.
        /// </summary>
        private int _numbLineChat;

        /// <summary>
        /// Replaced in full by each detail reply, then raised field by field by bet updates and
        /// partly overwritten by result replies; its Session goes out with every bet.
        /// </summary>
        public Model.SicboModelDetail DetailModel = new Model.SicboModelDetail();

        /// <summary>
        /// Kept across detail replies; Session records which round Point and the winnings belong
        /// to.
        /// </summary>
        public Model.SicboResultModel ResultModel = new Model.SicboResultModel();

        /// <summary>
        /// True between OnSicGetDetailInfo, which activates ContentGo, and CloseSico, which
        /// deactivates it.
        /// </summary>
        public bool IsShowing
        {
            get { return ContentGo.activeSelf; }
        }

        void Start()
        {
            MessageEventMgr.Default.Register(this);
        }

        private void OnDestroy()
        {
            // Purged runs only while the singleton instance is set; unregistering from events
            // happens either way.
            if (_instance != null)
            {
                Purged();
            }

            MessageEventMgr.Default.UnRegister(this);
        }

        public void OnMiniGameSicboInfo(global::Model.JackpotModel.MiniGameInfo info)
        {
            LoadingIndicator.Dismiss();
            // A null info and a GameID of -1 both give -1; any other id is stored as given.
            if(info!= null && info.GameID != -1)
            GameId = info.GameID;
            else
            {
                GameId = -1;
            }
        }

        public void ShowSicbo()
        {
            // Requests details only while the content is hidden; the indicator stays up until
            // OnSicGetDetailInfo dismisses it.
            if (!ContentGo.activeSelf)
            {
                LoadingIndicator.Show();
                NetworkService.SystemSubService.SicboService.GetSicboDetail();
            }
        }

        public void CloseSico()
        {
            MiniGameView.Instance.ShowMiniGameICon();
            NetworkService.SystemSubService.SicboService.SendSicboClose();
            // The player's bet and the view for the current session are reset before the content
            // is hidden.
            DetailView.ResetPlayerBet();
            DetailView.ResetView(DetailModel.Session);
            ContentGo.SetActive(false);
        }

        //-------------------------------------------REQUEST-----------------------------------------------
        public void OnSicGetDetailInfo(MsgSciboDetail data)
        {
            LoadingIndicator.Dismiss();
            ContentGo.SetActive(true);
            MiniGameView.Instance.HideMiniGameIcon();
            

            // Each list is passed to a new List constructor, so the model holds its own copies and
            // not the message's lists.
            DetailModel = new Model.SicboModelDetail()
            {
                Session = data.Session,
                TotalNCoinMax = data.TotalNCoinMax,
                TotalNCoinMin = data.TotalNCoinMin,
                PointHistory = new List<int>(data.PointHistory),
                BetNCoinList = new List<long>(data.BetNCoinList),
                BetNcoin = data.BetNcoin,
                BetType = data.BetType,
                Points = new List<int>(data.Points),
                TimeList = new List<int>(data.TimeList),
                RefundNCoin = data.RefundNCoin,
                TotalUserBetMax = data.TotalUserBetMax,
                TotalUserBetMin = data.TotalUserBetMin
            };
            // Dice points are adopted only when there are exactly three, the first is positive,
            // and the session is newer than the stored result. Example: ResultModel.Session 41 and
            // a reply for 42 with points 3,5,6 stores them under 42; a later reply for 42 leaves
            // them alone. An existing list is refilled in place.
            if(data.Points != null && data.Points.Count == 3 && data.Points[0] > 0 && DetailModel.Session > ResultModel.Session)
            {
                ResultModel.Session = DetailModel.Session;
                if(ResultModel.Point == null)
                {
                    ResultModel.Point = new List<int>(data.Points);
                }
                else
                {
                    ResultModel.Point.Clear();
                    ResultModel.Point.AddRange(data.Points);
                }
                
            }
            DetailView.UpdateSicboDetail(DetailModel);

        }


        /// <summary>
        /// Each field only ever rises: a smaller incoming value is ignored until the next detail
        /// reply replaces the whole model. BetType changes only together with a higher BetNcoin, so
        /// with 500 stored an incoming 300 keeps both 500 and the old BetType.
        /// </summary>
        public void OnSicboBetDetailInfo(MsgSciboDetail data)
        {

            if (data.TotalNCoinMax > DetailModel.TotalNCoinMax)
            {
                DetailModel.TotalNCoinMax = data.TotalNCoinMax;
            }
            if (data.TotalNCoinMin > DetailModel.TotalNCoinMin)
            {
                DetailModel.TotalNCoinMin = data.TotalNCoinMin;
            }

            if(data.BetNcoin > DetailModel.BetNcoin)
            {
                DetailModel.BetNcoin = data.BetNcoin;
                DetailModel.BetType = data.BetType;
            }

            if(data.TotalUserBetMax > DetailModel.TotalUserBetMax)
            {
                DetailModel.TotalUserBetMax = data.TotalUserBetMax;
            }

            if(data.TotalUserBetMin > DetailModel.TotalUserBetMin)
            {
                DetailModel.TotalUserBetMin = data.TotalUserBetMin;
            }

            DetailView.UpdateBetInfo(DetailModel);
        }
        
        public void OnSicboHistoryInfo(MsgSicboHistory data)
        {
            LoadingIndicator.Dismiss();
            
            HistoryGo.SetActive(true);
            // One history model is built per server entry, in server order; an empty list yields
            // an empty update.
            List<Model.SicboHistoryModel> _models = new List<Model.SicboHistoryModel>();
            for (int i = 0; i < data.Historys.Count; i++)
            {
                _models.Add(new Model.SicboHistoryModel()
                {
                    Session = data.Historys[i].Session,
                    BetNcoin = data.Historys[i].BetNcoin,
                    BetType = data.Historys[i].BetType,
                    RefundNcoin = data.Historys[i].RefundNcoin,
                    Status = data.Historys[i].Status,
                    WinNCoin = data.Historys[i].WinNCoin,
                });
            }

            HistoryGo.GetComponent<SicboHistoryView>().UpdateHistory(_models);

        }

        /// <summary>
        /// Stores the outcome without touching the view; the ShowGoldEffect methods use it later.
        /// </summary>
        public void OnSicboResultInfo(MsgSicboResultAndDetai info)
        {
            MsgSicboResult result = info.Result;
            MsgSciboDetail detail = info.Detail;

            // Broadcast once by ShowGoldEffectAtResultState, which then sets it to -1.
            ResultModel.UserMoney = info.Result.UserMoney;

            ResultModel.Session = info.Detail.Session;
            ResultModel.Status = result.Status;
            ResultModel.RefundNCoin = result.RefundNCoin;
            ResultModel.WinNCoin = result.WinNCoin;
            if(ResultModel.Point == null)
            {
                ResultModel.Point = new List<int>(result.Point);
            }
            else
            {
                ResultModel.Point.Clear();
                ResultModel.Point.AddRange(result.Point);
            }
            
            // Only the two totals are taken from the detail part of the reply.
            DetailModel.TotalNCoinMax = detail.TotalNCoinMax;
            DetailModel.TotalNCoinMin = detail.TotalNCoinMin;
        }

        public void OnSicboRuleInfo(MsgSicboRule data)
        {
            LoadingIndicator.Dismiss();
            RuleGo.SetActive(true);

            RuleGo.GetComponent<SicboRuleView>().UpdateRule(data.Rule);
        }

        public void OnChatBoxOpen(MsgSicboChat info)
        {
        }

        public void OnChatBoxChat(MsgSicboChat info)
        {
            SicboChatView _chatView = ChatGo.GetComponent<SicboChatView>();
            // The guess panel is shown only when either guess total is nonzero.
            if (info.TotalGuessMax != 0 || info.TotalGuessMin != 0)
                _chatView.ShowGuess(info);
            LoadingIndicator.Dismiss();
            // Later used by SendTextChat to address chat messages.
            GameId = info.GameId;
            _numbLineChat = info.HistoryChatBox.Count;
            _chatView.UpdateListChat(info);
        }

        //---------------------------SEND REQUEST-------------------------------
        public void SendGetDetail()
        {
            NetworkService.SystemSubService.SicboService.GetSicboDetail();
        }

        public void SendPlayerBet(long betMoney, bool typeBet)
        {
            // The bet carries the session from the latest detail reply.
            NetworkService.SystemSubService.SicboService.SendPlayerBet(betMoney, typeBet, DetailModel.Session);
        }

        public void SendChatOpen()
        {
            NetworkService.SystemSubService.SicboService.SendChatOpen();
        }

        public void SendGuess(int typeGuess)
        {
            NetworkService.SystemSubService.SicboService.SendGuessSicbo(typeGuess);
        }

        public void SendTextChat(string mess)
        {
            NetworkService.SystemSubService.SicboService.SendChatText(GameId, mess);
        }

        public void SendChatClose()
        {
            NetworkService.SystemSubService.SicboService.SendChatClose();
        }


        public void BtnHistory()
        {
            // The indicator shown here is dismissed by OnSicboHistoryInfo.
            NetworkService.SystemSubService.SicboService.GetHistory();
            LoadingIndicator.Show();
        }

        public void BtnRule()
        {
            // The indicator shown here is dismissed by OnSicboRuleInfo.
            NetworkService.SystemSubService.SicboService.GetRule();
            LoadingIndicator.Show();
        }

        public void BtnChat()
        {
            // ShowLeft decides its direction from ChatGo.activeSelf, so opening sends the request
            // before the panel slides in, and closing slides it out before sending the close
            // request.
            if (!ChatGo.activeSelf)
            {
                _numbLineChat = 0;
                SendChatOpen();
                ShowLeft();

            }
            else
            {
                _numbLineChat = 0;
                ShowLeft();
                SendChatClose();
            }
        }

        public void ShowLeft()
        {
            float time = 0.5f;
            if (!ChatGo.activeSelf)
            {
                // Over 0.5 seconds the table moves to x = -210 while the chat grows to full height
                // and moves to x = 390.
                ChatGo.SetActive(true);
                SicboTableGo.transform.DOLocalMoveX(-210f, time);
                ChatGo.transform.DOScaleY(1f, time);
                ChatGo.transform.DOLocalMoveX(390f, time);
            }
            else
            {
                // The chat is deactivated as soon as the tween starts, and its scale is set to (1,
                // 0, 0) so the next open grows it from zero height.
                ChatGo.transform.DOLocalMoveX(0, time).OnStart(() =>
                {
                    ChatGo.SetActive(false);
                    ChatGo.transform.localScale = Vector3.right;
                });
                SicboTableGo.transform.DOLocalMoveX(0, time);
            }
        }

        public void ShowBot(Action<int> endAction = null)
        {
            float time = 0.5f;
            // Opening resets the player's bet, moves the bottom panel to y = -110 and the top
            // panel to y = 90, and passes 1 to endAction when the bottom tween finishes.
            if (!BotGo.activeSelf)
            {
                DetailView.ResetPlayerBet();
                BotGo.SetActive(true);
                BotGo.transform.DOLocalMoveY(-80 - 30, time).OnComplete(() =>
                {
                    
                    if (endAction != null)
                    {
                        endAction.Invoke(1);
                    }
                });
                TopGo.transform.DOLocalMoveY(60 + 30, time);
            }
            else
            {
                // Closing moves both panels back to 0; BotGo stays active until the tween
                // finishes, and only then is it deactivated and endAction is passed 0.
                BotGo.transform.DOLocalMoveY(0, time).OnComplete(() =>
                {
                    BotGo.SetActive(false);
                    if (endAction != null)
                    {
                        endAction.Invoke(0);
                    }
                });
                TopGo.transform.DOLocalMoveY(0, time);
            }
        }

        public void ShowGoldEffectAtBalanceState(bool isSmallTeam)
        {
            if (ResultModel == null) { return; }
            // No session check is made here. A positive refund plays the effect and broadcasts the
            // profile money plus the refund, for example 1000 plus 200 gives 1200.
            if (ResultModel.RefundNCoin > 0)
            {
                GoldEffectView.ShowSicboEffect(isSmallTeam);
                MessageEventMgr.Default.BroadcastEvent<IUpdateCurrentUserMoney>(x =>
                {
                    x.OnUpdateCurrentUserMoney(ProfileController.Default.Profile.Money + ResultModel.RefundNCoin);
                });
            }
            // The detail view is refreshed whether or not there was a refund.
            DetailView.UpdateDetailWhenHaveResult(DetailModel);
        }

        public void ShowGoldEffectAtResultState()
        {
            if (ResultModel == null) { return; }
            // Only a result for the round currently in DetailModel plays effects or updates money.
            if (ResultModel.Session == DetailModel.Session)
            {
                if (ResultModel.WinNCoin > 0)
                {
                    // The dice are summed and a sum of 10 or less passes true, so 2,3,4 gives 9
                    // and true, while 4,5,6 gives 15 and false.
                    int pointValue = 0;
                    foreach (var point in ResultModel.Point)
                    {
                        pointValue += point;
                    }
                    GoldEffectView.ShowSicboEffect(pointValue <= 10);
                }
                if (ResultModel.UserMoney >= 0)
                {
                    MessageEventMgr.Default.BroadcastEvent<IUpdateCurrentUserMoney>(x =>
                    {
                        x.OnUpdateCurrentUserMoney(ResultModel.UserMoney);
                    });
                    // Setting -1 keeps repeat calls from broadcasting the same money again until
                    // the next result arrives.
                    ResultModel.UserMoney = -1;
                }
            }
            // The detail view is refreshed even when the sessions differ.
            DetailView.UpdateDetailWhenHaveResult(DetailModel);
        }
    }
}
