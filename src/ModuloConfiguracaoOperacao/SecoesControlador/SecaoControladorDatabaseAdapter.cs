/*
 * Converts controller section data in both directions. Reading builds a Dados.SecaoControlador
 * from one row: the id, name, x and y displacement and width columns are taken directly, and the
 * nested controller is delegated to the injected controller adapter. Writing turns an
 * IdentidadeSecaoControlador into the single parameter that selects a section.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    internal sealed class SecaoControladorDatabaseAdapter : DatabaseToObjectAdapter<Dados.SecaoControlador>,
                                                            ObjectToDatabaseAdapter<IdentidadeSecaoControlador>
    {
        private readonly ControladorSecaoControladorDatabaseAdapter controladorAdapter;

        public SecaoControladorDatabaseAdapter(ControladorSecaoControladorDatabaseAdapter controladorAdapter)
        {
            this.controladorAdapter = controladorAdapter;
        }

        public Dados.SecaoControlador FromDataReader(MappedDbDataReader reader)
        {
            // Arguments evaluate left to right, so the nested adapters read the same current row
            // between the id and name columns.
            return new Dados.SecaoControlador(reader.GetInt32("idcontrollersection"),
                                              controladorAdapter.FromDataReader(reader),
                                              reader.GetString("name"),
                                              reader.GetFloat("x_displacement"), reader.GetFloat("y_displacement"),
                                              reader.GetFloat("width"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeSecaoControlador value)
        {
            // Exactly one parameter. For example, a Valor of 7 yields the definition
            // (controller_section, idcontrollersection, 7).
            yield return new DbParameterDefinition("controller_section", "idcontrollersection", value.Valor);
        }
    }
}
