#pragma warning disable 1591

namespace BRIVARIO.DataAccess
{
    using Microsoft.EntityFrameworkCore;


    public class ClientDataStoreDbContext : DbContext
    {
        public DbSet<MoviePosition> MoviePositions { get; set; }
        public DbSet<SeriesPosition> SeriesPositions { get; set; }

        public ClientDataStoreDbContext(DbContextOptions<ClientDataStoreDbContext> options)
            : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            // Both primary keys are declared explicitly instead of relying on naming convention.
            modelBuilder.Entity<MoviePosition>().HasKey(p => p.Id);
            modelBuilder.Entity<SeriesPosition>().HasKey(p => p.Id);
        }
    }
}
