/*
 * ScriptableObject asset listing scenes. GetSceneByName returns the first entry whose name matches
 * exactly, or null when none does.
 */
using System.Collections.Generic ;
using UnityEngine ;

[System.Serializable] 
public class GameSceneData : ScriptableObject 
{
	public List<GameScene> _listGameScene ;

	public GameScene GetSceneByName ( string name )
	{
		foreach ( GameScene gs in _listGameScene )
		{
			if ( gs._name.Equals ( name ) )
			{
				return gs ;
			}
		}

		return null ;
	}
}
