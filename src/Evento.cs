/*
 * Part of Evento. Save fills in Evento_ID, which other rows reference.
 */
namespace Data.Models
{
    public partial class Evento
    {
        public int Evento_ID { get; set; }
    }
}
