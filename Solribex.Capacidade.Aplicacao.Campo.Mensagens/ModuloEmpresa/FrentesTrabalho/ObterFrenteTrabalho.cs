/*
 * Fetches one work front by Identidade and is answered with a FrenteTrabalho that includes both
 * permission fields.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho
{
    public sealed class ObterFrenteTrabalho : IRequest<FrenteTrabalho>
    {
        public int Identidade { get; set; }
    }
}
