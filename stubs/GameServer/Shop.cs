// Stand-in for the game server's shop: the package lists, and purchase checks that refuse (the stand-in can verify neither a card with its carrier nor a store receipt, so it credits nothing); a special deal is pushed when a test asks. Not a rebuilt server.
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;

namespace GameServer
{
    public sealed class Shop
    {
        /// <summary>The store packages; a product id ends in its price in đồng, which is how the store stand-in prices it.</summary>
        public static readonly (string Id, long Price, long Coins, int Promotion, ImagePackageType Image)[] StorePackages =
        {
            ("ncoin_22000", 22000, 200000, 0, ImagePackageType.smallStack),
            ("ncoin_49000", 49000, 450000, 0, ImagePackageType.smallBag),
            ("ncoin_99000", 99000, 950000, 0, ImagePackageType.bigPot),
        };

        /// <summary>The card values taken, with the coins each gives; a promotion adds that percent.</summary>
        public static readonly (long Price, long Coins, int Promotion)[] CardPackages =
        {
            (10000, 100000, 0), (20000, 200000, 0), (50000, 500000, 0), (100000, 1000000, 10), (200000, 2000000, 0),
        };

        public static readonly (string Code, string Name)[] CardCarriers = { ("VTT", "Viettel"), ("VMS", "Mobifone"), ("VNP", "Vinaphone") };

        /// <summary>The SMS packages: price, coins, and per carrier its short number.</summary>
        public static readonly (long Price, long Coins)[] SmsPackages = { (10000, 70000), (15000, 105000) };

        /// <summary>The carriers of the SMS tab; a carrier with no number takes no SMS payment.</summary>
        public static readonly (string Code, string Name, string Number)[] SmsCarriers = { ("VTT", "Viettel", "9029"), ("VMS", "Mobifone", "8779"), ("VNP", "Vinaphone", null) };

        public Shop(Server server)
        {
            server.On<ShopMessage>(ShopCommand.GET_LIST_PACKAGE_INFO, (c, m) => server.Lobby.Logged(c, s => c.Send(ShopMessage.CreateBuilder()
                .SetCommand(ShopCommand.GET_LIST_PACKAGE_INFO).SetGetListPackageResp(Packages(s.Account)).Build())));
            server.On<ShopMessage>(ShopCommand.VERIFY_PURCHASE_REQUEST, (c, m) => server.Lobby.Logged(c, s => c.Send(Notices.Error(Refusal(m.VerifyPurchaseReq)))));
            foreach (var command in new[] { ShopCommand.INAPP_PURCHASE, ShopCommand.INAPP_ANDROID_PURCHASE })
                server.On<ShopMessage>(command, (c, m) => server.Lobby.Logged(c, s => c.Send(ShopMessage.CreateBuilder().SetCommand(ShopCommand.PURCHASE_RESPONSE)
                    .SetMsgInAppPurchaseResponse(InAppPurchaseResponse.CreateBuilder().SetStatus(false).SetTransactionId(m.MsgInAppPurchaseRequest.TransactionId)).Build())));
        }

        /// <summary>The three package lists and the carriers of the card and SMS tabs; the SMS syntax names the account.</summary>
        static GetPackageInfoResponse.Builder Packages(Account a)
        {
            var list = GetPackageInfoResponse.CreateBuilder();
            foreach (var p in StorePackages)
                list.AddPackageInfo1(Package(p.Id, "Gói " + Lobby.Money(p.Coins) + " xu", p.Price, p.Coins, p.Promotion, p.Image));
            foreach (var p in CardPackages)
                list.AddPackageInfo2(Package("card_" + p.Price, "Thẻ " + Lobby.Money(p.Price), p.Price, p.Coins, p.Promotion, ImagePackageType.bigStack));
            foreach (var (code, name) in CardCarriers) list.AddBestFriend2(BestFriend.CreateBuilder().SetCode(code).SetDisplayName(name).SetPrefix(code));
            foreach (var p in SmsPackages)
            {
                // "code|syntax|number" for each carrier that takes this payment.
                string name = string.Join("|", SmsCarriers.Where(x => x.Number != null).Select(x => x.Code + "|NC NAP" + p.Price / 1000 + " " + a.Id + "|" + x.Number));
                list.AddPackageInfo3(Package("sms_" + p.Price, name, p.Price, p.Coins, 0, ImagePackageType.smallStack));
            }
            foreach (var (code, name, _) in SmsCarriers) list.AddBestFriend3(BestFriend.CreateBuilder().SetCode(code).SetDisplayName(name).SetPrefix(code));
            return list;
        }

        static PackageInfo.Builder Package(string id, string name, long price, long coins, int promotion, ImagePackageType image)
        {
            var p = PackageInfo.CreateBuilder().SetPackageID(id).SetPackageName(name).SetPrice(Lobby.Money(price)).SetImagePackType(image)
                .SetNcoinDefault(Lobby.Money(coins)).SetNcoinSale(Lobby.Money(coins * (100 + promotion) / 100)).SetPromotion(promotion);
            return promotion > 0 ? p.SetPromotionType(PromotionType.PT_PROMOTION).SetTagType("+" + promotion + "%") : p.SetPromotionType(PromotionType.PT_NORMAL).SetTagType("");
        }

        /// <summary>Why a purchase is refused: the stand-in reaches no carrier and no store.</summary>
        static string Refusal(VerifyPurchaseRequest r)
        {
            if (r.Type != WifeType.wife2) return "Không xác thực được giao dịch với cửa hàng, không có xu nào được cộng.";
            var carrier = CardCarriers.FirstOrDefault(x => x.Code == r.BestFriend.Code).Name ?? r.BestFriend.Code;
            return "Không xác thực được thẻ " + carrier + " số seri " + r.Serial + " với nhà mạng, không có xu nào được cộng.";
        }

        /// <summary>A test's push: a special deal for that account on the largest card, that percent more coins, for that many seconds.</summary>
        public static void PushSpecialDeal(Server server, int accountId, int percent, int seconds)
        {
            var card = CardPackages.Last();
            var deal = SpecialDealsMessage.CreateBuilder().SetTitle("Nạp thẻ " + Lobby.Money(card.Price) + " nhận thêm " + percent + "% xu")
                .SetPercent("+" + percent + "%").SetOldValue(Lobby.Money(card.Coins)).SetNewValue(Lobby.Money(card.Coins * (100 + percent) / 100)).SetSpecialMoneyType("Nạp ngay")
                .SetCountDown(seconds);
            foreach (var c in server.Lobby.ConnectionsOf(accountId))
                c.Send(SystemMessage.CreateBuilder().SetCommand(SystemCommand.SPECIAL_DEALS).SetMsgSpecialDealsMessage(deal).Build());
        }
    }
}
