/*
 * Part of Municipio: id Municipio_ID and an Estado_ID that may be null.
 */
namespace Data.Models
{
    using System;
    
    public partial class Municipio
    {
        public int Municipio_ID { get; set; }
        public Nullable<int> Estado_ID { get; set; }
    }
}
