/*
 * Part of EventoCliente: id EventoCliente_ID and a Cliente_ID that may be null.
 */
namespace Data.Models
{
    using System;
    
    public partial class EventoCliente
    {
        public int EventoCliente_ID { get; set; }
        public Nullable<int> Cliente_ID { get; set; }
    }
}
