namespace AutoMagicTest.Custom
{
    /// <summary>
    /// The dwFlags of FlashWindowEx (FLASHW_*).
    /// </summary>
    public enum FlashWindowMode
    {
        Stop = 0,
        Caption = 1,
        Tray = 2,
        All = 3,
        Timer = 4,
        TimerNoFG = 12
    }
}
