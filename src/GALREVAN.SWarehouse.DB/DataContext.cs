/*
 * Entity Framework Core context for six warehouse and package entity sets; the constructor takes
 * its database settings from the caller, and model building adds an ApplicationId index to every
 * table.
 */
using Microsoft.EntityFrameworkCore;
using GALREVAN.SWarehouse.Entities.OldWarehouses;
namespace SWarehouse.DB
{
    public class DataContext : DbContext
    {
        /// <summary>
        /// Provider and connection settings come only from the options passed in; none are set
        /// here.
        /// </summary>
        public DataContext(DbContextOptions<DataContext> options) : base(options)
        {

        }
        #region DbSet
        public DbSet<Warehouse> Warehouses { set; get; }
        public DbSet<WarehouseRack> WarehouseRacks { set; get; }
        public DbSet<WarehouseRackAttribute> WarehouseRackAttributes { set; get; }
        public DbSet<PackageType> PackageTypes { set; get; }
        public DbSet<Package> Packages { set; get; }
        public DbSet<PackageRack> PackageRacks { set; get; }
        #endregion DbSet
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // HasIndex without IsUnique makes a non-unique index, so rows may share an
            // ApplicationId value.
            modelBuilder.Entity<Warehouse>().HasIndex(b => b.ApplicationId);
            modelBuilder.Entity<WarehouseRack>().HasIndex(b => b.ApplicationId);
            modelBuilder.Entity<WarehouseRackAttribute>().HasIndex(b => b.ApplicationId);
            modelBuilder.Entity<PackageType>().HasIndex(b => b.ApplicationId);
            modelBuilder.Entity<Package>().HasIndex(b => b.ApplicationId);
            modelBuilder.Entity<PackageRack>().HasIndex(b => b.ApplicationId);

        }
    }
}
