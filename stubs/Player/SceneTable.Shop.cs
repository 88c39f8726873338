// Stands in for the shop's scene file (ShopSceneAddV3, loaded over the scene that opens it) and its prefabs: the package tiles, the carrier buttons, the price list rows, the bundle pictures and the special-deal dialog.
using System;
using System.Collections.Generic;

namespace UnityPlayer
{
    static partial class SceneTable
    {
        /// <summary>The bundle pictures of the store tiles, one per ImagePackageType (type 1 first).</summary>
        static readonly string[] ShopBundles = Array.ConvertAll(Enum.GetNames(typeof(ShopImageType)), n => "Prefabs/Shop/Bundle/" + n);

        /// <summary>A tab of the tab bar: its title, and the promotion tag on its badge.</summary>
        static Obj ShopTab(string name)
        {
            return new Obj(name, "UnityEngine.UI.Button", "ShopTabItemViewV3")
            {
                Set = new[] { "BaseTabItemContorller._title = Text", "ShopTabItemViewV3._promoteTag = _promoteIcon/Tag" },
                Children = new[] { new Obj("_promoteIcon", "UnityEngine.UI.Image") { Children = new[] { new Obj("Tag", "UnityEngine.UI.Text") } } },
            };
        }

        /// <summary>What a package tile shows: coins, the struck old amount, the promotion and special badges.</summary>
        static Obj[] ShopTileParts()
        {
            return new[]
            {
                new Obj("_ncoin", "UnityEngine.UI.Text"),
                new Obj("_ncoinOldGroup") { Children = new[] { new Obj("_ncoinOld", "UnityEngine.UI.Text") } },
                new Obj("_promoteIcon") { Children = new[] { new Obj("_promoteText", "UnityEngine.UI.Text") } },
                new Obj("_specialDealIcon") { Children = new[] { new Obj("_specialDealText", "UnityEngine.UI.Text") } },
            };
        }

        static readonly string[] ShopTileSet =
        {
            "ShopNonIAPItemViewV3._ncoinOld = _ncoinOldGroup/_ncoinOld",
            "ShopNonIAPItemViewV3._promoteText = _promoteIcon/_promoteText",
            "ShopNonIAPItemViewV3._specialDealText = _specialDealIcon/_specialDealText",
        };

        /// <summary>A card or SMS tab: the carrier row and the package grid (made by the tab), then its own form.</summary>
        static Obj ShopNonIAPTab(string name, string type, params Obj[] form)
        {
            return new Obj(name, type)
            {
                Inactive = true,
                Set = new[] { "ShopTabContentNonIAPViewV3.mNetworkItemPrefab = prefab Prefabs/Shop/NetworkItem", "ShopTabContentNonIAPViewV3.mPaidItemPrefab = prefab Prefabs/Shop/PackageItem" },
                Children = form,
            };
        }

        static readonly Dictionary<string, Obj[]> ShopScenes = new Dictionary<string, Obj[]>
        {
            ["ShopSceneAddV3"] = new[]
            {
                new Obj("ShopSceneAddV3", "ShopSceneControllerV3", "ShopNcoinBundleManager")
                {
                    Set = new[]
                    {
                        "ShopNcoinBundleManager.ListBundleItem = " + string.Join(", ", Array.ConvertAll(ShopBundles, b => "prefab " + b)),
                        "ShopSceneControllerV3.mSpecialDealCountdown = mSpecialDeal/Countdown",
                    },
                    Children = new[]
                    {
                        Button("ButtonBack", "Quay lại", "ShopSceneControllerV3.OnBackButtonPressed"),
                        new Obj("mSpecialDeal", "UnityEngine.UI.Button")
                        {
                            Calls = new[] { "onClick -> ShopSceneControllerV3.OnClickSpecialDeal" },
                            Children = new[] { new Obj("Title", "UnityEngine.UI.Text") { Text = "Ưu đãi đặc biệt" }, new Obj("Countdown", "UnityEngine.UI.Text") },
                        },
                        new Obj("mButtonPurchaseViaSim", "UnityEngine.UI.Button")
                        {
                            Calls = new[] { "onClick -> ShopSceneControllerV3.OnClickPurchaseViaSim" },
                            Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = "Nạp qua SIM" } },
                        },
                        Button("ButtonSupport", "Hỗ trợ", "ShopSceneControllerV3.OnClickOnlineSupport"),
                        new Obj("mTabView", "ShopTabViewV3", "UnityEngine.UI.HorizontalLayoutGroup")
                        {
                            Set = new[] { "BaseTabController._tabItemPool = _rootTabCanvasGroup/Tab1, _rootTabCanvasGroup/Tab2, _rootTabCanvasGroup/Tab3" },
                            Children = new[]
                            {
                                new Obj("_rootTabCanvasGroup", "UnityEngine.CanvasGroup") { Inactive = true, Children = new[] { ShopTab("Tab1"), ShopTab("Tab2"), ShopTab("Tab3") } },
                                new Obj("_tabHighLight", "TabHighLightController"),
                            },
                        },
                        new Obj("mTabView1", "ShopTabContentView1V3")
                        {
                            Inactive = true,
                            Set = new[] { "ShopTabContentView1V3.mPaidtemPrefab = prefab Prefabs/Shop/IAPItem" },
                            Children = new[] { new Obj("mLoadingEffect") { Inactive = true, Children = new[] { new Obj("Label", "UnityEngine.UI.Text") { Text = "Đang tải…" } } } },
                        },
                        ShopNonIAPTab("mTabView2", "ShopTabContentView2V3",
                            new Obj("mSeriInputField", "UnityEngine.UI.InputField") { Children = new[] { new Obj("Placeholder") { Text = "Số seri" } } },
                            new Obj("mCodeInputField", "UnityEngine.UI.InputField") { Children = new[] { new Obj("Placeholder") { Text = "Mã thẻ" } } },
                            Button("ButtonSubmit", "Nạp thẻ", "ShopTabContentView2V3.OnClickSubmit")),
                        ShopNonIAPTab("mTabView3", "ShopTabContentView3V3",
                            // The price drop-down: its header, and the list it opens below it (hidden until opened).
                            new Obj("mPriceDropDownController", "UnityEngine.UI.Button", "TALRILIA.UI.DropDownPriceController")
                            {
                                Set = new[] { "TALRILIA.UI.DropDownPriceController._scrollViewContainer = List/Content", "TALRILIA.UI.DropDownPriceController._promoteText = _promoteImage/_promoteText" },
                                Children = new[]
                                {
                                    new Obj("_mainText", "UnityEngine.UI.Text"),
                                    new Obj("_promoteImage", "UnityEngine.UI.Image") { Children = new[] { new Obj("_promoteText", "UnityEngine.UI.Text") } },
                                    new Obj("_overLayer", "UnityEngine.UI.Button") { Inactive = true },
                                    new Obj("List", "UnityEngine.CanvasGroup")
                                    {
                                        Inactive = true,
                                        Children = new[]
                                        {
                                            new Obj("Content", "TALRILIA.UI.ContentScrollViewController")
                                            {
                                                Set = new[]
                                                {
                                                    "TALRILIA.UI.ContentScrollViewController._rootScrollViewCavasGroup = ../",
                                                    "TALRILIA.UI.ContentScrollViewController._overLayer = ../../_overLayer",
                                                    "TALRILIA.UI.ContentScrollViewController._originalItem = prefab Prefabs/Shop/PriceItem",
                                                },
                                            },
                                        },
                                    },
                                },
                            },
                            new Obj("mNoticeSyntax", "UnityEngine.UI.Text"),
                            Button("ButtonSubmit", "Gửi tin nhắn", "ShopTabContentView3V3.OnClickSubmit")),
                    },
                },
            },
        };

        static readonly Dictionary<string, Obj> ShopPrefabs = Bundles(new Dictionary<string, Obj>
        {
            // A store tile: the buy button shows the price.
            ["Prefabs/Shop/IAPItem"] = new Obj("IAPItem", "ShopIAPItemViewV3")
            {
                Set = new List<string>(ShopTileSet) { "ShopNonIAPItemViewV3._price = _paidButton/Price" }.ToArray(),
                Children = new List<Obj>(ShopTileParts()) { new Obj("_paidButton", "UnityEngine.UI.Button") { Children = new[] { new Obj("Price", "UnityEngine.UI.Text") } } }.ToArray(),
            },
            // A card or SMS package: price and coins; it is bought through the tab's form.
            ["Prefabs/Shop/PackageItem"] = new Obj("PackageItem", "ShopNonIAPItemViewV3")
            {
                Set = ShopTileSet,
                Children = new List<Obj>(ShopTileParts()) { new Obj("_price", "UnityEngine.UI.Text") }.ToArray(),
            },
            ["Prefabs/Shop/NetworkItem"] = new Obj("NetworkItem", "UnityEngine.UI.Button", "ShopNetworkItemController")
            {
                Calls = new[] { "onClick -> ShopNetworkItemController.OnClick" },
                Children = new[] { new Obj("mTitle", "UnityEngine.UI.Text") },
            },
            ["Prefabs/Shop/PriceItem"] = new Obj("PriceItem", "UnityEngine.UI.Button", "TALRILIA.UI.DropDownItemController")
            {
                Set = new[] { "TALRILIA.UI.DropDownItemController._promoteText = _promoteImage/_promoteText" },
                Children = new[]
                {
                    new Obj("_mainText", "UnityEngine.UI.Text"),
                    new Obj("_promoteImage", "UnityEngine.UI.Image") { Children = new[] { new Obj("_promoteText", "UnityEngine.UI.Text") } },
                    new Obj("_checkMark", "UnityEngine.UI.Image") { Inactive = true },
                },
            },
            ["Prefabs/DialogSpecialDeal/DialogSpecialDeal"] = new Obj("DialogSpecialDeal", "DialogSpecialDeal")
            {
                Set = new[] { "DialogBase._isAutoDismiss = true", "DialogBase._isAutoDestroy = true", "DialogSpecialDeal.mButton = ButtonEnter/Label" },
                Children = new[]
                {
                    new Obj("mDescription", "UnityEngine.UI.Text"),
                    new Obj("mPercent", "UnityEngine.UI.Text"),
                    new Obj("mOldValue", "UnityEngine.UI.Text"),
                    new Obj("mNewValue", "UnityEngine.UI.Text"),
                    new Obj("mTimer", "UnityEngine.UI.Text"),
                    new Obj("ButtonEnter", "UnityEngine.UI.Button") { Calls = new[] { "onClick -> DialogSpecialDeal.OnClickEnter" }, Children = new[] { new Obj("Label", "UnityEngine.UI.Text") } },
                    Button("ButtonClose", "Đóng", "DialogSpecialDeal.OnClickClose"),
                },
            },
        });

        /// <summary>Adds the bundle pictures: blank images.</summary>
        static Dictionary<string, Obj> Bundles(Dictionary<string, Obj> prefabs)
        {
            foreach (var path in ShopBundles) prefabs[path] = new Obj(path.Substring(path.LastIndexOf('/') + 1), "UnityEngine.UI.Image");
            return prefabs;
        }
    }
}
