namespace QuadaTo
{
    /// <summary>
    /// Aurora command codes named by their number (unit memory, energy and restart commands).
    /// </summary>
    public enum Aurora_Command : byte
    {
        COMMAND_13_RESTART = 13,
        COMMAND_33_ENERGIE_MANAGEMENT = 33,
        COMMAND_79_MEMORY_READ = 79,
        COMMAND_83_MEMORY_STATE = 83,
        COMMAND_108_STATISTICS_ADVANCED_MANUAL_OP = 108,
        COMMAND_111_ENERGIE_DAILY_READ = 111,
        COMMAND_112_ENERGIE_DAILY_WRITE = 112
    }
}
