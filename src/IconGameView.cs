/*
 * IconGameModel turns a game id into the sprite names for a lobby game button and a jackpot flag,
 * and IconGameView applies such a model to its Button. Init must run before a click, because
 * OnClick reads the game id from the stored model. A click shows the loading overlay without an
 * indicator and passes the id to the in-game service to choose the game type.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using CoreFramework;

public class IconGameModel
{
	public bool isJackpot = false;
	public string fileBtnNormal = string.Empty;
	public string fileBtnHighlight = string.Empty;
	public string fileBtnDisable = string.Empty;
	public int gameID = -1;
		
	

	/// <summary>
	/// Casts the int to GameId and returns null for any id other than the ten listed cases; Init
	/// reads the model's fields directly, so a null must not reach it. Only the normal and pressed
	/// sprite names are set here.
	/// </summary>
	public static IconGameModel CreateModelWithId(int gameId, bool isHasJackpot)
	{
		switch ((GameId) gameId)
		{
				case GameId.BAICAO:
						return new IconGameModel() {
							isJackpot = isHasJackpot,
							gameID = gameId,
							fileBtnNormal = "lobby_main_baicao",
							fileBtnHighlight = "lobby_main_baicao_tap"};

				case GameId.XITO:
						return new IconGameModel() {
							isJackpot = isHasJackpot,
							gameID = gameId,
							fileBtnNormal = "lobby_main_xito", 
							fileBtnHighlight = "lobby_main_xito_tap"};


				case GameId.TLMB:
							return new IconGameModel() {
								isJackpot = isHasJackpot,
								gameID = gameId,
								fileBtnNormal = "lobby_main_tlmb",
								fileBtnHighlight = "lobby_main_tlmb_tap"};


				case GameId.TLMN_DEMLA:
							return new IconGameModel() {
								isJackpot = isHasJackpot,
								gameID = gameId,
								fileBtnNormal = "lobby_main_tldemla",
								fileBtnHighlight = "lobby_main_tldemla_tap"};


				case GameId.TLMNNAT_DEMLA:
							return new IconGameModel() {
								isJackpot = isHasJackpot,
								gameID = gameId,
								fileBtnNormal = "lobby_main_demlanat",
								fileBtnHighlight = "lobby_main_demlanat_tap"};

				  
				case GameId.TLMNNAT:
							return new IconGameModel() {
								isJackpot = isHasJackpot,
								gameID = gameId,
								fileBtnNormal = "lobby_main_tlmnnat",
								fileBtnHighlight = "lobby_main_tlmnnat_tap"};
				                              
				case GameId.TLMN:
							return new IconGameModel() {
								isJackpot = isHasJackpot,
								gameID = gameId,
								fileBtnNormal = "lobby_main_tlmn",
								fileBtnHighlight = "lobby_main_tlmn_tap"};

				 
				case GameId.PHOM:
						return new IconGameModel() {
							gameID = gameId,
							isJackpot = isHasJackpot,
							fileBtnNormal = "lobby_main_phom",
							fileBtnHighlight = "lobby_main_phom_tap"};

					 
				case GameId.MAU_BINH:
						return new IconGameModel() {
							isJackpot = isHasJackpot,
							gameID = gameId,
							fileBtnNormal = "lobby_main_maubinh",
							fileBtnHighlight = "lobby_main_maubinh_tap"};

				case GameId.LIENG:
						return new IconGameModel() {
							isJackpot = isHasJackpot,
							gameID = gameId,
							fileBtnNormal = "lobby_main_lieng",
							fileBtnHighlight = "lobby_main_lieng_tap"};

				default:
						return null;            
		}
	}
}

public class IconGameView : MonoBehaviour
{
	public GameObject _iconJackpot;

	private IconGameModel _iconGameModel;
	
    private void Start ()
    {
        Button button = gameObject.GetComponent<Button>();           
        if (button != null)
        {
            button.onClick.AddListener(OnClick);
        }
    }

	
	public void Init(IconGameModel iconGameModel)
	{
		_iconGameModel = iconGameModel;

		var button = gameObject.GetComponent<Button>();
		// Sprite names are resolved through the shared ResourcesManager, so they must match its
		// sprite assets.
		button.image.sprite = CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite(iconGameModel.fileBtnNormal);
		// A fresh SpriteState has only the pressed sprite set, so any highlighted, selected or
		// disabled sprite from the prefab is cleared.
		var spriteState = new SpriteState();
		spriteState.pressedSprite = CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite(iconGameModel.fileBtnHighlight);
		button.spriteState = spriteState;

		// The jackpot badge follows the model flag each time Init runs, so a reused icon hides it
		// again for a game without one.
		_iconJackpot.SetActive(iconGameModel.isJackpot);
	}

	public void OnClick()   
	{
		LoadingIndicator.ShowNoIndicator();
		NetworkService.IngameService.SetGameType(_iconGameModel.gameID);
	}
}
