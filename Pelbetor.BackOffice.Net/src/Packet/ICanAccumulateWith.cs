namespace Pelbetor.BackOffice.Net.Packet
{
    /// <summary>
    /// <para>A class that implements this interface can be accumulated with another instance.</para>
    /// <para>A few examples are:</para>
    /// <para>
    /// 1. Accumulate net position to obtain the net position of a group of accounts<br></br>
    /// </para>
    /// <para>
    /// 2. Accumulate profit and loss to obtain the sum<br></br>
    /// </para>
    /// <para>
    /// 3. Accumulate positions of a the same contract with different prices to
    /// obtain a volume weighted average price<br></br>
    /// </para>
    /// </summary>
    public interface ICanAccumulateWith<OtherType>
    {
        /// <summary>
        /// <para>
        /// It's strongly recommended to set all fields to zero using this method as
        /// member initialization list doesn't provide these implicit zero setters.
        /// </para>
        /// </summary>
        void Zero();

        /// <summary>
        /// Merges other into this instance in place. Call Zero before the first merge: after Zero,
        /// profits of 5 and -2 leave 3 rather than 3 plus an old total.
        /// </summary>
        void AccumulateWith(OtherType other);
    }
}
