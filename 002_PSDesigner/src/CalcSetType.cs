namespace PSDesigner
{
    /// <summary>
    /// 高压开关整定方案（每种保护一个 TabPage、一张数据表）
    /// </summary>
    public enum CalcSetType
    {
        OverLoad,       // 过负荷跳闸
        OverLoadN,      // 过负荷报警
        HideStartIe,    // 低频减载
        ShortCircuit,   // 瞬时电流速断
        ThreePhase,     // 三相短路
        UpLower,        // 上下限保护
        LeakProtect,    // 漏电保护
        VProtect,       // 电压保护
        Lock,           // 电流闭锁电压速断保护
        Longitudinal,   // 短线路纵联差动保护
        Transverse,     // 平行线路横联差动保护
        LeakEng,        // 漏电保护之工程算法
        TransZero,      // 变压器零序过流保护
        MotorOff,       // 电动机速断保护
        MotorLong,      // 大电机纵联差动保护
        MotorExper,     // 大电机保护经验算法
        MotorNega,      // 负序保护
        BaseLineOff,    // 母线电流闭锁电压速断保护
        BaseOff         // 基本速断
    }
}
