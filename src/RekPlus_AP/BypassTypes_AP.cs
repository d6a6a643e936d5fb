namespace RekPlus_AP
{
    /// <summary>
    /// Typy bypassu: slepena strana (None, WaterPipes_withWall, MineralWool_moveable) a koncovka (B_WaterPipes_withWall, B_moveable)
    /// </summary>
    public enum BypassTypes_AP
    {
        None,
        WaterPipes_withWall,
        MineralWool_moveable,
        B_WaterPipes_withWall,
        B_moveable
    }
}
