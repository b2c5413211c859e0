#nullable enable
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Blocos
{
    /// <summary>
    /// Classe auxiliar para representar a identidade única de um bloco/sector.
    /// </summary>
    internal sealed class IdentidadeBloco
    {
        public IdentidadeBloco(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
