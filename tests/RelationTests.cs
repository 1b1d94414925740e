/*
 * Checks that each navigation property loads the rows its own foreign key points to. Rows are
 * saved with the Saved helper imported from RepositoryTests and read back through a new
 * GenericRepository. Every navigation property is touched inside that repository's using block.
 * Categoria refers to itself. Cliente has two separate VoucherEmitido collections, one per foreign
 * key. Carrinho is saved together with its CarrinhoItem children.
 */
using Data.Models;
using Data.Repositories;
using System;
using System.Linq;
using Xunit;
using static Data.Tests.RepositoryTests;

namespace Data.Tests
{
    /// <summary>
    /// The navigation properties load lazily, each through the foreign key that the mapping gives it.
    /// </summary>
    public class RelationTests
    {
        [Fact]
        public void Categoria2_is_the_parent_and_Categoria1_the_children()
        {
            var pai = Saved(new Categoria { Nome = "Pai" });
            // Only the child's CategoriaPai_ID links the two rows. Nothing is set on the parent's
            // side.
            var filho = Saved(new Categoria { Nome = "Filho", CategoriaPai_ID = pai.Categoria_ID });

            using (var repository = new GenericRepository<Categoria>())
            {
                Assert.Equal(pai.Categoria_ID, repository.FindBy(c => c.Categoria_ID == filho.Categoria_ID).Single().Categoria2.Categoria_ID);
            }
            using (var repository = new GenericRepository<Categoria>())
            {
                var read = repository.FindBy(c => c.Categoria_ID == pai.Categoria_ID).Single();
                Assert.Equal(new[] { filho.Categoria_ID }, read.Categoria1.Select(c => c.Categoria_ID));
                // The parent was saved without a CategoriaPai_ID, so it has no parent and
                // Categoria2 comes back null.
                Assert.Null(read.Categoria2);
            }
        }

        [Fact]
        public void Cliente_relations_follow_their_own_foreign_keys()
        {
            var usuario = Saved(new Cliente { Nome = "Usuario" });
            // The two clients get different Nome values, so the assertions below can tell Cliente
            // apart from Cliente1.
            var dental = Saved(new Cliente { Nome = "Dental", Dental = true });
            var evento = Saved(new Evento());
            // The Produto and Voucher are saved inline only for their keys, which the
            // VoucherEmitido needs for its foreign keys.
            var emitido = Saved(new VoucherEmitido
            {
                Codigo = Guid.NewGuid().ToString(), DataEmissao = DateTime.Today, DataValidade = DateTime.Today.AddDays(30),
                ClienteUsuario_ID = usuario.Cliente_ID, ClienteDental_ID = dental.Cliente_ID,
                Produto_ID = Saved(new Produto()).Produto_ID, Voucher_ID = Saved(new Voucher { Cliente_ID = usuario.Cliente_ID }).Voucher_ID,
                Evento_ID = evento.Evento_ID, Valor = 12.5m,
            });
            var clienteEvento = Saved(new ClienteEvento { ClienteID = usuario.Cliente_ID, EventoID = evento.Evento_ID, Data = DateTime.Today });

            using (var repository = new GenericRepository<VoucherEmitido>())
            {
                var read = repository.FindBy(v => v.VoucherEmitido_ID == emitido.VoucherEmitido_ID).Single();
                Assert.Equal("Usuario", read.Cliente.Nome);
                Assert.Equal("Dental", read.Cliente1.Nome);
                Assert.Equal(usuario.Cliente_ID, read.Voucher.Cliente_ID);
                Assert.Equal(12.5m, read.Valor);
            }
            using (var repository = new GenericRepository<Cliente>())
            {
                var readUsuario = repository.FindBy(c => c.Cliente_ID == usuario.Cliente_ID).Single();
                var readDental = repository.FindBy(c => c.Cliente_ID == dental.Cliente_ID).Single();
                // VoucherEmitido follows ClienteUsuario_ID and VoucherEmitido1 follows
                // ClienteDental_ID, so each client sees the one voucher in exactly one of its two
                // collections and nothing in the other.
                Assert.Equal(new[] { emitido.VoucherEmitido_ID }, readUsuario.VoucherEmitido.Select(v => v.VoucherEmitido_ID));
                Assert.Empty(readUsuario.VoucherEmitido1);
                Assert.Equal(new[] { emitido.VoucherEmitido_ID }, readDental.VoucherEmitido1.Select(v => v.VoucherEmitido_ID));
                Assert.Empty(readDental.VoucherEmitido);
                Assert.Equal(new[] { clienteEvento.ClienteEventoID }, readUsuario.ClienteEvento.Select(e => e.ClienteEventoID));
            }
            using (var repository = new GenericRepository<ClienteEvento>())
            {
                var read = repository.FindBy(e => e.ClienteEventoID == clienteEvento.ClienteEventoID).Single();
                Assert.Equal("Usuario", read.Cliente.Nome);
                Assert.Equal(evento.Evento_ID, read.Evento.Evento_ID);
            }
        }

        [Fact]
        public void Carrinho_saves_and_loads_its_items()
        {
            var produto = Saved(new Produto());
            // The items are added before the single Save, so that one call stores the cart and
            // both items, and the items get the new Carrinho_ID.
            var carrinho = new Carrinho { Guid = Guid.NewGuid().ToString() };
            carrinho.CarrinhoItem.Add(new CarrinhoItem { Produto_ID = produto.Produto_ID, Nome = "Um", Preco = 9.9m });
            carrinho.CarrinhoItem.Add(new CarrinhoItem { Produto_ID = produto.Produto_ID, Nome = "Dois" });
            Saved(carrinho);

            using (var repository = new GenericRepository<Carrinho>())
            {
                var read = repository.FindBy(c => c.Guid == carrinho.Guid).Single();
                // Sorting makes the check independent of the order the items load in. Ordinally,
                // "Dois" sorts before "Um".
                Assert.Equal(new[] { "Dois", "Um" }, read.CarrinhoItem.Select(i => i.Nome).OrderBy(n => n));
                Assert.All(read.CarrinhoItem, i => Assert.Equal(read.Carrinho_ID, i.Carrinho.Carrinho_ID));
                Assert.Equal(produto.Produto_ID, read.CarrinhoItem.First().Produto.Produto_ID);
            }
        }
    }
}
