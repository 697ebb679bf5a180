/*
 * Entity Framework Core context for the warehouse, rack, package and stock tables. It exposes one
 * DbSet per entity, and OnModelCreating shapes the model. WarehouseMapBranch gets a composite key,
 * several entities get an ApplicationId index inline, and the stock inventory, move, picking,
 * on-hand, quant and quant-package entities take their mapping from separate configuration
 * classes.
 */
using Microsoft.EntityFrameworkCore;
using GALREVAN.SWarehouse.DB.EntityConfigurations;
using GALREVAN.SWarehouse.Entities;
using GALREVAN.SWarehouse.Entities.OldWarehouses;

namespace GALREVAN.SWarehouse.DB;

public class WarehouseDbContext : DbContext
{
    /// <summary>
    /// The provider and connection come from the caller's options, which pass straight to
    /// DbContext.
    /// </summary>
    public WarehouseDbContext(DbContextOptions<WarehouseDbContext> options) : base(options)
    {
    }

    public DbSet<Warehouse> Warehouses                     { get; set; }
    public DbSet<WarehouseRack>         WarehouseRacks          { get; set; }
    public DbSet<WarehouseRackAttribute> WarehouseRackAttributes { get; set; }
    public DbSet<PackageType>           PackageTypes            { get; set; }
    public DbSet<Package>               Packages                { get; set; }
    public DbSet<PackageRack>           PackageRacks            { get; set; }
    public DbSet<WarehouseMapBranch>    WarehouseMapBranches    { get; set; }
    
    public DbSet<StockLocation> StockLocations { get; set; }
    public DbSet<StockWarehouse> StockWarehouses { get; set; }
    public DbSet<StockMove> StockMoves { get; set; }
    public DbSet<StockMoveLine> StockMoveLines { get; set; }
    public DbSet<StockPicking> StockPickings { get; set; }
    public DbSet<StockOnHand> StockOnHands { get; set; }
    public DbSet<StockProductionLot> StockProductionLots { get; set; }
    public DbSet<StockQuantPackage> StockQuantPackages { get; set; }
    public DbSet<StockQuant> StockQuants { get; set; }
    public DbSet<ProductPackaging> ProductPackagings { get; set; }
    public DbSet<StockInventory> StockInventories { get; set; }
    public DbSet<StockInventoryLine> StockInventoryLines { get; set; }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        // Runs the base setup first, so the rules below are added on top of its defaults.
        base.OnModelCreating(builder);

        // The key spans four columns, so each row is one application, warehouse, accounting
        // warehouse and branch combination. For example, (1, 5, 7, 2) can exist once, and saving
        // it twice fails. Changing only the branch to 3 gives a separate row.
        builder.Entity<WarehouseMapBranch>()
        .HasKey(c => new
        {
            c.ApplicationId,
            c.WarehouseId,
            c.WarehouseAccountingId,
            c.BranchId
        });
        // These indexes are non-unique, so many rows may share an ApplicationId while lookups
        // filtered by application stay indexed.
        builder.Entity<Warehouse>().HasIndex(b => b.ApplicationId);
        builder.Entity<WarehouseRack>().HasIndex(b => b.ApplicationId);
        builder.Entity<WarehouseRackAttribute>().HasIndex(b => b.ApplicationId);
        builder.Entity<PackageType>().HasIndex(b => b.ApplicationId);
        builder.Entity<Package>().HasIndex(b => b.ApplicationId);
        builder.Entity<PackageRack>().HasIndex(b => b.ApplicationId);
        builder.Entity<WarehouseMapBranch>().HasIndex(b => b.ApplicationId);

        builder.Entity<StockWarehouse>().HasIndex(b => b.ApplicationId);
        builder.Entity<StockLocation>().HasIndex(b => b.ApplicationId);

        // These entities get their keys, indexes and relations from their configuration classes
        // rather than inline calls.
        builder.ApplyConfiguration(new StockInventoryEntityTypeConfiguration());
        builder.ApplyConfiguration(new StockInventoryLineEntityTypeConfiguration());

        builder.ApplyConfiguration(new StockMoveEntityTypeConfiguration());
        builder.ApplyConfiguration(new StockMoveLineEntityTypeConfiguration());

        builder.ApplyConfiguration(new StockMoveLineEntityTypeConfiguration());
        builder.ApplyConfiguration(new StockPickingEntityTypeConfiguration());
        builder.ApplyConfiguration(new StockOnHandEntityTypeConfiguration());
        // The production lot is indexed inline, alongside the configured stock entities.
        builder.Entity<StockProductionLot>().HasIndex(b => b.ApplicationId);
        builder.ApplyConfiguration(new StockQuantEntityTypeConfiguration());
        builder.ApplyConfiguration(new StockQuantPackageEntityTypeConfiguration());

        // Product packaging follows the same per-application index rule.
        builder.Entity<ProductPackaging>().HasIndex(b => b.ApplicationId);
    }
}
