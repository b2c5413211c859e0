/*
 * Company summary for a person, written as a record with an explicit constructor and get-only
 * properties, so it keeps value equality but gets no generated Deconstruct.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas.Dados
{
    public sealed record EmpresaPessoa
    {
        public EmpresaPessoa(int identidade, string nome)
        {
            Identidade = identidade;
            Nome = nome;
        }

        public int Identidade { get; }

        public string Nome { get; }
    }
}
