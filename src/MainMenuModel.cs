/*
 * Defines a main menu entry model and a list that fills itself with five active entries, each with
 * a name and normal and tapped icon keys.
 */
using System;
using System.Collections.Generic;

public class MainMenuItemModel
{
    public MainMenuItemModel()
    { }

    public int Index { set; get; }
    public string Name { set; get; }
    public bool IsActive { set; get; }
    public String Icon { set; get; }
    /// <summary>
    /// Each built-in entry sets this to Icon plus "_tap".
    /// </summary>
    public String Icon_tap { set; get; }
}

public class ListMainMenuItem : List<MainMenuItemModel>
{
    public ListMainMenuItem()
        : base()
    {
        // Entries are added in Index order 0 to 4, so each entry's Index equals its position in
        // the list.
        Add(new MainMenuItemModel() { Index = 0, Name = "Sảnh bài", IsActive = true, Icon = "main_icon_sanhbai", Icon_tap = "main_icon_sanhbai_tap" });
        Add(new MainMenuItemModel() { Index = 1, Name = "Cửa hàng", IsActive = true, Icon = "main_icon_cuahang", Icon_tap = "main_icon_cuahang_tap" });
        Add(new MainMenuItemModel() { Index = 2, Name = "Nhiệm vụ", IsActive = true, Icon = "main_icon_nhiemvu", Icon_tap = "main_icon_nhiemvu_tap" });
        Add(new MainMenuItemModel() { Index = 3, Name = "Đấu trường", IsActive = true, Icon = "main_icon_dautruong", Icon_tap = "main_icon_dautruong_tap" });
        Add(new MainMenuItemModel() { Index = 4, Name = "Sự kiện", IsActive = true, Icon = "main_icon_sukien", Icon_tap = "main_icon_sukien_tap" });
    }
}
