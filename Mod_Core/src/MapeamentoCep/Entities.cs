/*
 * Exposes the address tables and view as DbSets of one Entity Framework context whose model is
 * read from mapping metadata named in the connection string, not built from these classes.
 */
using Mod_Core.MapeamentoCep;
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;

namespace Mod_Core.MapeamentoCep
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class Entities : DbContext
    {
        public Entities(String strConn)
            : base(strConn)
        {
        }

        /// <summary>
        /// "name=Entities" makes Entity Framework look up the connection string called Entities in
        /// the application config.
        /// </summary>
        public Entities()
            : base("name=Entities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Code First model building, so the context works only with a
            // connection string that carries that metadata.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Faixa_Uf> Faixa_Uf { get; set; }
        public virtual DbSet<viewCep> viewCep { get; set; }
        public virtual DbSet<Bairro> Bairro { get; set; }
        public virtual DbSet<Localidade> Localidade { get; set; }
        public virtual DbSet<Logradouro> Logradouro { get; set; }
    }
}
