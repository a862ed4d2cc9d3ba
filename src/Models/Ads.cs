/*
 * Plain data record for one listing: Id, Title and Des text.
 */
namespace ViewComponentApplication.Models
{
    public class Ads
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Des { get; set; }
    }
}
