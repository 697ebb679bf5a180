/*
 * Integration tests against a local PostgreSQL database. xUnit builds a new instance per test, so
 * the constructor drops and remigrates the database each time and every test starts empty. The
 * tests check that every model entity saves, that rolling back to addEntities removes later
 * tables, and that duplicate four-id rows are rejected.
 */
using GALREVAN.SWarehouse.DB;
using GALREVAN.SWarehouse.Entities.OldWarehouses;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql;
using SWarehouse.DB;
using Xunit;

public class WarehouseDbContextTests
{
    private const string ConnectionString = "Host=localhost;Username=postgres;Password=postgres;Database=swarehouse_tests";

    private readonly WarehouseDbContext db = new(new DbContextOptionsBuilder<WarehouseDbContext>().UseNpgsql(ConnectionString).Options);

    public WarehouseDbContextTests()
    {
        db.Database.EnsureDeleted();
        db.Database.Migrate();
    }

    [Fact]
    public void MigratingMapsEveryEntity()
    {
        foreach (var type in db.Model.GetEntityTypes())
            db.Add(Activator.CreateInstance(type.ClrType));
        db.Add(new Warehouse { ApplicationId = 2 });
        db.SaveChanges();

        using var old = new DataContext(new DbContextOptionsBuilder<DataContext>().UseNpgsql(ConnectionString).Options);
        // The Warehouse created by the loop keeps ApplicationId 0, and the explicit one has 2.
        Assert.Equal(new[] { 0, 2 }, old.Warehouses.OrderBy(w => w.ApplicationId).Select(w => w.ApplicationId));
    }

    [Fact]
    public void GoingBackPastAddStockPackageDropsItsTables()
    {
        db.GetService<IMigrator>().Migrate("20211105092307_addEntities");

        Assert.Throws<PostgresException>(() => db.StockQuants.Count());
        Assert.Equal(0, db.StockMoves.Count());
    }

    [Fact]
    public void WarehouseMapBranchIsKeyedByAllFourIds()
    {
        db.WarehouseMapBranches.AddRange(new WarehouseMapBranch { BranchId = 1 }, new WarehouseMapBranch { BranchId = 2 });
        db.SaveChanges();
        // Clearing the tracker keeps EF Core itself from rejecting a second tracked entity with
        // the same key, so the duplicate reaches the database instead.
        db.ChangeTracker.Clear();

        db.WarehouseMapBranches.Add(new WarehouseMapBranch { BranchId = 1 });
        Assert.Throws<DbUpdateException>(() => db.SaveChanges());
    }
}
