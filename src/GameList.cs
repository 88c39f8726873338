/*
 * Lists game entries and tracks a current game by id. Setting CurrentGameId finds the first entry
 * with that GameId and caches its position, and CurrentGame reads through that cached position.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public class BasicItemGameInfor
{
    public BasicItemGameInfor() { }

    public int GameId{ get; set; }
    public string GameName { get; set; }
    public int GroupId { get; set; }
    public bool IsJackpot {get; set;}
}

public class GameList : List<BasicItemGameInfor>
{
    /// <summary>
    /// Cached position of the current game, or -1 when no entry matched.
    /// </summary>
    private int _currentIndexer = -1;
    private int _currentGameId = -1;

    public GameList() : base() 
    {
        
    }

    public int CurrentGameId
    {
        get { return _currentGameId; }
        set
        {
            _currentGameId = value;
            UpdateIndex();
        }
    }

    /// <summary>
    /// Linear scan. For example, with GameIds [5, 8, 12] and current id 8 the index becomes 1,
    /// while with id 9 it stays -1.
    /// </summary>
    public void UpdateIndex()
    {
        int i = 0;
        _currentIndexer = -1;
        foreach (BasicItemGameInfor data in this)
        {
            if (data.GameId == _currentGameId)
            {
                _currentIndexer = i;
                break;
            }
            i++;
        }
    }

    public BasicItemGameInfor CurrentGame
    {
        get
        {
            // An out-of-range index, for example after the list shrank, triggers a rescan unless
            // the current id is -1.
            if (_currentIndexer < 0 || _currentIndexer >= this.Count)
            {
                if (_currentGameId != -1)
                {
                    UpdateIndex();
                }
            }
            return (_currentIndexer >= 0 && _currentIndexer < this.Count) ? this[_currentIndexer] : null;
        }
    }
}
