namespace Quanovex.Enums
{
    /// <summary>
    /// Input channel modes, values as FrmIO.SwitchMainInput writes them.
    /// </summary>
    public enum InputType
    {
        L1 = 1, L2 = 2, C3 = 3, C4 = 4, C5 = 5, C6 = 6, C8 = 8, C9 = 9, LC2 = 10, LC8 = 11
    }
}
