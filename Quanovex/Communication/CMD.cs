/*
 * Lists the protocol's command codes. DataProcessor dispatches received frames on byte 3 as one of
 * these, and FrameBuild lays out frames only for the four non-4B register commands.
 */
namespace Quanovex.Communication
{
    /// <summary>
    /// Cmd
    /// </summary>
    public enum CMD
    {
        CP_CMD_ID = 0x00,
        CP_CMD_EER_ACK = 0x01,
        CP_CMD_REG_RAND_WR = 0x03,
        CP_CMD_REG_RAND_RD = 0x04,
        CP_CMD_REG_SEQU_WR = 0x05,
        CP_CMD_REG_SEQU_RD = 0x06,
        CP_CMD_REG_RAND_WR_4B = 0x07,
        CP_CMD_REG_RAND_RD_4B = 0x08,
        CP_CMD_REG_SEQU_WR_4B = 0x09,
        CP_CMD_REG_SEQU_RD_4B = 0x0a
    }
}
