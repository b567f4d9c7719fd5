namespace Obsalin
{
    /// <summary>
    /// A seller to fetch: its id and the URL that answers its JSON.
    /// </summary>
    public class LeadTarget
    {
        public string Id { get; set; }
        public string Url { get; set; }
    }
}
