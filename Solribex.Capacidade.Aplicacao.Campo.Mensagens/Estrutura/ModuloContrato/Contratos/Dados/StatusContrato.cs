namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados
{
    // One state read from isopen; the adapters of the three contract levels name it in their own words.
    public enum StatusContrato
    {
        Aberto,
        Finalizado,
        Ativo = Aberto,
        Inativo = Finalizado,
        STATUS_CONTRATO_ABERTO = Aberto,
        STATUS_CONTRATO_FECHADO = Finalizado
    }
}
