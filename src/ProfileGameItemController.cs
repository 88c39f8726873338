/*
 * Profile-screen game item that adds nothing to BaseGameItemController.
 */
using UnityEngine;

public class ProfileGameItemController : BaseGameItemController
{
}
