/*
 * Carries one row linking a NotaVendaId to a fatura and one of its duplicatas, with due dates,
 * payment dates and amounts, plus the cntReceberId, clienteId and lojaID it belongs to. Only
 * auto-properties appear, so there is no logic. The ids NotaVendaId, DuplicataId, clienteId,
 * cntReceberId and lojaID always hold an int, while every date and amount is Nullable and may be
 * empty.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    
    public class viewnotavendafaturareceber
    {
        public int NotaVendaId { get; set; }
        public Nullable<int> FaturaId { get; set; }
        public Nullable<decimal> Vl_fatura { get; set; }
        public int lojaID { get; set; }
        public Nullable<int> vendedorID { get; set; }
        public string Fatura { get; set; }
        public Nullable<int> duplicata { get; set; }
        public Nullable<System.DateTime> dt_vencto { get; set; }
        public Nullable<System.DateTime> dt_pagamento { get; set; }
        public Nullable<decimal> vl_duplicata { get; set; }
        public Nullable<decimal> vl_Desconto { get; set; }
        public Nullable<System.DateTime> dt_venc { get; set; }
        public Nullable<System.DateTime> dt_pago { get; set; }
        public Nullable<decimal> Vl_titulo { get; set; }
        public Nullable<decimal> vl_pago { get; set; }
        public int DuplicataId { get; set; }
        public int clienteId { get; set; }
        public int cntReceberId { get; set; }
    }
}
