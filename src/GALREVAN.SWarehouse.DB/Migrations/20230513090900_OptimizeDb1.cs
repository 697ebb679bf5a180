#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;


#nullable disable

namespace GALREVAN.SWarehouse.DB.Migrations
{
    /// <inheritdoc />
    public partial class OptimizeDb1 : Migration
    {
    }
}
