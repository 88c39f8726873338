/*
 * Ranking-screen game item that adds nothing to BaseGameItemController.
 */
using UnityEngine;

public class RankingGameItemController : BaseGameItemController
{

}
