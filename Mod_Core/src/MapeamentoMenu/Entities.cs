/*
 * Exposes the user, group, menu, operation and audit tables, plus viewAuditoriaComponente, as
 * DbSet properties on an Entity Framework DbContext. Like the context in MapeamentoDav, its
 * parameterless constructor reads the configuration entry named Entities, so both contexts open
 * the same connection unless a caller passes a different one to the string constructor.
 */
namespace Mod_Core.MapeamentoMenu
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
            // Blocks Code First model building, so the connection must supply the model metadata.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Usuario> Usuario { get; set; }
        public virtual DbSet<viewAuditoriaComponente> viewAuditoriaComponente { get; set; }
        public virtual DbSet<Auditoria> Auditoria { get; set; }
        public virtual DbSet<Operacao> Operacao { get; set; }
        public virtual DbSet<Ambiente> Ambiente { get; set; }
        public virtual DbSet<Grupo> Grupo { get; set; }
        public virtual DbSet<Sistema> Sistema { get; set; }
        public virtual DbSet<UsuarioGrupo> UsuarioGrupo { get; set; }
        public virtual DbSet<GrupoMenu> GrupoMenu { get; set; }
        public virtual DbSet<Menu> Menu { get; set; }
        public virtual DbSet<ConfiguracaoAuditoria> ConfiguracaoAuditoria { get; set; }
        public virtual DbSet<GrupoOperacao> GrupoOperacao { get; set; }
        public virtual DbSet<Mapeamento> Mapeamento { get; set; }
        public virtual DbSet<Status> Status { get; set; }
        public virtual DbSet<TipoAuditoria> TipoAuditoria { get; set; }
    }
}
