/*
 * Entity for an album row, holding its columns, its TipoAlbum and the Musica entities linked to
 * it.
 */
namespace Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class Album
    {
        public Album()
        {
            // Starting with an empty HashSet lets code call Musica.Add on a newly built Album
            // without a null check.
            this.Musica = new HashSet<Musica>();
        }
    
        public int Album_ID { get; set; }
        public string Nome { get; set; }
        public string Imagem { get; set; }
        public string Descricao { get; set; }
        public Nullable<bool> Ativo { get; set; }
        public Nullable<bool> Excluido { get; set; }
        public Nullable<System.DateTime> DataCadastro { get; set; }
        public Nullable<int> TipoAlbum_ID { get; set; }
    
        public virtual TipoAlbum TipoAlbum { get; set; }
        public virtual ICollection<Musica> Musica { get; set; }
    }
}
