/*
 * Entity Framework Core migration that creates three tables in Up and drops the same three by name
 * in Down, so both methods must list the same names.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALREVAN.SWarehouse.DB.Migrations
{
    /// <inheritdoc />
    public partial class AddStockPackage : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Table creation is delegated to addEntities, which receives the builder and the three
            // table names.
            addEntities.CreateTables(migrationBuilder, "ProductPackaging", "StockQuant", "StockQuantPackage");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops each table named in Up, in the order Up passed them.
            migrationBuilder.DropTable(
                name: "ProductPackaging");

            migrationBuilder.DropTable(
                name: "StockQuant");

            migrationBuilder.DropTable(
                name: "StockQuantPackage");
        }
    }
}
