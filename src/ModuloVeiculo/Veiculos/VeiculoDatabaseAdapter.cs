/*
 * Converts vehicle data in both directions. FromDataReader builds a Veiculo from one row: it reads
 * vehicle-table columns directly and hands the company, fleet and work-front parts to the three
 * injected adapters. Those adapters read their own aliased columns from the same reader.
 * ToDbParameters turns an IdentidadeVeiculo key into the parameter definitions a query can bind.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class VeiculoDatabaseAdapter : DatabaseToObjectAdapter<Veiculo>,
        ObjectToDatabaseAdapter<IdentidadeVeiculo>
    {
        private readonly EmpresaVeiculoDatabaseAdapter empresaAdapter;

        private readonly FrotaVeiculoDatabaseAdapter frotaAdapter;

        private readonly FrenteTrabalhoVeiculoDatabaseAdapter frenteTrabalhoAdapter;

        public VeiculoDatabaseAdapter(EmpresaVeiculoDatabaseAdapter empresaAdapter, FrotaVeiculoDatabaseAdapter frotaAdapter, FrenteTrabalhoVeiculoDatabaseAdapter frenteTrabalhoAdapter)
        {
            this.empresaAdapter = empresaAdapter;
            this.frotaAdapter = frotaAdapter;
            this.frenteTrabalhoAdapter = frenteTrabalhoAdapter;
        }

        /// <summary>
        /// Every read here and in the nested adapters uses the same reader, so all parts come from
        /// its current row. Of the nested parts, only the work front can come back null, and the
        /// seven measurement fields are nullable floats.
        /// </summary>
        public Veiculo FromDataReader(MappedDbDataReader reader)
        {
            return new Veiculo(
                reader.GetInt32("vehicle", "idvehicle"),
                reader.GetNotNullString("vehicle", "name"),
                empresaAdapter.FromDataReader(reader),
                frotaAdapter.FromDataReader(reader),
                frenteTrabalhoAdapter.FromDataReader(reader),
                reader.GetNullableFloat("vehicle", "horsepower"),
                reader.GetNullableFloat("vehicle", "width"),
                reader.GetNullableFloat("vehicle", "send_telemetry_interval"),
                reader.GetNullableFloat("vehicle", "register_telemetry_interval"),
                reader.GetNullableFloat("vehicle", "time_to_enter_stop"),
                reader.GetNullableFloat("vehicle", "time_to_exit_stop"),
                reader.GetNullableFloat("vehicle", "minimum_speed_to_enter_stop"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeVeiculo value)
        {
            // Because of yield, this method is an iterator. Valor is read only when the sequence
            // is enumerated, and the sequence holds a single vehicle.idvehicle parameter.
            yield return new DbParameterDefinition("vehicle", "idvehicle", value.Valor);
        }
    }
}
