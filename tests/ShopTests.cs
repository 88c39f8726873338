/*
 * UI and message tests of the shop. Each test opens the shop scene in a running game and reads its
 * tabs, carriers and package prices as screen lines, comparing them with the server's lists. The
 * tests then drive card, store and SMS payments and check the dialogs, toasts, opened URLs and
 * money that result. Some tests replace the server's handler for a shop command to send chosen
 * package lists, and one feeds a message straight into the shop's inbound stream without a scene.
 */
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;
using GameServer;
using UnityPlayer;
using Xunit;

public class ShopTests
{
    const string Shop = "ShopSceneAddV3/";
    const string Tabs = Shop + "mTabView/_rootTabCanvasGroup/";
    /// <summary>
    /// Path prefix of the text dialog: its _content line holds the message, and its buttons close
    /// it or confirm it.
    /// </summary>
    const string Dialog = "Canvas/Overlay/DialogLayer(Clone)/DialogText(Clone)/";

    static bool Shows(Player player, string line) { return player.Screen().Any(l => l.Contains(line)); }

    /// <summary>The labels of the lines whose path starts with prefix and ends with last (the rows of a list are numbered).</summary>
    static List<string> Labels(Player player, string prefix, string last = "")
    {
        // Keeps lines whose path starts with prefix and whose label follows last, and cuts each
        // one from its first quote, so labels keep their quotes. With last set to "/_price", only
        // each package row's price text matches.
        return player.Screen().Where(l => l.StartsWith(prefix) && l.Contains(last + " \"")).Select(l => l.Substring(l.IndexOf('"'))).ToList();
    }

    static void OpenShop(Player player)
    {
        player.Tap("ButtonShop");
        Assert.True(player.RunUntil(() => Shows(player, "button " + Tabs + "Tab1 "), 10));
    }

    [Fact]
    public void OpenTheShopSubmitACardAndBuyAStorePackage()
    {
        Game.Run("Khach Mua", player =>
        {
            OpenShop(player);
            // The tabs in the lists' order, the card tab (with its promotion) shown first.
            Assert.Equal(new[] { "\"IAP\"", "\"THẺ CÀO | KM\"", "\"SMS\"" }, Labels(player, "button " + Tabs));
            // Carrier buttons follow the server's carrier list, in order and by name.
            Assert.Equal(GameServer.Shop.CardCarriers.Select(c => "\"" + c.Name + "\""), Labels(player, "button " + Shop + "mTabView2/mNetworkGroup/"));
            // Prices appear in Converter's money format, one per package, in list order.
            Assert.Equal(GameServer.Shop.CardPackages.Select(p => "\"" + Converter.ConverMoneyToString(p.Price) + "\""),
                Labels(player, "text " + Shop + "mTabView2/mPaidGroup/PackageItem(Clone)", "/_price"));
            Assert.True(Shows(player, "_promoteIcon/_promoteText \"+10%\""));

            player.Tap(Shop + "mTabView2/mNetworkGroup/NetworkItem(Clone)#2");
            player.Type("mSeriInputField", "10001234567");
            player.Type("mCodeInputField", "712345678901");
            player.Tap(Shop + "mTabView2/ButtonSubmit");
            // The server rejects the card, naming the chosen carrier and serial, and the money
            // stays at the starting amount.
            Assert.True(player.RunUntil(() => Shows(player, Dialog + "_content \"Không xác thực được thẻ Mobifone số seri 10001234567"), 10));
            Assert.Equal(Accounts.StartMoney, ProfileController.Default.Profile.Money);
            player.Tap(Dialog + "_buttonMiddle");

            // Store prices come from the store; the store declines the purchase.
            player.Tap(Tabs + "Tab1");
            // Store prices arrive after the tab opens, so the wait is on all three labels in
            // order.
            Assert.True(player.RunUntil(() => Labels(player, "button " + Shop + "mTabView1/").SequenceEqual(new[] { "\"22.000 ₫\"", "\"49.000 ₫\"", "\"99.000 ₫\"" }), 5));
            player.Tap(Shop + "mTabView1/mPaidGroup/IAPItem(Clone)#2/_paidButton");
            Assert.True(player.RunUntil(() => Shows(player, "ToastPanel(Clone)/Text \"Giao dịch không thành công.\""), 5));
            Assert.Equal(Accounts.StartMoney, ProfileController.Default.Profile.Money);
        });
    }

    [Fact]
    public void AnSmsGoesToTheCarriersNumberWithItsSyntax()
    {
        Game.Run("Khach Sms", player =>
        {
            OpenShop(player);
            player.Tap(Tabs + "Tab3");
            player.RunFor(0.1f);
            const string price = Shop + "mTabView3/mPriceDropDownController";
            Assert.True(player.RunUntil(() => Shows(player, "button " + price + " \"10.000\""), 5));
            player.Tap(price);
            player.RunFor(0.1f);
            // Choosing 15.000 makes the syntax NAP15, as the dialog below shows.
            player.Tap(price + "/List/Content/15.000");
            player.Tap(Shop + "mTabView3/mNetworkGroup/NetworkItem(Clone)#2");
            Assert.True(Shows(player, "mNoticeSyntax \"*<b>Lưu ý</b>: tin nhắn này chỉ áp dụng cho nhà mạng <b>Mobifone</b>.\""));
            player.Tap(Shop + "mTabView3/ButtonSubmit");
            int id = ProfileController.Default.Profile.UserId;
            Assert.True(player.RunUntil(() => Shows(player, "Soạn tin: NC NAP15 " + id + " gửi 8779."), 5));
            player.RunFor(0.2f);
            player.Tap(Dialog + "_buttonRight");
            // The right button opens an sms: URL to the same number, with the body's spaces
            // percent-encoded.
            Assert.Equal("sms:8779?body=NC%20NAP15%20" + id, UnityEngine.Application.openedURLs.Last());

            // A carrier the package names no syntax for gets no SMS.
            player.Tap(Shop + "mTabView3/mNetworkGroup/NetworkItem(Clone)#3");
            player.Tap(Shop + "mTabView3/ButtonSubmit");
            Assert.True(player.RunUntil(() => Shows(player, Dialog + "_content \"Không tải được cú pháp tin nhắn"), 5));
        });
    }

    [Fact]
    public void TheCardFormStopsAnEmptyFieldOrNoCarrier()
    {
        Game.Run("Khach The", player =>
        {
            // A server whose card tab has packages but no carrier, counting the cards sent to it.
            int sent = 0;
            player.Server.On<ShopMessage>(ShopCommand.GET_LIST_PACKAGE_INFO, (c, m) => c.Send(ShopMessage.CreateBuilder().SetCommand(m.Command)
                .SetGetListPackageResp(GetPackageInfoResponse.CreateBuilder().AddPackageInfo2(PackageInfo.CreateBuilder().SetPackageID("card").SetPrice("10.000"))).Build()));
            player.Server.On<ShopMessage>(ShopCommand.VERIFY_PURCHASE_REQUEST, (c, m) => sent++);
            OpenShop(player);
            const string submit = Shop + "mTabView2/ButtonSubmit";
            // Each pass submits with one thing missing, expects its toast, then fills that field.
            // The null entry stands for the carrier, which this server's lists never offer.
            foreach (var (field, warning) in new[] { ("mSeriInputField", "Vui lòng nhập số seri."), ("mCodeInputField", "Vui lòng nhập số mã thẻ."), (null, "Vui lòng chọn nhà mạng.") })
            {
                player.Tap(submit);
                Assert.True(player.RunUntil(() => Shows(player, "ToastPanel(Clone)/Text \"" + warning + "\""), 5));
                if (field != null) player.Type(field, "123456789");
            }
            // A short run gives any late request time to arrive before the count is checked.
            player.RunFor(0.5f);
            Assert.Equal(0, sent);
        });
    }

    [Fact]
    public void AListAskedAgainWithoutTheShownTabShowsAnOpenOne()
    {
        Game.Run("Khach Lai", player =>
        {
            OpenShop(player);
            // Asked again, as after a money update, the lists no longer hold the card tab shown.
            player.Server.On<ShopMessage>(ShopCommand.GET_LIST_PACKAGE_INFO, (c, m) => c.Send(ShopMessage.CreateBuilder().SetCommand(m.Command)
                .SetGetListPackageResp(GetPackageInfoResponse.CreateBuilder().AddPackageInfo3(PackageInfo.CreateBuilder().SetPackageID("sms").SetPrice("10.000"))).Build()));
            // The lists are asked for again directly. The card tab that was shown is gone, so the
            // only tab left, SMS, must show without the shop's load error.
            NetworkService.ShopService.GetShopListInfo();
            Assert.True(player.RunUntil(() => Shows(player, "button " + Shop + "mTabView3/ButtonSubmit \"Gửi tin nhắn\""), 5));
            Assert.False(Shows(player, "Không lấy được dữ liệu Cửa Hàng"));
        });
    }

    [Fact]
    public void TheTabsFollowThePackageListsAndATabWithAPromotionIsTagged()
    {
        // Lists 1 and 3 have packages and list 2 is empty; of the two list-3 packages, only one
        // has a promotion above 0.
        var lists = GetPackageInfoResponse.CreateBuilder()
            .AddPackageInfo1(PackageInfo.CreateBuilder().SetPackageID("a"))
            .AddPackageInfo3(PackageInfo.CreateBuilder().SetPackageID("b").SetPromotion(0))
            .AddPackageInfo3(PackageInfo.CreateBuilder().SetPackageID("c").SetPromotion(5));
        // The first output item is the shop package response.
        new InShopDataProcessStream().Process(out var data, ShopMessage.CreateBuilder().SetCommand(ShopCommand.GET_LIST_PACKAGE_INFO).SetGetListPackageResp(lists).Build());
        var shop = (MessageModel.ShopModel.ShopPackageInfoResponse)data[0];
        // Only non-empty lists become tabs, in list order. The tag KM goes only to the tab with a
        // non-zero promotion, and a promotion of 0 adds none.
        Assert.Equal(new[] { ShopPackageType.Type1, ShopPackageType.Type3 }, shop.ListTab.Select(t => t.Type));
        Assert.Equal(new[] { null, "KM" }, shop.ListTab.Select(t => t.Tag));
        Assert.Equal(new[] { true, false, true }, new[] { shop.IsTurnOn1, shop.IsTurnOn2, shop.IsTurnOn3 });
    }

    [Fact]
    public void ASpecialDealOpensItsDialogWhoseButtonOpensTheShop()
    {
        Game.Run("Khach Deal", player =>
        {
            // With 50 and 90, the dialog is expected to show +50% and a timer of one minute and
            // some seconds (90 s is 00:01:30).
            GameServer.Shop.PushSpecialDeal(player.Server, ProfileController.Default.Profile.UserId, 50, 90);
            const string deal = "Canvas/Overlay/DialogLayer(Clone)/DialogSpecialDeal(Clone)/";
            Assert.True(player.RunUntil(() => Shows(player, deal + "mPercent \"+50%\""), 5));
            Assert.True(Shows(player, deal + "mNewValue \"3.000.000\""));
            Assert.True(Shows(player, deal + "mTimer \"Còn 00:01:"));
            player.Tap(deal + "ButtonEnter");
            Assert.True(player.RunUntil(() => Shows(player, "button " + Tabs + "Tab1 "), 10));
            // The shop's banner counts the same deal down and opens it again.
            Assert.True(Shows(player, "button " + Shop + "mSpecialDeal \"Ưu đãi đặc biệt | 00:01:2"));
            player.Tap(Shop + "mSpecialDeal");
            Assert.True(player.RunUntil(() => Shows(player, deal + "mTimer \"Còn 00:01:2"), 5));
        });
    }
}
