namespace Pelbetor.BackOffice.Net.Packet
{
    /// <summary>
    /// <para>A class that implements this interface can be assigned from another instance.</para>
    /// <para>
    /// A very common use case is to assign from another instance that has a different
    /// type but has similar fields. As using <seealso cref="Newtonsoft.Json.JsonConvert.SerializeObject"/>
    /// and then <see cref="Newtonsoft.Json.JsonConvert.DeserializeObject{T}(string)"/> can be performance
    /// costly.
    /// </para>
    /// </summary>
    /// <typeparam name="OtherType">The other type of instance.</typeparam>
    public interface ICanAssignFrom<OtherType>
    {
        /// <summary>
        /// Copies values from other into this instance. Any field an implementation does not copy
        /// keeps its previous value.
        /// </summary>
        void AssignFrom(OtherType other);
    }
}
