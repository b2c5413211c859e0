/*
 * Immutable wrapper giving a checklist's integer id its own type for query and parameter use.
 */
using System;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsImplemento {
    internal sealed class IdentidadeChecklistImplemento {
        public IdentidadeChecklistImplemento(Int32 valor) => Valor = valor;
        public Int32 Valor { get; }
    }
}
