using DG.Tweening;
using ResourceSetting.Atlas;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A playing card on the table: its id, the kind of table it is dealt on, and whether its back
/// is shown.
/// The id encoding, the one the server deals with: id = rank * NumberOfSuits + suit, 0 to
/// NumberOfCards - 1, where suit is spade, club, diamond, heart (0 to 3) and rank counts up from
/// the lowest rank of the card's game (RankOrder), so a lower id is a lower card; -1 is a card
/// whose face is unknown.
/// </summary>
public class Card : MonoBehaviour
{
    public const int NumberOfCards = 52;
    public const int NumberOfSuits = 4;

    private static readonly string[] Suits = { "spade", "club", "diamond", "heart" };

    /// <summary>
    /// The rank glyphs from the lowest to the highest, per CardTypeInGame: the ace is low in the
    /// plain games, Tiến lên starts at 3 and ends at 2, Mậu binh ends at the ace.
    /// </summary>
    private static readonly string[][] RankOrder =
    {
        new[] { "a", "2", "3", "4", "5", "6", "7", "8", "9", "10", "j", "q", "k" },
        new[] { "3", "4", "5", "6", "7", "8", "9", "10", "j", "q", "k", "a", "2" },
        new[] { "2", "3", "4", "5", "6", "7", "8", "9", "10", "j", "q", "k", "a" },
    };

    public Image _background;
    public Image _rank;
    public Image _suit;
    public Image _picture;
    public Image _dark;
    public Image _light;
    public Image _glow;

    private int _cardId = -1;
    private CardTypeInGame _cardType;
    private bool _isBack;
    private CardEffectType _effect;

    /// <summary>
    /// -1 while the face is unknown.
    /// </summary>
    public int CardId
    {
        get { return _cardId; }
    }

    public CardEffectType Effect
    {
        get { return _effect; }
        set
        {
            _effect = value;
            Show(_dark, (value & CardEffectType.Dim) != 0, CCard.atlas_cards_sprites.card_dark);
            Show(_light, (value & CardEffectType.White) != 0, CCard.atlas_cards_sprites.card_light);
            Show(_glow, (value & (CardEffectType.Highlight | CardEffectType.BorderGreen)) != 0, CCard.atlas_cards_sprites.card_glow);
        }
    }

    /// <summary>
    /// The rank glyph of an id as the sprite names spell it (a, 2 .. 10, j, q, k).
    /// </summary>
    public static string RankOf(int cardId, CardTypeInGame cardType)
    {
        return RankOrder[(int)cardType][cardId / NumberOfSuits];
    }

    /// <summary>
    /// The suit of an id as the sprite names spell it (spade, club, diamond, heart).
    /// </summary>
    public static string SuitOf(int cardId)
    {
        return Suits[cardId % NumberOfSuits];
    }

    /// <summary>
    /// The sprites of a face: background, colour and rank glyph, small suit, and the picture (the
    /// court card's own, else the suit).
    /// </summary>
    public static string[] FaceSprites(int cardId, CardTypeInGame cardType)
    {
        string rank = RankOf(cardId, cardType);
        string suit = SuitOf(cardId);
        string colour = cardId % NumberOfSuits < 2 ? "card_black" : "card_red";
        bool court = rank == "j" || rank == "q" || rank == "k";
        return new[] { CCard.atlas_cards_sprites.card_bg, colour + rank, "card_" + suit, "card_" + suit + (court ? rank : "") };
    }

    public void SetID(int cardId, CardTypeInGame cardType)
    {
        _cardId = cardId;
        _cardType = cardType;
        SetBackCard(_isBack);
    }

    public void SetBackCard(bool isBack)
    {
        _isBack = isBack;
        bool isFace = !isBack && _cardId >= 0 && _cardId < NumberOfCards;
        var face = isFace ? FaceSprites(_cardId, _cardType) : null;
        Show(_background, true, isFace ? face[0] : CCard.atlas_cards_sprites.card_backblue);
        Show(_rank, isFace, isFace ? face[1] : null);
        Show(_suit, isFace, isFace ? face[2] : null);
        Show(_picture, isFace, isFace ? face[3] : null);
    }

    /// <summary>
    /// Turns the card face up: it narrows to its edge, shows its face and widens again.
    /// </summary>
    public void FlipCardEffect()
    {
        Vector3 scale = transform.localScale;
        transform.DOScale(new Vector3(0, scale.y, scale.z), 0.1f).OnComplete(() =>
        {
            SetBackCard(false);
            transform.DOScale(scale, 0.1f);
        });
    }

    /// <summary>
    /// A folded hand's card: dimmed where it lies.
    /// </summary>
    public void FoldCardEffect()
    {
        Effect = CardEffectType.Dim;
    }

    private static void Show(Image image, bool isShown, string sprite)
    {
        if (image == null)
        {
            return;
        }

        image.gameObject.SetActive(isShown);
        if (isShown)
        {
            image.sprite = CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite(sprite);
        }
    }
}
