/*
 * Entity Framework entity for one Agenda row. Its scalar properties map to table columns, and
 * Idioma is a navigation to the related Idioma entity next to the plain Idioma_ID value.
 */
namespace Data.Models
{
    using System;
    
    public partial class Agenda
    {
        public int Agenda_ID { get; set; }
        public string Nome { get; set; }
        public string Local { get; set; }
        public string Cidade { get; set; }
        public Nullable<System.DateTime> Data { get; set; }
        public string Endereco { get; set; }
        public string Mapa { get; set; }
        public string HorarioInicio { get; set; }
        public string HorarioFim { get; set; }
        public string Ingresso { get; set; }
        public string Subtitulo { get; set; }
        public string Subdescricao { get; set; }
        public string Descricao { get; set; }
        public string Imagem { get; set; }
        public string URL { get; set; }
        /// <summary>
        /// Ativo and Excluido are nullable, so a row can hold null as well as true or false. A LINQ
        /// filter such as Ativo == true becomes SQL that leaves the null rows out.
        /// </summary>
        public Nullable<bool> Ativo { get; set; }
        public Nullable<bool> Excluido { get; set; }
        public Nullable<int> Idioma_ID { get; set; }
    
        public virtual Idioma Idioma { get; set; }
    }
}
