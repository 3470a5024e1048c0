/*
 * These enums name table ids for terminal command items; ND300PropertyId.AlarmCommandCamera reuses
 * NdPropertyId's value, so both address the same row.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument.ND300
{
    // ターミナルコマンド設定の項目（値は RecPropertiesTable.txt の id）

    public enum NdPropertyId
    {
        AlarmCommandCamera = 416,
        AlarmCommandPreset = 417,
    }

    public enum ND300PropertyId
    {
        AlarmCommandCamera = NdPropertyId.AlarmCommandCamera,
        AlarmCommandTrmMonitor1Action = 418,
    }

    public enum ND300ChPropertyGroupId
    {
        AlarmCommandLink = 419,
    }
}
