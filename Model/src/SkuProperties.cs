namespace Model
{
    /// <summary>
    /// Holds num_iid as long, while Sku and Commondity hold it as a string.
    /// </summary>
    public class SkuProperties
    {
        public long num_iid { get; set; }
        public long pid { get; set; }
        public long vid { get; set; }
        public string PrpoName { get; set; }
        public string NameAlias { get; set; }
    }
}
