/*
 * A plain record tying a long num_iid to a pid, a vid and two name strings.
 */
namespace Model
{
    public class SkuProperties
    {
        public long num_iid { get; set; }
        public long pid { get; set; }
        public long vid { get; set; }
        public string PrpoName { get; set; }
        public string NameAlias { get; set; }
    }
}
