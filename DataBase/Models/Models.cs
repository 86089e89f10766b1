/*
 * Row classes that the services fill from database tables. SysLang holds one translated caption,
 * OutName one output's placement and crossover, Devices one device record, Param a value range
 * with defaults, Protocols one register row and UserLog the saved user settings. They hold no
 * logic, and all conversion from raw column values happens in the services.
 */
namespace DataBase.Models
{
    public class SysLang
    {
        public string Cname { get; set; }
        public string Ctext { get; set; }
    }

    public class OutName
    {
        /// <summary>
        /// Holds the device key, which OutNameService matches against the Id column.
        /// </summary>
        public string Id { get; set; }
        public string FieldName { get; set; }
        public string Note { get; set; }
        public byte Site { get; set; }
        public byte Side { get; set; }
        public byte Speaker { get; set; }
        public uint HFc { get; set; }
        public uint LFc { get; set; }
        public int HType { get; set; }
        public int LType { get; set; }
        public int ModIndex { get; set; }
        public byte Hbp { get; set; }
        public byte Lbp { get; set; }
    }

    public class Devices
    {
        public string DeviceKey { get; set; }
        public string Name { get; set; }
        public int OCount { get; set; }
        public string PSW { get; set; }
    }

    public class Param
    {
        public string DeviceKey { get; set; }
        public string Mod { get; set; }
        public string Name { get; set; }
        public string IO { get; set; }
        public float MinValue { get; set; }
        public float MaxValue { get; set; }
        /// <summary>
        /// Parsed by ParamService from comma-separated text; null or empty text gives an empty
        /// array.
        /// </summary>
        public int[] DefValue { get; set; }
    }

    public class Protocols
    {
        public ushort Address { get; set; }
        public string Mod { get; set; }
        public string Register { get; set; }
        public string Func { get; set; }
        public ushort DefValue { get; set; }
    }

    public class UserLog
    {
        public int Id { get; set; }
        public string LId { get; set; }
        public short VID { get; set; }
        public short PID { get; set; }
        public short ColorIndex { get; set; }
    }
}
