/*
 * Adds no fields to ObterPagina, so all input comes from the base, and is answered with a
 * PaginaResultado of full Pessoa records.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas
{
    public sealed class ObterTodasPessoas : ObterPagina, IRequest<PaginaResultado<Pessoa>>
    {
    }
}
