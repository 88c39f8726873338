// Stands in for the mailbox's scene file (MailBoxScene) and the tab and mail-row prefabs its controllers hold.
using System.Collections.Generic;

namespace UnityPlayer
{
    static partial class SceneTable
    {
        static readonly Dictionary<string, Obj[]> MailBoxScenes = new Dictionary<string, Obj[]>
        {
            ["MailBoxScene"] = new[]
            {
                Canvases(),
                // The list comes first: the tab controller's reference to it points here.
                new Obj("MailList", "UnityEngine.UI.ScrollRect", "UnityEngine.CanvasGroup", "MailBoxScrollViewController")
                {
                    Set = new[] { "MailBoxScrollViewController._mailItem = prefab Prefabs/MailBox/MailBoxItem" },
                    Children = new[] { Badge("_noMailItem", "Không có thư nào.") },
                },
                new Obj("MailBoxScene", "MailBoxSceneController", "SceneNetworkController")
                {
                    Children = new[]
                    {
                        Button("ButtonBack", "Quay lại", "MailBoxSceneController.OnBackButtonPressed"),
                        new Obj("_mailBoxTabController", "MailBoxTabController")
                        {
                            Set = new[] { "MailBoxTabController._tabItem = prefab Prefabs/MailBox/MailBoxTabItem" },
                            Children = new[]
                            {
                                new Obj("_tabHighLight", "TabHighLightController"),
                                Button("_prevBtn", "Trang trước", "MailBoxTabController.OnPrevPage"),
                                Button("_nextBtn", "Trang sau", "MailBoxTabController.OnNextPage"),
                            },
                        },
                    },
                },
            },
        };

        static readonly Dictionary<string, Obj> MailBoxPrefabs = new Dictionary<string, Obj>
        {
            ["Prefabs/MailBox/MailBoxTabItem"] = new Obj("MailBoxTabItem", "UnityEngine.UI.Button", "MailBoxTabItemController")
            {
                Children = new[] { Badge("_hasNewMailIcon", "thư mới") },
            },
            // The receive button carries its label; the delete button sits in the holder a notice shows when opened.
            ["Prefabs/MailBox/MailBoxItem"] = new Obj("MailBoxItem", "UnityEngine.UI.Button", "UnityEngine.UI.LayoutElement", "UnityEngine.CanvasGroup", "MailBoxItemController")
            {
                Set = new[]
                {
                    "MailBoxItemController._mailItemBtnReceiveText = _mailItemBtnReceive/Text",
                    "MailBoxItemController._mailItemBtnDelete = _mailItemBtnDeleteHolder/ButtonDelete",
                },
                Children = new[]
                {
                    new Obj("_mailItemBtnDelete") { Inactive = true },
                    new Obj("_mailItemBtnDeleteHolder") { Children = new[] { new Obj("ButtonDelete", "UnityEngine.UI.Button") { Text = "Xoá" } } },
                },
            },
        };
    }
}
