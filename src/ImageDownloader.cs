/*
 * Loads images by URL as textures or sprites, checking a PNG copy in the persistent data folder
 * before downloading through WWW and saving successful downloads there. GetSprite checks a static
 * URL-keyed sprite cache first; on a miss it calls GetImage, which schedules the ImageDownloading
 * coroutine on AsyncTaskService, and the sprite built from the returned texture is cached. Results
 * arrive only through callbacks, after the coroutine runs.
 */
using CoreFramework.Singleton;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class ImageDownloader
{
    #region --------------CLASS NAME------------------------------------------
    private const string CLASS_NAME = "ImageDownloader";
    #endregion

    #region --------------MEMBER VARIABLE-------------------------------------

    /// <summary>
    /// Sprite cache keyed by the exact URL string and shared by all callers; it is emptied once it
    /// grows past 30 entries.
    /// </summary>
    private static Dictionary<string, Sprite> _dictData = new Dictionary<string, Sprite>();
    #endregion

    #region --------------CONSTRUCTOR-----------------------------------------
    public ImageDownloader()
    {
    }
    #endregion

    #region --------------STANDARD METHOD-------------------------------------
    public static void GetSprite(string url, Action<Sprite> callback, bool isForceDownload = false)
    {
        Sprite data = null;

        if (_dictData.TryGetValue(url, out data) == true)
        {
            if (callback != null && callback.Target != null)
            {
                callback(data);
            }

            // The trim check runs only on cache hits, after the callback has received its sprite,
            // and also schedules unloading of assets that are no longer referenced.
            if (_dictData.Count > 30)
            {
                _dictData.Clear();

                AsyncTaskService.Schedule(UnloadingResources());
            }
        }
        else
        {
            GetImage(url, (Texture obj) =>
            {
                Sprite sprite = null;

                // Checks the cache again because another request for the same URL may have
                // finished first; the existing sprite is then reused, not added twice.
                if (!_dictData.TryGetValue(url, out sprite))
                {
                    // The pivot at 0.5, 0.5 centres the sprite over the full texture.
                    sprite = Sprite.Create(obj as Texture2D, new Rect(0, 0, obj.width, obj.height), new Vector2(0.5f, 0.5f));
                    _dictData.Add(url, sprite);
                }

                if (callback != null && callback.Target != null)
                {
                    callback(sprite);
                }
            }, isForceDownload);
        }
    }

    public static void GetImage(string url, Action<Texture> callback, bool isForceDownload = false)
    {
        // A null or empty URL returns without scheduling anything, so the callback never fires.
        if (string.IsNullOrEmpty(url))
            return;

        MonoSingleton<AsyncTaskService>.Instance.ScheduleTask(ImageDownloading(url, isForceDownload, callback));
    }
    #endregion

    #region --------------PRIVATE METHOD--------------------------------------
    static IEnumerator UnloadingResources()
    {
        //https://docs.unity3d.com/ScriptReference/Resources.UnloadUnusedAssets.html
        yield return Resources.UnloadUnusedAssets();
    }

    static IEnumerator ImageDownloading(string url, bool isForceDownload, Action<Texture> callback)
    {
        string name = string.Empty;
        string ext = ".png";


        try
        {
            int lastIndexSlash = url.LastIndexOf("/");
            int lastIndexDot = url.LastIndexOf(".");

            if (lastIndexDot > lastIndexSlash)
                name = url.Substring(0, lastIndexDot);
            else
                name = url;

            if (lastIndexSlash >= 0)
                name = name.Replace("/", string.Empty);
        }
        catch (Exception)
        {
            yield break;
        }

        #region 파일에서 읽기
        if (!isForceDownload)
        {
            try
            {
                var path = Application.persistentDataPath + "/" + name + ext;
                if (File.Exists(path))
                {
                    var bytes = File.ReadAllBytes(path);
                    if (bytes != null && bytes.Length > 0)
                    {
                        var intTex = new Texture2D(1, 1, TextureFormat.RGBA32, false);

                        if (intTex.LoadImage(bytes))
                        {
                            if (callback != null)
                                callback(intTex);
                        }

                        // Any non-empty cached file ends the coroutine here, so no download is
                        // attempted.
                        yield break;
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (Exception)
            {
            }
        }
        #endregion

        WWW w = new WWW(url);
        yield return w;

        if (string.IsNullOrEmpty(w.error))
        {
            #region 파일에 저장
            // A forced download neither reads nor writes the disk copy.
            if (!isForceDownload)
            {
                try
                {
                    var path = Application.persistentDataPath + "/" + name + ext;
                    File.WriteAllBytes(path, w.texture.EncodeToPNG());
                }
                catch (IOException)
                {
                }
                catch (Exception)
                {
                }
            }
            #endregion
        }

        // A picture that cannot be fetched shows as the placeholder WWW gives in its place.
        if (callback != null && callback.Target != null)
        {
            callback(w.texture);
        }
    }
    #endregion
}
