namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    /// <summary>
    /// Essa classe simplesmente guarda um número 
    /// que será usado para identificar um objeto controlador no código-fonte
    /// </summary>
    internal sealed class IdentidadeControlador
    {
        /// <summary>
        /// altera as propriedades desse objeto guardando o número passado
        /// </summary>
        /// <param name="valor">O número que será guardado nessa propriedade</param>
        public IdentidadeControlador(int valor)
        {
            Valor = valor;
        }
        /// <summary>
        /// recupera o valor da propriedade desse objeto
        /// </summary>
        public int Valor { get; }
    }
}
