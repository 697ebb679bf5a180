/*
 * Four integer ids and no Id; the migration keys rows on all four together.
 */
namespace GALREVAN.SWarehouse.Entities.OldWarehouses;

public class WarehouseMapBranch
{
    public int ApplicationId { get; set; }
    public int WarehouseId { get; set; }
    public int WarehouseAccountingId { get; set; }
    public int BranchId { get; set; }
}
