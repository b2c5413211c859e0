/*
 * Reads a company id and six reference counts into SomaReferenciasEmpresa, by bare column name.
 * Each count is read with GetInt64, so the query must return them as 64-bit integers. They must
 * also reach the constructor in the order device, farm, implement, person, vehicle, work shift.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class SomaReferenciasEmpresaDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasEmpresa>
    {
        public SomaReferenciasEmpresa FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasEmpresa(

                reader.GetInt32("idcompany"),
                reader.GetInt64("count_device"),
                reader.GetInt64("count_farm"),
                reader.GetInt64("count_implement"),
                reader.GetInt64("count_person"),
                reader.GetInt64("count_vehicle"),
                reader.GetInt64("count_workshift")
                );
        }
    }
}
