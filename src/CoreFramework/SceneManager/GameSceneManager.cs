/*
 * Keeps one scene switcher alive across scene loads and drives loading from a GameSceneData asset.
 * Awake keeps only the first instance, loads the asset and preloads textures, prefabs and atlases
 * for the active scene. LoadScene records history on a stack, sets the current name and starts a
 * coroutine. The coroutine broadcasts a start event, reloads each resource kind (unloading first
 * only for non-additive scenes), loads the Unity scene and broadcasts a loaded event.
 * LoadLastScene pops the stack. It either unloads an additive current scene with its listed
 * resources or reloads the popped scene through the same coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CoreFramework.Singleton;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace CoreFramework.SceneManager
{
    public class GameSceneManager : MonoSingleton<GameSceneManager>
    {
        const string CLASS_NAME = "GameSceneManager";

        /// <summary>
        /// Event names broadcast through Messenger; the ADDICT variants mark additive scenes.
        /// </summary>
        public const string EV_SCENE_START_LOADING = "SceneStartLoading";
        public const string EV_SCENE_LOADED = "SceneLoaded";
        public const string EV_SCENE_UNLOADED = "SceneUnloaded";
        public const string EV_ADDICT_SCENE_START_LOADING = "AddSceneStartLoading";
        public const string EV_ADDICT_SCENE_LOADED = "AddSceneLoaded";
        public const string EV_ADDICT_SCENE_UNLOADED = "AddSceneUnloaded";

        /// <summary>
        /// Gets the current scene.
        /// </summary>
        /// <value>The current scene.</value>
        public string CurrentScene
        {
            get { return _currentLevelName; }
        }

		private GameSceneData _sceneData;
        private List<string> _sceneStacks = new List<string>();
        /// <summary>
        /// Replaced in Awake by the active scene's name.
        /// </summary>
        private string _currentLevelName = "LoginScene";

        #region Constructor

        private void Awake()
        {
            // A later instance calls Purged and returns, so only the first one is kept with
            // DontDestroyOnLoad.
            if (MonoSingleton<GameSceneManager>._instance != null)
            {
                Purged();
                return;
            }

            MonoSingleton<GameSceneManager>._instance = this;
            DontDestroyOnLoad(MonoSingleton<GameSceneManager>._instance.gameObject);

            var sceneName = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;

            // 清堆疊
            _sceneStacks.Clear();

			// Path is relative to a Resources folder. If the asset is absent, _sceneData is null
			// and the next line throws NullReferenceException.
			_sceneData = Resources.Load<GameSceneData>("GameSetting/GameSceneData");

            _currentLevelName = sceneName;
            // The active scene must appear in the asset's list, because LoadSceneAtStartUp reads
            // fields of the returned entry.
            LoadSceneAtStartUp(_sceneData.GetSceneByName(_currentLevelName));
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Loads the scene.
        /// </summary>
        /// <param name="nextScene">Next scene.</param>
        /// <param name="isNeedStackTrace">If set to <c>true</c> is need stack trace.</param>
        public void LoadScene (string nextScene, bool isNeedStackTrace = false, bool isIgnoreStackTrace = false)
        {
            // 讀取指定場景（在載入場景之前釋放記憶體資源）
            var scene = _sceneData.GetSceneByName(nextScene);
            // Additive scenes always record history. For example, with current "Lobby" and an
            // additive "Shop", the stack gains "Lobby" and current becomes "Shop", unless
            // isIgnoreStackTrace is set.
            if (scene._isAdditive) // 疊加式
            {
                isNeedStackTrace = true;
            }
            
            // With isIgnoreStackTrace set, the stack stays untouched whatever the other flags are.
            if (!isIgnoreStackTrace)
            {
                if (isNeedStackTrace) // 需要記憶資訊
                {
                    _sceneStacks.Add(_currentLevelName);
                }
                else // 清除堆疊
                {
                    // A non-additive load without stack trace wipes history, so LoadLastScene then
                    // falls back to list order.
                    _sceneStacks.Clear();
                }
            }

            // Set before the coroutine starts, because LoadSceneAsync reads this field rather than
            // taking a parameter.
            _currentLevelName = nextScene;

            StartCoroutine(LoadSceneAsync ());
        }

        IEnumerator LoadSceneAsync()
        {
            var currentScene = _sceneData.GetSceneByName(_currentLevelName);
            // For a name missing from the list, the coroutine broadcasts nothing and loads
            // nothing.
            if (currentScene != null)
            {
                Messenger.Broadcast(currentScene._isAdditive ? EV_ADDICT_SCENE_START_LOADING : EV_SCENE_START_LOADING);

                // 載入場景然後讀取資源並取得
                var resMgr = DefaultInstance<ResourcesManager>.Default;

                var texLoader = resMgr.GetResources<ResourcesTexture>();
                // Unloading is skipped for additive scenes, so the resources of the scene
                // underneath stay loaded.
                if (!currentScene._isAdditive)
                {
                    texLoader.UnloadResources();
                }
                // Each yield waits on the loader before the next kind starts. The order is
                // textures, prefabs, atlases, then the scene itself.
                yield return texLoader.StartLoadResourcesAsync(currentScene._listPreloadingResources);

                var prefLoader = resMgr.GetResources<ResourcesPrefabs>();
                if (!currentScene._isAdditive)
                {
                    prefLoader.UnloadResources();
                }
                yield return prefLoader.StartLoadResourcesAsync(currentScene._listPreloadingPrefabs);

                var atlasLoader = resMgr.GetResources<ResourcesAtlas>();
                if (!currentScene._isAdditive)
                {
                    atlasLoader.UnloadResources();
                }
                yield return atlasLoader.StartLoadResourcesAsync(currentScene._listPreloadingAtlas);

                UnityEngine.SceneManagement.LoadSceneMode loadMode = LoadSceneMode.Single;
                if (currentScene._isAdditive)
                {
                    loadMode = LoadSceneMode.Additive;
                }
                yield return UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(currentScene._name, loadMode);
                
                // Broadcast only after the AsyncOperation from LoadSceneAsync completes.
                Messenger.Broadcast(loadMode == LoadSceneMode.Additive ? EV_ADDICT_SCENE_LOADED : EV_SCENE_LOADED);
            }
        }

        /// <summary>
        /// 返回到最近的一個場景一次
        /// </summary>
        public void LoadLastScene ()
        {
            // 需要記錄最近的場景
            if (_sceneStacks.Count == 0)
            {
                // 找出目前場景是名單的第幾個
                int idx = -1;
                // With an empty stack, idx ends as the index of the entry before the current
                // scene. For the list [Login, Lobby, Game] with current Game, idx counts 0 for
                // Login and 1 for Lobby, then breaks, so Lobby is chosen. If current is the first
                // entry, idx stays -1 and the method returns. If the name is not listed, idx ends
                // at the last index.
                foreach (var gameScene in _sceneData._listGameScene)
                {
                    if (gameScene._name == _currentLevelName) break;
                    idx++;
                }

                // 找不到代表沒有場景記憶可返回
                if (idx == -1) return;

                // 返回上個場景
                _sceneStacks.Add(_sceneData._listGameScene[idx]._name);
            }

            string lastScene = _sceneStacks[_sceneStacks.Count - 1];
            _sceneStacks.RemoveAt(_sceneStacks.Count - 1);

            string previousScene = _currentLevelName;
            // Current is switched before the previous scene is handled, so a following
            // LoadSceneAsync loads the popped scene.
            _currentLevelName = lastScene;

            // 移除疊加式場景
            var scene = _sceneData.GetSceneByName(previousScene);
            // An additive previous scene releases only its own listed resources and unloads its
            // Unity scene. The popped scene is not reloaded.
            if (scene._isAdditive)
            {
                Messenger.Broadcast(EV_ADDICT_SCENE_UNLOADED);

                // 釋放資源
                var resMgr = DefaultInstance<ResourcesManager>.Default;

                var texLoader = resMgr.GetResources<ResourcesTexture>();
                texLoader.UnloadSpecificResources(scene._listPreloadingResources);

                var prefLoader = resMgr.GetResources<ResourcesPrefabs>();
                prefLoader.UnloadSpecificResources(scene._listPreloadingPrefabs);

                var atlasLoader = resMgr.GetResources<ResourcesAtlas>();
                atlasLoader.UnloadSpecificResources(scene._listPreloadingAtlas);

                UnityEngine.SceneManagement.SceneManager.UnloadScene(scene._name);
            }
            else
            {
                Messenger.Broadcast(EV_SCENE_UNLOADED);
                // A non-additive previous scene triggers a full load of the popped scene, which
                // unloads all resources first unless that scene is additive.
                StartCoroutine(LoadSceneAsync ());
            }
        }

        /// <summary>
        /// Loads the scene at start up.
        /// </summary>
        /// <param name="scene">Scene.</param>
        void LoadSceneAtStartUp(GameScene scene)
        {
            // Loads resources synchronously for the scene already active in Awake, with no Unity
            // scene load and no events.
            var resMgr = DefaultInstance<ResourcesManager>.Default;

            var texLoader = resMgr.GetResources<ResourcesTexture>();
            texLoader.LoadResources(scene._listPreloadingResources);

            var prefLoader = resMgr.GetResources<ResourcesPrefabs>();
            prefLoader.LoadResources(scene._listPreloadingPrefabs);

            var atlasLoader = resMgr.GetResources<ResourcesAtlas>();
            atlasLoader.LoadResources(scene._listPreloadingAtlas);
        }

        #endregion
    }
}
