/*
 * Reads a company's idcompany and name by bare column name, the same columns
 * EmpresaDatabaseAdapter reads. It produces a NomeEmpresa instead of an Empresa.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class NomeEmpresaDatabaseAdapter : DatabaseToObjectAdapter<NomeEmpresa>
    {
        public NomeEmpresa FromDataReader(MappedDbDataReader reader)
        {
            return new NomeEmpresa(

                   reader.GetInt32("idcompany"),
                    reader.GetNotNullString("name")
               );
        }
    }
}
