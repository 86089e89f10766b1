using System.Runtime.InteropServices;

namespace Quanovex.DB.Model
{
    /// <summary>
    /// Frame header; RawSerialize gives CP_BEGIN then CP_ADDR.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class BaseMode
    {
        public byte CP_BEGIN;
        public byte CP_ADDR;
    }
}
