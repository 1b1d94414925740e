/*
 * Part of Idioma. Save fills in Idioma_ID, and the tests expect it above zero.
 */
namespace Data.Models
{
    public partial class Idioma
    {
        public int Idioma_ID { get; set; }
    }
}
