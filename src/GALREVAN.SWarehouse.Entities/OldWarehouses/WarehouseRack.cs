/*
 * Empty entity holding only the inherited Id and ApplicationId.
 */
namespace GALREVAN.SWarehouse.Entities.OldWarehouses;

public class WarehouseRack : Entity
{
}
