/*
 * Exposes the Dav, Ecf and PreVenda tables as DbSet properties on an Entity Framework DbContext,
 * through which callers query and save these entities. The parameterless constructor reads the
 * connection string named Entities from the application configuration, while the other constructor
 * takes a name or connection string from the caller.
 */
namespace Mod_Core.MapeamentoDav
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public class Entities : DbContext
    {
        public Entities(string strConn)
            : base(strConn)
        {
        }

        public Entities()
            : base("name=Entities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building a model by Code First
            // conventions, so the connection must carry model metadata or this exception surfaces
            // on first use.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Dav> Dav { get; set; }
        public virtual DbSet<Dav_Ccf> Dav_Ccf { get; set; }
        public virtual DbSet<Dav_Cancelado> Dav_Cancelado { get; set; }
        public virtual DbSet<Dav_Prd> Dav_Prd { get; set; }
        public virtual DbSet<Ecf> Ecf { get; set; }
        public virtual DbSet<PreVenda> PreVenda { get; set; }
        public virtual DbSet<PreVenda_Cancelada> PreVenda_Cancelada { get; set; }
        public virtual DbSet<PreVenda_Ccf> PreVenda_Ccf { get; set; }
        public virtual DbSet<PreVenda_Numero> PreVenda_Numero { get; set; }
        public virtual DbSet<PreVenda_Prd> PreVenda_Prd { get; set; }
    }
}
