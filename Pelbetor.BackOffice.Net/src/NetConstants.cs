/*
 * Size constants for the socket framing; HEADER_SIZE is the byte count of the length prefix.
 */
namespace Pelbetor.BackOffice.Net
{
    public class NetConstants
    {
        public const int HEADER_SIZE = 4;
        public const int SERIALIZE_SIZE_LIMIT = 0x1000000;
    }
}
