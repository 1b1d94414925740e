/*
 * Part of Musica: id Musica_ID and an Album_ID that may be null.
 */
namespace Data.Models
{
    using System;
    
    public partial class Musica
    {
        public int Musica_ID { get; set; }
        public Nullable<int> Album_ID { get; set; }
    }
}
