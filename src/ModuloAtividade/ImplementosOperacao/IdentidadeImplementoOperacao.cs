/*
 * Holds the two-part key of an implement-operation: the implement id and the operation id. Both
 * are set once in the constructor and cannot change afterwards.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ImplementosOperacao
{
    internal sealed class IdentidadeImplementoOperacao
    {
        /// <summary>
        /// Both arguments are int, so swapping them still compiles. The implement id goes first,
        /// matching how ConsultaObterImplementoOperacao builds the key.
        /// </summary>
        public IdentidadeImplementoOperacao(int implemento, int operacao)
        {
            Implemento = implemento;
            Operacao = operacao;
        }

        public int Implemento { get; }
        public int Operacao { get; }
    }
}
