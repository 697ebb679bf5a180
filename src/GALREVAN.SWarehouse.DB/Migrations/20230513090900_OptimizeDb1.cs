/*
 * Adds a non-unique index on the ApplicationId column of each listed warehouse and stock table,
 * and removes those indexes on rollback. Up and Down loop over the same shared array and build
 * names with one pattern, so each index Down drops is one Up created.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALREVAN.SWarehouse.DB.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(WarehouseDbContext))]
    [Migration("20230513090900_OptimizeDb1")]
    public partial class OptimizeDb1 : Migration
    {
        /// <summary>
        /// Shared by both directions, so editing this list changes what Up creates and what Down
        /// drops; each table needs an ApplicationId column.
        /// </summary>
        private static readonly string[] Tables =
        {
            "Warehouses", "WarehouseRacks", "WarehouseRackAttributes", "PackageTypes", "Packages", "PackageRacks", "WarehouseMapBranches",
            "StockLocations", "StockWarehouses", "StockMove", "StockMoveLine", "StockPicking", "StockOnHand", "StockProductionLots",
            "StockInventory", "StockInventoryLine", "ProductPackaging", "StockQuant", "StockQuantPackage"
        };

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            foreach (var table in Tables)
            {
                // For "Packages" the index is named IX_Packages_ApplicationId.
                migrationBuilder.CreateIndex(
                    name: $"IX_{table}_ApplicationId",
                    table: table,
                    column: "ApplicationId");
            }
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            foreach (var table in Tables)
            {
                // Dropping by the name Up built lets rollback find each index.
                migrationBuilder.DropIndex(
                    name: $"IX_{table}_ApplicationId",
                    table: table);
            }
        }
    }
}
