/*
 * Entity joining a Cliente to an Evento. Its Data, ClienteID and EventoID are all nullable, so
 * either side can be missing.
 */
namespace Data.Models
{
    using System;
    
    public partial class ClienteEvento
    {
        public int ClienteEventoID { get; set; }
        public Nullable<int> ClienteID { get; set; }
        public Nullable<int> EventoID { get; set; }
        public Nullable<System.DateTime> Data { get; set; }
    
        public virtual Cliente Cliente { get; set; }
        public virtual Evento Evento { get; set; }
    }
}
