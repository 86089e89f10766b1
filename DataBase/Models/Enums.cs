namespace DataBase.Models
{
    public enum InputType { Main = 0, Auxiliary = 1, Spdif = 2, Coax = 3, Bluetooth = 4 }

    // Placement = (site, side, speaker). Sites 0 front, 1 rear, 2 centre, 3 OUT (subwoofers);
    // sides 0 left, 1 right, 2 middle; speakers 0 tweeter, 1 mid, 2 woofer, 3 tweeter+woofer,
    // 4 full range, 6 subwoofer (BASS), 7 none. Menu items: "x_<site>_<side>" holding speakers
    // tagged with the speaker byte; the subwoofers sit in "x_3_6" as "lsw"/"rsw"/"sw" tagged with
    // their side 0/1/2 (speaker 6). Disabled output = site 0, side 0, speaker 7.
    public enum SiteEnum : byte { FRONT = 0, REAR = 1, CENTER = 2, OUT = 3 }

    public enum OutValue : byte { LEFT = 0, RIGHT = 1, MIDDLE = 2, TWEET = 0, MID = 1, WOOF = 2, TW_WO = 3, PLAY = 4, SUB = 6 }

    public enum SPEAKER : byte { BASS = 6 }

    public enum Speaker : byte { 无通道 = 7 }

    public enum CenterEnum : byte { PLAY = 7 }

    // High byte of Out Mode "Enable.Site": which fields the device applies (0 = output disabled).
    public enum ENABES : byte { ENABLES_SITE = 1, ENABLES_SIDE_SPEAKER = 2 }
}
