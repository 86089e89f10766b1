/*
 * Pairs a byte buffer with Offset and Size fields that nothing here checks against its length.
 */
namespace Quanovex.DB.Model
{
    public class DataFrame
    {
        public byte[] Data;
        public int Offset;
        public int Size;
    }
}
