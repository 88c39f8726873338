/// <summary>
/// Dialog ids for DialogBase.AutoManage, named after the dim of the layer behind the dialog. They
/// stay clear of the plain ids 1000 and 1001 that some dialogs use.
/// </summary>
public static class DialogMgr
{
    public static class DialogAttribute
    {
        public static class Transparency
        {
            public const int TRANSPARENCY_DIM_0 = 0;
            public const int TRANSPARENCY_DIM_05 = 1;
            public const int TRANSPARENCY_DIM_07 = 2;
            public const int TRANSPARENCY_DIM_1_TIMES = 3;
            public const int TRANSPARENCY_DIM_2_TIMES = 4;
        }
    }
}
