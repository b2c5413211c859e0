/*
 * Requests the reference summary of one work front by Identidade; the reply holds its five counts.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho
{
    public sealed class ObterSomaReferenciasFrenteTrabalho : IRequest<SomaReferenciasFrenteTrabalho>
    {
        public int Identidade { get; set; }
    }
}
