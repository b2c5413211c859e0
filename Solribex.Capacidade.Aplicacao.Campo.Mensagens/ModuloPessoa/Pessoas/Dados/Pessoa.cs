/*
 * Person record holding a company summary, an optional Idioma, a NivelAcesso from the Estrutura
 * data namespace, and non-nullable Login and Senha strings.
 */
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloPessoa.Pessoas.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas.Dados
{
    public sealed record Pessoa(int Identidade, string Nome, EmpresaPessoa Empresa, string? Idioma, NivelAcesso NivelAcesso, string Login, string Senha);
}
