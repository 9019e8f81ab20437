namespace TradingPlatformCommons {
    /// <summary>
    /// A type that writes its own dump text, which LanverelUtility.SerializeObjectWrapper uses in
    /// place of plain Json.NET output.
    /// </summary>
    public interface IJsonNetSerializationCustomized {
        string CustomizedSerialize();
    }
}
