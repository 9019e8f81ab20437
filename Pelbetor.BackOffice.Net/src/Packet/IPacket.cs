namespace Pelbetor.BackOffice.Net.Packet {
    /// <summary>
    /// Marks every packet that travels inside a Request or Response, or on its own.
    /// </summary>
    public interface IPacket {
    }
}
