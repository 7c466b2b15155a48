/*
 * Holds groups, each with a code, a name, an IsReceita flag and a list of plans that each carry
 * their own Selected flag.
 */
using System;
using System.Collections.Generic;

namespace RalsaVik.Domain.Dominio
{
    public class ImpGrupoVM
    {
        public int Id { get; set; }
        public String Codigo { get; set; }
        public String Nome { get; set; }
        public bool IsReceita { get; set; }
        public List<ImpPlanoVM> Planos { get; set; }

        public ImpGrupoVM()
            : base()
        {
            // Starts empty so plans can be added without a null check.
            Planos = new List<ImpPlanoVM>();
        }
    }

    public class ImpPlanoVM
    {
        public String Codigo { get; set; }
        public String Nome { get; set; }
        public bool Selected { get; set; }
    }
}
