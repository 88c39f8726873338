/*
 * Groups emoticons into rows: each EmoticonRowModel holds a list of EmoticonChatModel entries, and
 * each entry carries only an Index.
 */
using System;
using System.Collections.Generic;

public class EmoticonRowModel
{
    public EmoticonRowModel()
    {
        // Created here so a new row starts with an empty, non-null list, though the setter can
        // still replace it with null.
        ListEmoticons = new List<EmoticonChatModel>();
    }

    public List<EmoticonChatModel> ListEmoticons
    {
        get;
        set;
    }
}

public class EmoticonChatModel
{
    public EmoticonChatModel()
    {
    }

    public int Index
    {
        get;
        set;
    }
}
