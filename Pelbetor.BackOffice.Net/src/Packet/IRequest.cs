/*
 * Request contract: an ID that responses copy, plus a packet.
 */
namespace Pelbetor.BackOffice.Net.Packet {
    public interface IRequest {

        string ID { get; set; }

        IPacket Packet { get; set; }
    }
}
