/*
 * Reads the four key columns of a row into SomaReferenciasReceitaMissao by bare column name, with
 * no table or alias. The order is the same one ConsultaObterSomaReferenciasReceitaMissao uses.
 */
using System.Data.Common;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.ReceitasMissao
{
    internal sealed class SomaReferenciasReceitaMissaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasReceitaMissao>
    {
        public SomaReferenciasReceitaMissao FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasReceitaMissao(reader.GetInt32("idrecipe"), reader.GetInt32("idorderservice"), reader.GetInt32("idoperation"), reader.GetInt32("idfield"));
        }
    }
}
