using System.Collections.Generic ;

/// <summary>
/// One entry of GameSceneData: a scene, whether it loads on top of the current one, and the
/// Resources paths to preload before it opens.
/// </summary>
[System.Serializable]
public class GameScene
{
	public string _name ;
	public bool _isAdditive ;
	public List<string> _listPreloadingResources ;
	public List<string> _listPreloadingPrefabs ;
	public List<string> _listPreloadingAtlas ;
}
