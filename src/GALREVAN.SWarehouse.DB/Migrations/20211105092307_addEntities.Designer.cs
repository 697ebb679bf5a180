using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALREVAN.SWarehouse.DB.Migrations
{
    [DbContext(typeof(WarehouseDbContext))]
    [Migration("20211105092307_addEntities")]
    public partial class addEntities : Migration
    {
    }
}
