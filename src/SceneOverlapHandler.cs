/*
 * Switches this camera off when the AddSceneLoaded message arrives and back on at
 * AddSceneUnloaded; both listeners are registered in Start and removed in OnDestroy.
 */
using UnityEngine;
using CoreFramework.SceneManager;

[RequireComponent(typeof(Camera))]
public class SceneOverlapHandler : MonoBehaviour {

	private Camera _cam;

	void Start()
	{
		_cam = GetComponent<Camera>();

		Messenger.AddListener("AddSceneLoaded", OnDisableScene);           
		Messenger.AddListener("AddSceneUnloaded", OnEnableScene);           
	}

	void OnDestroy()
	{
		Messenger.RemoveListener("AddSceneLoaded", OnDisableScene);           
		Messenger.RemoveListener("AddSceneUnloaded", OnEnableScene);           
	}

	void OnEnableScene()
	{		
		_cam.enabled = true;
	}

	void OnDisableScene()
	{
		_cam.enabled = false;
	}
}
