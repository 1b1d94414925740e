/*
 * Part of Video, adding its integer id, Video_ID.
 */
namespace Data.Models
{
    public partial class Video
    {
        public int Video_ID { get; set; }
    }
}
