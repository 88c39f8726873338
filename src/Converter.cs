using System.Globalization;
using System.Text;

/// <summary>
/// Numbers, times and names as the screens show them.
/// </summary>
public static class Converter
{
    /// <summary>
    /// 1234567 gives "1.234.567".
    /// </summary>
    public static string ConverMoneyToString(long money)
    {
        return money.ToString("#,0", CultureInfo.InvariantCulture).Replace(',', '.');
    }

    /// <summary>
    /// Money in thousands (K), millions (M) or billions (B), with at most one decimal: 1500 gives
    /// "1,5K", 10000000 gives "10M"; under 1000 as it is.
    /// </summary>
    public static string ConvertMoneyToShortString(long money)
    {
        string[] units = { "B", "M", "K" };
        long[] sizes = { 1000000000, 1000000, 1000 };
        for (int i = 0; i < sizes.Length; i++)
        {
            if (money >= sizes[i] || money <= -sizes[i])
            {
                return ((double)money / sizes[i]).ToString("0.#", CultureInfo.InvariantCulture).Replace('.', ',') + units[i];
            }
        }
        return money.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// A countdown as minutes and seconds: 125 gives "02:05".
    /// </summary>
    public static string ConvertTime(int second)
    {
        return string.Format("{0:00}:{1:00}", second / 60, second % 60);
    }

    /// <summary>
    /// A countdown as hours, minutes and seconds: 3725 gives "01:02:05".
    /// </summary>
    public static string ConvertTime2(int second)
    {
        return string.Format("{0:00}:{1:00}:{2:00}", second / 3600, second / 60 % 60, second % 60);
    }

    /// <summary>
    /// Cuts a name to maxLength characters.
    /// </summary>
    public static string ShortenName(string name, int maxLength)
    {
        if (name == null || name.Length <= maxLength)
        {
            return name;
        }
        return name.Substring(0, maxLength);
    }

    /// <summary>
    /// Wraps text at spaces so a line holds at most maxChar characters; a longer word keeps a line
    /// of its own.
    /// </summary>
    public static string BreakLine(string text, int maxChar)
    {
        var result = new StringBuilder();
        int lineLength = 0;
        foreach (var word in text.Split(' '))
        {
            if (lineLength > 0 && lineLength + 1 + word.Length > maxChar)
            {
                result.Append('\n');
                lineLength = 0;
            }
            else if (lineLength > 0)
            {
                result.Append(' ');
                lineLength++;
            }
            result.Append(word);
            lineLength += word.Length;
        }
        return result.ToString();
    }

    public static string ChannelLevelToName(BoardListType channelLevel)
    {
        switch (channelLevel)
        {
            case BoardListType.BOSS:
                return "Đại gia";
            case BoardListType.VIP:
                return "VIP";
            default:
                return "Bình dân";
        }
    }

    public static string GameIdToName(GameId gameId)
    {
        switch (gameId)
        {
            case GameId.TLMN:
                return "Tiến lên miền Nam";
            case GameId.TLMN_DEMLA:
                return "Tiến lên đếm lá";
            case GameId.TLMN_NAT:
                return "Tiến lên nhất ăn tất";
            case GameId.TLMN_DL_NAT:
                return "Tiến lên đếm lá nhất ăn tất";
            case GameId.TLMB:
                return "Tiến lên miền Bắc";
            case GameId.PHOM:
                return "Phỏm";
            case GameId.MAUBINH:
                return "Mậu binh";
            case GameId.XITO:
                return "Xì tố";
            case GameId.BAICAO:
            case GameId.BAICAO_DEALER:
                return "Ba cây";
            case GameId.LIENG:
                return "Liêng";
            case GameId.CAORUA:
                return "Cào rùa";
            case GameId.XIDACH:
                return "Xì dách";
        }
        return string.Empty;
    }

    /// <summary>
    /// Drops the Vietnamese accents ("Đức Anh" gives "Duc Anh"), puts spaceReplacement in place of
    /// each space and, when isLowerCase, lowers the result.
    /// </summary>
    public static string ConvertAccentedStringToAsciiString(string text, string spaceReplacement, bool isLowerCase)
    {
        var builder = new StringBuilder();
        foreach (char c in text.Normalize(NormalizationForm.FormD))
        {
            if (c == ' ')
            {
                builder.Append(spaceReplacement);
            }
            else if (c == 'đ' || c == 'Đ')
            {
                builder.Append(c == 'đ' ? 'd' : 'D');
            }
            else if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
            {
                builder.Append(c);
            }
        }
        var result = builder.ToString();
        return isLowerCase ? result.ToLower() : result;
    }
}
