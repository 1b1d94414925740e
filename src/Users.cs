/*
 * Part of Users. Its id is the string UserId, not an integer.
 */
namespace Data.Models
{
    public partial class Users
    {
        public string UserId { get; set; }
    }
}
