namespace Mod_Core.Mapeamento
{
    using System;
    
    /// <summary>
    /// Interstate ICMS rate keyed by origin and destination state codes. There is no surrogate key,
    /// so the pair identifies the row.
    /// </summary>
    public class UF_ICMS
    {
        public string uf_origem { get; set; }
        public string uf_destino { get; set; }
        public Nullable<decimal> aliquota_icms { get; set; }
    }
}
