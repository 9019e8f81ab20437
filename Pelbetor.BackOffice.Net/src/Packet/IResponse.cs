/*
 * Reply contract: the request's ID, a packet, a success flag and a message.
 */
namespace Pelbetor.BackOffice.Net.Packet {
    public interface IResponse {

        string ID { get; set; }

        IPacket Packet { get; set; }

        bool Success { get; set; }

        string Message { get; set; }
    }
}
