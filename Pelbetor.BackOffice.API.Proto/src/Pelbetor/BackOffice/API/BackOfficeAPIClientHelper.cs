/*
 * Turns every comma in a message's ToString text into a newline, including commas inside values.
 */
using Google.Protobuf;

namespace Pelbetor.BackOffice.API
{
    public static class BackOfficeAPIClientHelper
    {
        public static string ToReadableString(this IMessage msg)
        {
            return msg.ToString().Replace(',', '\n');
        }
    }
}
