/*
 * Converts in both directions for devices. Reading builds a Dispositivo from the "device" columns
 * of a row and hands the same row to the company and work-front adapters for the nested parts.
 * Writing turns an IdentidadeDispositivo into the single parameter for "device"."iddevice".
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using System.Collections.Generic;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class DispositivoDatabaseAdapter
        : DatabaseToObjectAdapter<Dispositivo>, ObjectToDatabaseAdapter<IdentidadeDispositivo>
    {
        private readonly EmpresaDispositivoDatabaseAdapter empresaAdapter;
        private readonly FrenteTrabalhoDispositivoDatabaseAdapter frenteTrabalhoAdapter;

        public DispositivoDatabaseAdapter(EmpresaDispositivoDatabaseAdapter empresaAdapter,
            FrenteTrabalhoDispositivoDatabaseAdapter frenteTrabalhoAdapter)
        {
            this.empresaAdapter = empresaAdapter;
            this.frenteTrabalhoAdapter = frenteTrabalhoAdapter;
        }

        public Dispositivo FromDataReader(MappedDbDataReader reader)
        {
            // Both nested adapters read from the same current row, so that row must also carry the
            // company and work-front columns under their aliases. A null work front yields a null
            // FrenteTrabalhoDispositivo.
            return new Dispositivo(reader.GetInt32("device", "iddevice"), reader.GetNotNullString("device", "name"),
                empresaAdapter.FromDataReader(reader), frenteTrabalhoAdapter.FromDataReader(reader));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeDispositivo value)
        {
            // The parameter is yielded lazily and only once the sequence is enumerated.
            yield return new DbParameterDefinition("device", "iddevice", value.Valor);
        }
    }
}
