using System;

/// <summary>
/// Overlays on a card; they combine.
/// </summary>
[Flags]
public enum CardEffectType
{
    None = 0,
    Normal = 0,
    Highlight = 1,
    BorderGreen = 2,
    Dim = 4,
    White = 8
}
