/*
 * Migrates the PostgreSQL database named by the first argument, inserts one StockQuant per further
 * argument as its ApplicationId, then prints the count per ApplicationId in ascending order.
 */
using GALREVAN.SWarehouse.DB;
using GALREVAN.SWarehouse.Entities;
using Microsoft.EntityFrameworkCore;

using var db = new WarehouseDbContext(new DbContextOptionsBuilder<WarehouseDbContext>().UseNpgsql(args[0]).Options);
db.Database.Migrate();

foreach (var applicationId in args.Skip(1))
    db.StockQuants.Add(new StockQuant { ApplicationId = int.Parse(applicationId) });
db.SaveChanges();

foreach (var group in db.StockQuants.GroupBy(q => q.ApplicationId).Select(g => new { g.Key, Count = g.Count() }).OrderBy(g => g.Key))
    Console.WriteLine($"Application {group.Key}: {group.Count} stock quants");
