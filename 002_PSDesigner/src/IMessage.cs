namespace PSDesigner
{
    /// <summary>
    /// 窗体间广播的消息类型
    /// </summary>
    public enum MessageType
    {
        CSHUPDATE,          // 基本设置已保存
        COLORUPDATE,        // 显示注释切换
        BYQUPDATE,          // 变压器校验更新
        GYXLUPDATE,         // 高压线路校验更新
        DYXLUPDATE,         // 低压线路校验更新
        BYQDATAUPDATE,      // 变压器表更新
        DDJDATAUPDATE,      // 电动机表更新
        KGDATAUPDATE,       // 高低压开关表更新
        GYXLDATAUPDATE,     // 高压线路表更新
        DYXLDATAUPDATE,     // 低压线路表更新
        ZBDATAUPDATE,       // 综保表更新
        RTDATAUPDATE,       // 熔体表更新
        DRDLUPDATE,         // 电容电流表更新
        UPDATESXTX,
        UPDATE_CSH_DATA = CSHUPDATE // 基本设置已保存（高压开关窗体使用的名称）
    }

    /// <summary>
    /// 接收广播消息的窗体
    /// </summary>
    public interface IMessage
    {
        void Broadcast(MessageType msg);
    }
}
