namespace Pelbetor.BackOffice.Net.Packet
{
    /// <summary>
    /// Accumulating can leave the data in an intermediate state. Call Condense after the last
    /// AccumulateWith, and check Condensed before displaying.
    /// </summary>
    public interface ICanAccumulateWithRequiringCondensation<OtherType> : ICanAccumulateWith<OtherType>
    {
        /// <summary>
        /// <para>This accumulation method requires a condense step before displaying the data.</para>
        /// </summary>
        bool Condensed { get; }

        /// <summary>
        /// <para>Call this method to cleanup possible mess you've just created via AccumulateWith.</para>
        /// </summary>
        void Condense();
    }
}
