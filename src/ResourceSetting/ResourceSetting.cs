/*
 * Static classes of string constants naming resource paths. Each path's first segment matches its
 * class name without the C prefix; for example, CSocket holds Socket/SocketSetting. CResources is
 * the exception: its single value has no folder segment.
 */
namespace ResourceSetting {
    public static class CBoardList {
        /// <summary>
        /// These values are const, so their text is copied into compiled callers, and other
        /// assemblies that use them must be rebuilt after a change.
        /// </summary>
        public const string Vboardlist_bg_binhdan = "BoardList/boardlist_bg_binhdan";
        public const string Vboardlist_bg_daigia = "BoardList/boardlist_bg_daigia";
        public const string Vboardlist_bg_vip = "BoardList/boardlist_bg_vip";

        /// <summary>
        /// Each nested *_sprites class holds the last path segment of its matching constant, for
        /// example boardlist_bg_binhdan.
        /// </summary>
        public static class boardlist_bg_binhdan_sprites {
            public const string boardlist_bg_binhdan = "boardlist_bg_binhdan";
        }

        public static class boardlist_bg_daigia_sprites {
            public const string boardlist_bg_daigia = "boardlist_bg_daigia";
        }

        public static class boardlist_bg_vip_sprites {
            public const string boardlist_bg_vip = "boardlist_bg_vip";
        }
    }

    public static class CGameSetting {
        public const string VGameSceneData = "GameSetting/GameSceneData";
        public const string VGameSettingBundle = "GameSetting/GameSettingBundle";
        public const string VSceneSettingBundle = "GameSetting/SceneSettingBundle";
    }

    public static class CProduct {
        public const string VProductBundle = "Product/ProductBundle";
    }

    public static class CResources {
        public const string VDOTweenSettings = "DOTweenSettings";
    }

    public static class CResourcesSetting {
        public const string VResourcesSettingBundle = "ResourcesSetting/ResourcesSettingBundle";
    }

    public static class CSocket {
        public const string VSocketSetting = "Socket/SocketSetting";
    }
}
