/*
 * Entity Framework context for the whole data model. It exposes one DbSet per entity type, so
 * queries and changes to every table go through one unit of work that SaveChanges commits
 * together. GenericRepository creates one of these on demand and reaches its entities through
 * Set<T>() rather than these named properties.
 */
namespace Data.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class ePlataformEntities : DbContext
    {
        /// <summary>
        /// The name= form makes EF look up a connection string called ePlataformEntities in the
        /// application configuration, and construction fails if no such entry exists.
        /// </summary>
        public ePlataformEntities()
            : base("name=ePlataformEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops EF from building the model from class conventions. The mapping
            // must come from an entity data model named by the connection string, and a plain
            // connection string that leads EF to build the model itself reaches this line and
            // fails on first use.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each set is virtual so it can be overridden, for example in tests. DbContext assigns
        /// these properties when the context is constructed, so they are not null on a new
        /// instance.
        /// </summary>
        public virtual DbSet<Agenda> Agenda { get; set; }
        public virtual DbSet<Album> Album { get; set; }
        public virtual DbSet<Arquivo> Arquivo { get; set; }
        public virtual DbSet<Artigo> Artigo { get; set; }
        public virtual DbSet<Autor> Autor { get; set; }
        public virtual DbSet<Banner> Banner { get; set; }
        public virtual DbSet<Blog> Blog { get; set; }
        public virtual DbSet<Carrinho> Carrinho { get; set; }
        public virtual DbSet<CarrinhoItem> CarrinhoItem { get; set; }
        public virtual DbSet<Categoria> Categoria { get; set; }
        public virtual DbSet<CategoriaExtra> CategoriaExtra { get; set; }
        public virtual DbSet<Cliente> Cliente { get; set; }
        public virtual DbSet<ClienteEvento> ClienteEvento { get; set; }
        public virtual DbSet<Contato> Contato { get; set; }
        public virtual DbSet<ContatoResposta> ContatoResposta { get; set; }
        public virtual DbSet<Convenio> Convenio { get; set; }
        public virtual DbSet<ConvenioCategoria> ConvenioCategoria { get; set; }
        public virtual DbSet<Depoimento> Depoimento { get; set; }
        public virtual DbSet<Equipe> Equipe { get; set; }
        public virtual DbSet<Especialidade> Especialidade { get; set; }
        public virtual DbSet<Estado> Estado { get; set; }
        public virtual DbSet<Evento> Evento { get; set; }
        public virtual DbSet<EventoCliente> EventoCliente { get; set; }
        public virtual DbSet<FAQ> FAQ { get; set; }
        public virtual DbSet<FormaPagamento> FormaPagamento { get; set; }
        public virtual DbSet<Idioma> Idioma { get; set; }
        public virtual DbSet<Municipio> Municipio { get; set; }
        public virtual DbSet<Musica> Musica { get; set; }
        public virtual DbSet<Noticia> Noticia { get; set; }
        public virtual DbSet<Page> Page { get; set; }
        public virtual DbSet<Pedido> Pedido { get; set; }
        public virtual DbSet<PedidoItem> PedidoItem { get; set; }
        public virtual DbSet<PortfolioImagem> PortfolioImagem { get; set; }
        public virtual DbSet<ProdutoImagem> ProdutoImagem { get; set; }
        public virtual DbSet<Report> Report { get; set; }
        public virtual DbSet<Representante> Representante { get; set; }
        public virtual DbSet<Subcategoria> Subcategoria { get; set; }
        public virtual DbSet<TipoAlbum> TipoAlbum { get; set; }
        public virtual DbSet<TipoCategoria> TipoCategoria { get; set; }
        public virtual DbSet<TipoPage> TipoPage { get; set; }
        public virtual DbSet<Users> Users { get; set; }
        public virtual DbSet<Voucher> Voucher { get; set; }
        public virtual DbSet<VoucherEmitido> VoucherEmitido { get; set; }
        public virtual DbSet<Portfolio> Portfolio { get; set; }
        public virtual DbSet<Produto> Produto { get; set; }
        public virtual DbSet<Servico> Servico { get; set; }
        public virtual DbSet<Video> Video { get; set; }
    }
}
