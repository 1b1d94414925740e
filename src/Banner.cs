/*
 * Entity for a Banner row: desktop and mobile image columns, six Extra text columns, four nullable
 * dates and two nullable flags, plus its Idioma.
 */
namespace Data.Models
{
    using System;
    
    public partial class Banner
    {
        public int Banner_ID { get; set; }
        public string Nome { get; set; }
        public string Imagem { get; set; }
        public string ImagemMobile { get; set; }
        public string Extra1 { get; set; }
        public string Extra2 { get; set; }
        public string Extra3 { get; set; }
        public string Extra4 { get; set; }
        public string Extra5 { get; set; }
        public Nullable<System.DateTime> DataCadastro { get; set; }
        public Nullable<System.DateTime> DataInicio { get; set; }
        /// <summary>
        /// DataInicio and DataFim are both nullable. In a LINQ to Entities query, comparing a null
        /// date gives no match in SQL, so such rows drop out of date-range filters.
        /// </summary>
        public Nullable<System.DateTime> DataFim { get; set; }
        public Nullable<System.DateTime> DataProgramada { get; set; }
        public Nullable<bool> Ativo { get; set; }
        public Nullable<bool> Habilitado { get; set; }
        public Nullable<int> Idioma_ID { get; set; }
        public string Extra6 { get; set; }
    
        public virtual Idioma Idioma { get; set; }
    }
}
