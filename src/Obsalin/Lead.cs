namespace Obsalin
{
    /// <summary>
    /// One collected seller: the target's id, the seller's name and phone.
    /// </summary>
    public class Lead
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
    }
}
