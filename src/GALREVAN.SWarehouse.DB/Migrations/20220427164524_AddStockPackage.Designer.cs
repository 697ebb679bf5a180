using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using GALREVAN.SWarehouse.DB;

namespace GALREVAN.SWarehouse.DB.Migrations
{
    [DbContext(typeof(WarehouseDbContext))]
    [Migration("20220427164524_AddStockPackage")]
    public partial class AddStockPackage : Migration
    {
    }
}
