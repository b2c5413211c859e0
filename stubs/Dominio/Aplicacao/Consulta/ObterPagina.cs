// Stand-in for the company framework: a request for one page of rows.
namespace Solribex.Dominio.Aplicacao.Consulta
{
    public class ObterPagina
    {
        /// <summary>The page asked for, counted from 1.</summary>
        public int NumeroPagina { get; set; } = 1;

        public int TamanhoPagina { get; set; } = 10;
    }
}
