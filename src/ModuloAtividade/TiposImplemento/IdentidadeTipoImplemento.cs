/*
 * Immutable wrapper that gives a TipoImplemento integer id its own type for queries.
 */
using System;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplemento {
    internal sealed class IdentidadeTipoImplemento {
        public IdentidadeTipoImplemento(Int32 valor) => Valor = valor;
        public Int32 Valor { get; }
    }
}
