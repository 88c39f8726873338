/*
 * Lists six table assets as string constants under a Table/ folder rather than Atlas/. Each
 * Vtable_ path has a nested class holding one sprite name equal to the path's last segment, and
 * every colour appears twice, plain and _nobend.
 */
namespace ResourceSetting
{
    public static class CTable
    {
        public const string Vtable_blue = "Table/table_blue";
        public const string Vtable_blue_nobend = "Table/table_blue_nobend";
        public const string Vtable_green = "Table/table_green";
        public const string Vtable_green_nobend = "Table/table_green_nobend";
        public const string Vtable_red = "Table/table_red";
        public const string Vtable_red_nobend = "Table/table_red_nobend";  
        
        
        /// <summary>
        /// The nested classes put each colour's _nobend form before the plain one, the reverse of
        /// the path constants. Their order has no effect.
        /// </summary>
        public static class table_blue_nobend_sprites
        {
            public const string table_blue_nobend = "table_blue_nobend";

        }
        
        public static class table_blue_sprites
        {
            public const string table_blue = "table_blue";

        }
        
        public static class table_green_nobend_sprites
        {
            public const string table_green_nobend = "table_green_nobend";

        }
        
        public static class table_green_sprites
        {
            public const string table_green = "table_green";

        }
        
        public static class table_red_nobend_sprites
        {
            public const string table_red_nobend = "table_red_nobend";

        }
        
        public static class table_red_sprites
        {
            public const string table_red = "table_red";

        }

    }
}
