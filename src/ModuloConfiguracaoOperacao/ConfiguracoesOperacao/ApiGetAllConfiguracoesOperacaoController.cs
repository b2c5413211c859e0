using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Operacoes;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    internal sealed class OperacaoConfiguracaoOperacaoDatabaseAdapter :
        DatabaseToObjectAdapter<OperacaoConfiguracaoOperacao>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias(
            "operation",
            "operation_configuration");

        private readonly AtividadeOperacaoDatabaseAdapter atividadeAdapter;

        public OperacaoConfiguracaoOperacaoDatabaseAdapter(AtividadeOperacaoDatabaseAdapter atividadeAdapter)
        {
            this.atividadeAdapter = atividadeAdapter;
        }

        public OperacaoConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new OperacaoConfiguracaoOperacao(
                atividadeAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idoperation"));
        }
    }

    internal sealed class ConsultaObterTodosNomesConfiguracoesOperacao :
    QueryHandler<ObterTodosNomesConfiguracoesOperacao, PaginaResultado<NomeConfiguracaoOperacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeConfiguracaoOperacao>> findNamesQuery;

        public ConsultaObterTodosNomesConfiguracoesOperacao(
            FindAllNamesFactory<NomeConfiguracaoOperacao> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeConfiguracaoOperacao>> Handle(
            ObterTodosNomesConfiguracoesOperacao request,
            CancellationToken cancellationToken)
        {
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }

    internal sealed class NomeConfiguracaoOperacaoDatabaseAdapter :
        DatabaseToObjectAdapter<NomeConfiguracaoOperacao>
    {
        public NomeConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new NomeConfiguracaoOperacao(
                reader.GetInt32("idoperationconfiguration"),
                reader.GetNotNullString("name"));
        }
    }

    internal sealed class ConsultaObterSomaReferenciasConfiguracaoOperacao :
        QueryHandler<ObterSomaReferenciasConfiguracaoOperacao, SomaReferenciasConfiguracaoOperacao>
    {
        private readonly RepositoryQuery<IdentidadeConfiguracaoOperacao, SomaReferenciasConfiguracaoOperacao> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasConfiguracaoOperacao(
            CountDependentsFactory
            <
                ConfiguracaoOperacao,
                IdentidadeConfiguracaoOperacao,
                SomaReferenciasConfiguracaoOperacao
            > obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasConfiguracaoOperacao> Handle(
            ObterSomaReferenciasConfiguracaoOperacao request,
            CancellationToken cancellationToken)
        {
            return calcularReferenciasQuery.Execute(new IdentidadeConfiguracaoOperacao(request.Identidade),
                cancellationToken);
        }
    }

    internal sealed class SomaReferenciasConfiguracaoOperacaoDatabaseAdapter :
        DatabaseToObjectAdapter<SomaReferenciasConfiguracaoOperacao>
    {
        public SomaReferenciasConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasConfiguracaoOperacao(
                reader.GetInt32("idoperationconfiguration"),
                reader.GetInt32("idoperation"),
                reader.GetInt64("count_opeartion_configuration_sensor"),
                reader.GetInt64("count_product_application"));
        }
    }

    internal sealed class ConsultaObterTodasConfiguracoesOperacao :
        QueryHandler<ObterTodasConfiguracoesOperacao, PaginaResultado<ConfiguracaoOperacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<ConfiguracaoOperacao>> findConfiguracaoOperacaoQuery;

        public ConsultaObterTodasConfiguracoesOperacao(FindAllJoinedFactory<ConfiguracaoOperacao> findAllConfiguracaoOperacaoFactory)
        {
            findConfiguracaoOperacaoQuery = findAllConfiguracaoOperacaoFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<ConfiguracaoOperacao>> Handle(ObterTodasConfiguracoesOperacao request,
            CancellationToken cancellationToken)
        {
            return findConfiguracaoOperacaoQuery.Execute(request, cancellationToken);
        }
    }
}
