/*
 * Creates fifteen tables of one shared shape through CreateTables, then a WarehouseMapBranches
 * table with a composite key. Up passes the table names to CreateTables, which creates one table
 * per name with an identity Id primary key and a non-null ApplicationId. WarehouseMapBranches is
 * built separately because it has no Id and its key spans four columns.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace GALREVAN.SWarehouse.DB.Migrations
{
    /// <inheritdoc />
    public partial class addEntities : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each string becomes a table name verbatim, plural or singular as written, so it has
            // to match the table name the model maps for that entity.
            CreateTables(migrationBuilder, "Warehouses", "WarehouseRacks", "WarehouseRackAttributes", "PackageTypes", "Packages", "PackageRacks",
                "StockLocations", "StockWarehouses", "StockMove", "StockMoveLine", "StockPicking", "StockOnHand", "StockProductionLots",
                "StockInventory", "StockInventoryLine");

            migrationBuilder.CreateTable(
                name: "WarehouseMapBranches",
                columns: table => new
                {
                    ApplicationId = table.Column<int>(nullable: false),
                    WarehouseId = table.Column<int>(nullable: false),
                    WarehouseAccountingId = table.Column<int>(nullable: false),
                    BranchId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // Two rows clash only when all four values match, so (0,0,0,1) and (0,0,0,2)
                    // can both be stored.
                    table.PrimaryKey("PK_WarehouseMapBranches", x => new { x.ApplicationId, x.WarehouseId, x.WarehouseAccountingId, x.BranchId });
                });
        }

        internal static void CreateTables(MigrationBuilder migrationBuilder, params string[] names)
        {
            foreach (var name in names)
            {
                // Identity by default lets PostgreSQL fill Id when an insert omits it while still
                // accepting an explicit value.
                migrationBuilder.CreateTable(
                    name: name,
                    columns: table => new
                    {
                        Id = table.Column<int>(nullable: false)
                            .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                        ApplicationId = table.Column<int>(nullable: false)
                    },
                    constraints: table =>
                    {
                        // Key name follows the table, e.g. PK_Packages for Packages.
                        table.PrimaryKey("PK_" + name, x => x.Id);
                    });
            }
        }
    }
}
